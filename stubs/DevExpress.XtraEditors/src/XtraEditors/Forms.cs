// Stand-in for the forms and containers of DevExpress.XtraEditors (DevExpress controls):
// XtraForm is a Windows Forms Form (closed, disabled and enabled again for modal forms as under
// Windows Forms), XtraUserControl a UserControl, XtraScrollableControl a scrolling panel.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private bool _closingByDialogResult;
        private Control _focusedBeforeModal;
        private bool _inClose, _closeAgain;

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
        /// Form.ShowDialog) and enables them again the same way once it has closed (in its
        /// OnFormClosed), which the form and every control of theirs hear of: one that then sets
        /// its own Enabled from what it reads (from the rights of a user logged off meanwhile)
        /// stays disabled. Windows Forms disables and enables their windows alone and leaves
        /// Enabled as it is, so neither is told here either.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            var caller = new StackFrame(2).GetMethod();
            if (caller != null && caller.DeclaringType == typeof(Form) && (caller.Name == "ShowDialog" || caller.Name == "OnFormClosed"))
            {
                // What was drawn greyed meanwhile is drawn anew once the modal form has gone, and
                // each window takes its control's state (a control enabled meanwhile, like a
                // dialog's OK button, is not told otherwise and would take no clicks).
                // Windows activates the form again once the modal form has gone, and its control
                // that had the focus before takes it back; Mono leaves that to a window manager,
                // and without one the next keys reach no window.
                if (Enabled)
                {
                    Redraw(this);
                    _focusedBeforeModal?.Focus();
                }
                else
                    _focusedBeforeModal = FocusedControl(this);
                return;
            }
            base.OnEnabledChanged(e);
        }

        private static readonly System.Reflection.MethodInfo EnableWindow = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")?
            .GetMethod("EnableWindow", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);

        private static Control FocusedControl(ContainerControl container)
        {
            var control = container.ActiveControl;
            if (control is ContainerControl inner && inner.ActiveControl != null)
                return FocusedControl(inner);
            return control != null && control.Focused ? control : null;
        }

        private static void Redraw(Control control)
        {
            if (control.IsHandleCreated && EnableWindow != null)
                EnableWindow.Invoke(null, new object[] { control.Handle, control.Enabled });
            control.Invalidate();
            foreach (Control child in control.Controls)
                Redraw(child);
        }

        /// <summary>
        /// Windows Forms raises the closing events anew for a Close() called from a FormClosing
        /// handler (one that cancels, saves and then closes the form itself) and closes the form.
        /// Mono ends the form there without them, and a modal form leaves the forms it disabled
        /// disabled; so that Close() is made here once the first close has been cancelled.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x10 /* WM_CLOSE */)
            {
                base.WndProc(ref m);
                return;
            }
            if (_inClose)
            {
                _closeAgain = Enabled;
                return;
            }
            _inClose = true;
            try
            {
                base.WndProc(ref m);
            }
            finally
            {
                _inClose = false;
            }
            var closeAgain = _closeAgain;
            _closeAgain = false;
            if (closeAgain && !IsDisposed && Visible)
                Close();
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
