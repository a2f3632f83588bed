using System;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace webOPACSync
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The main program starts it without
        /// arguments; the sync reads the library's database through the global XPO data layer.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Manager.SetBaseLibLoggerBaseFileName("webOpacSync");

            Manager.Settings.Load(false);
            DevExpress.Xpo.XpoDefault.DataLayer = DatabaseHelper.GetThreadSafeDataLayer(Manager.Settings.DatabaseProvider,
                Manager.Settings.UnencryptedConnectionString, AutoCreateOption.SchemaOnly);

            new frmSyncWebOPAC(false).ShowDialog();
        }
    }
}
