// Stand-in for the forms and containers of DevExpress.XtraEditors (DevExpress controls):
// XtraForm is a Windows Forms Form (closed and disabled for modal forms as under Windows Forms),
// XtraUserControl a UserControl, XtraScrollableControl a scrolling panel.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private bool _closingByDialogResult;

        /// <summary>
        /// Windows Forms closes a modal form whose DialogResult is set in the form's own message
        /// loop, on its own thread, with CloseReason.None. Mono raises the closing events at once,
        /// on the setting thread, as UserClosing; the form is closed here as Windows Forms does.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => DialogResult = value));
                    return;
                }
                _closingByDialogResult = true;
                try
                {
                    base.DialogResult = value;
                }
                finally
                {
                    _closingByDialogResult = false;
                }
            }
        }

        /// <summary>
        /// Mono disables the other forms while a modal form is shown by setting their Enabled (in
        /// Form.ShowDialog), which every control of theirs hears of: a control that then sets its
        /// own Enabled from what it reads stays disabled after the modal form has closed. Windows
        /// Forms disables their windows alone and leaves Enabled as it is, so the controls are not
        /// told of that disabling here either.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            var caller = new StackFrame(2).GetMethod();
            if (caller != null && caller.DeclaringType == typeof(Form) && caller.Name == "ShowDialog")
                return;
            base.OnEnabledChanged(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_closingByDialogResult || e.CloseReason != CloseReason.UserClosing)
            {
                base.OnFormClosing(e);
                return;
            }
            var closing = new FormClosingEventArgs(CloseReason.None, e.Cancel);
            base.OnFormClosing(closing);
            e.Cancel = closing.Cancel;
        }

        public System.Drawing.Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }
}
