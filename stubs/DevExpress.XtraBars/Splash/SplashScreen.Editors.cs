// Stand-in for the DevExpress XtraSplashScreen splash screen (SplashScreenManager and the
// SplashScreen base form). The manager shows one splash form at a time, on the calling thread,
// passes commands to it and closes it.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        /// <summary>Receives a command that the application sends through the manager.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class SplashScreenManager
    {
        readonly SplashScreen _form;
        SplashScreenManager(SplashScreen form) { _form = form; }

        /// <summary>The manager of the splash form shown now, or null.</summary>
        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut)
        {
            if (Default != null) return;
            var form = (SplashScreen)Activator.CreateInstance(type, true);
            Default = new SplashScreenManager(form);
            form.FormClosed += (s, e) => { if (Default?._form == form) Default = null; };
            form.Show();
            form.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var current = Default;
            if (current == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed");
                return;
            }
            Default = null;
            if (current._form.InvokeRequired) current._form.BeginInvoke((Action)current._form.Close);
            else current._form.Close();
        }

        public void SendCommand(Enum cmd, object arg)
        {
            if (_form.InvokeRequired) _form.BeginInvoke((Action)(() => _form.ProcessCommand(cmd, arg)));
            else
            {
                _form.ProcessCommand(cmd, arg);
                _form.Refresh();
            }
        }
    }
}
