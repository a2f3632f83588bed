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
                if (_pending.HasValue)
                    EditValue = _pending.Value;
            };
        }

        /// <summary>A position set outside the range so far, taken once the range holds it.</summary>
        private int? _pending;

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
            set
            {
                int position = value == null ? Minimum : Convert.ToInt32(value);
                _pending = position < Minimum || position > Maximum ? position : (int?)null;
                Value = Math.Min(Maximum, Math.Max(Minimum, position));
                Invalidate();
            }
        }

        /// <summary>With ShowTitle, writes the position (a percentage with PercentView) or the text CustomDisplayText gives.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Properties.ShowTitle)
                return;
            string text = Properties.PercentView
                ? (Maximum > Minimum ? (Value - Minimum) * 100 / (Maximum - Minimum) : 0) + "%"
                : Value.ToString();
            text = Properties.GetDisplayText(Value, text);
            var size = TextRenderer.MeasureText(text, Font);
            var box = new System.Drawing.Rectangle((Width - size.Width) / 2, (Height - size.Height) / 2, size.Width, size.Height);
            box.Intersect(ClientRectangle);
            e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Control, box);
            TextRenderer.DrawText(e.Graphics, text, Font, box, System.Drawing.SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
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
        public TrackBarValueToolTipEventArgs(DevExpress.Utils.ToolTipControllerShowEventArgs showArgs)
        {
            ShowArgs = showArgs;
        }

        public DevExpress.Utils.ToolTipControllerShowEventArgs ShowArgs { get; }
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
                if (_pending.HasValue)
                    EditValue = _pending.Value;
            };
        }

        /// <summary>A position set outside the range so far, taken once the range holds it.</summary>
        private int? _pending;

        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();


        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip
        {
            add => Properties.BeforeShowValueToolTip += value;
            remove => Properties.BeforeShowValueToolTip -= value;
        }

        public object EditValue
        {
            get => Value;
            set
            {
                int position = value == null ? Minimum : Convert.ToInt32(value);
                _pending = position < Minimum || position > Maximum ? position : (int?)null;
                Value = Math.Min(Maximum, Math.Max(Minimum, position));
            }
        }

        private readonly ToolTip _valueToolTip = new ToolTip();

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            Properties.RaiseEditValueChanged(this, e);
        }

        /// <summary>While the user drags, shows the value (as BeforeShowValueToolTip words it).</summary>
        protected override void OnScroll(EventArgs e)
        {
            base.OnScroll(e);
            if (!Properties.ShowValueToolTip)
                return;
            var args = new TrackBarValueToolTipEventArgs(new DevExpress.Utils.ToolTipControllerShowEventArgs { ToolTip = Value.ToString() });
            Properties.RaiseBeforeShowValueToolTip(this, args);
            _valueToolTip.Show(args.ShowArgs.ToolTip, this, PointToClient(MousePosition).X, -20, 1500);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _valueToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
