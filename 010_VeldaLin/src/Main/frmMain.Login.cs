using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Verwaltung.Benutzer;

namespace VeldaLin.Main
{
    public partial class frmMain : VeldaLinBaseForm
    {
        private LoginDialog _windowLogin;

        /// <summary>
        /// The login window shown again after logging off. It closes itself once a user has signed
        /// in (and is disposed then), so a closed one is replaced by a new one; the main window is
        /// then shown for the user signed in.
        /// </summary>
        private LoginDialog windowLogin
        {
            get
            {
                if (_windowLogin == null || _windowLogin.IsDisposed)
                {
                    _windowLogin = new LoginDialog();
                    _windowLogin.FormClosed += (sender, e) =>
                    {
                        if (Manager.CurrentUser != null) ShowGui();
                    };
                }
                return _windowLogin;
            }
        }
    }

    internal static class ControlExtensions
    {
        /// <summary>
        /// The control of this name among the control's children (at any depth), null if none.
        /// </summary>
        public static Control GetControlByName(this Control parent, string name)
        {
            return parent.Controls.Find(name, true).FirstOrDefault();
        }
    }
}
