// Stand-in for DevExpress.XtraEditors.ProgressBarControl, MarqueeProgressBarControl and
// TrackBarControl (DevExpress controls): Windows Forms ProgressBar and TrackBar whose range is in
// Properties and whose EditValue is the position.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties.Changed += (s, e) =>
            {
                Minimum = Properties.Minimum;
                Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                Step = Properties.Step;
            };
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public bool ShowProgressInTaskBar { get; set; }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add => Properties.CustomDisplayText += value;
            remove => Properties.CustomDisplayText -= value;
        }

        public object EditValue
        {
            get => Value;
            set => Value = Math.Min(Maximum, Math.Max(Minimum, value == null ? Minimum : Convert.ToInt32(value)));
        }

        public int Position
        {
            get => Value;
            set => EditValue = value;
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties.Changed += (s, e) => MarqueeAnimationSpeed = Properties.Stopped ? 0 : 100;
        }

        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();

        public object EditValue { get; set; }
    }

    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);

    public class TrackBarValueToolTipEventArgs : EventArgs
    {
        public string ShowText { get; set; }
    }

    public class TrackBarControl : TrackBar
    {
        public TrackBarControl()
        {
            Properties.Changed += (s, e) =>
            {
                Minimum = Properties.Minimum;
                Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                TickFrequency = Properties.TickFrequency;
            };
        }

        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => Value;
            set => Value = Math.Min(Maximum, Math.Max(Minimum, value == null ? Minimum : Convert.ToInt32(value)));
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            Properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
