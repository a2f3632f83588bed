/*
 * Covers a form during long work with a message, a marquee or percentage bar and an optional
 * cancel button. Cancel sets CancellationPending, which the working code can poll, and raises
 * OnCancel; the flag is cleared each time the panel becomes visible. PlaceControl centres the
 * panel in the reference control, or in the parent when none is set, or puts it at the lower
 * right. It runs again when the reference, the size or the visibility changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls
{
    /// <summary>
    /// A "please wait" panel laid over a form while it works: the text, a running bar and, when
    /// cancellable, a cancel button that raises OnCancel and sets CancellationPending.
    /// </summary>
    public class waitControl : UserControl
    {
        public delegate void dCancel(object sender, EventArgs e);

        public event dCancel OnCancel;

        private readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ProgressBar _progress = new ProgressBar { Dock = DockStyle.Bottom, Height = 12, Style = ProgressBarStyle.Marquee };
        /// <summary>
        /// Hidden unless the constructor is called with cancellable set to true.
        /// </summary>
        private readonly Button _cancel = new Button { Dock = DockStyle.Bottom, Text = "Abbrechen", Visible = false };
        private Control _controlForSizeReference;
        private bool _smallControl;

        public waitControl()
        {
            BackColor = Color.FromArgb(229, 244, 254);
            BorderStyle = BorderStyle.FixedSingle;
            Size = new Size(260, 90);
            Controls.Add(_label);
            Controls.Add(_progress);
            Controls.Add(_cancel);
            // The flag is set before the event is raised, so handlers already see it.
            _cancel.Click += (sender, e) =>
            {
                CancellationPending = true;
                OnCancel?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// Placed in the middle of referenceControl; cancellable shows the cancel button.
        /// </summary>
        public waitControl(Control referenceControl, bool cancellable) : this()
        {
            _cancel.Visible = cancellable;
            ControlForSizeReference = referenceControl;
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        [DefaultValue(false)]
        public bool CancellationPending { get; set; }

        /// <summary>
        /// The control the panel centres itself in (or sits at the lower right of).
        /// </summary>
        [DefaultValue(null)]
        public Control ControlForSizeReference
        {
            get { return _controlForSizeReference; }
            set { _controlForSizeReference = value; PlaceControl(); }
        }

        [DefaultValue(false)]
        public bool SmallControl
        {
            get { return _smallControl; }
            set
            {
                _smallControl = value;
                // A new size moves the centre point, so the panel is placed again.
                Size = value ? new Size(180, 60) : new Size(260, 90);
                PlaceControl();
            }
        }

        /// <summary>
        /// Shows the progress as a percentage bar (Value 0 to 100) instead of a running bar.
        /// </summary>
        [DefaultValue(false)]
        public bool UsePercantageDisplay
        {
            get { return _progress.Style == ProgressBarStyle.Continuous; }
            set { _progress.Style = value ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee; }
        }

        [DefaultValue(0)]
        public int Value
        {
            get { return _progress.Value; }
            // Clamped to 0 to 100, the ProgressBar's default range, so an input of 130 shows as
            // 100 and -5 as 0.
            set { _progress.Value = Math.Max(0, Math.Min(100, value)); }
        }

        [DefaultValue(WaitControlPosition.Middle)]
        public WaitControlPosition WaitControlPos { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                // Each showing starts uncancelled, so a cancel from an earlier run does not stop
                // the new one.
                CancellationPending = false;
                PlaceControl();
            }
            base.OnVisibleChanged(e);
        }

        private void PlaceControl()
        {
            // With neither a reference nor a parent, the position stays as it is.
            Control reference = _controlForSizeReference ?? Parent;
            if (reference == null)
            {
                return;
            }
            Size area = reference.ClientSize;
            // Example: in an 800×600 area the 260×90 panel lands at (270, 255) when centred or at
            // (532, 502) at the lower right; Max(0, ...) keeps it at the top left when the area is
            // smaller than the panel.
            Location = WaitControlPos == WaitControlPosition.RightBottom
                ? new Point(Math.Max(0, area.Width - Width - 8), Math.Max(0, area.Height - Height - 8))
                : new Point(Math.Max(0, (area.Width - Width) / 2), Math.Max(0, (area.Height - Height) / 2));
        }
    }
}
