using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Database.Settings;
using VeldaLin.Main;
using VeldaLin.Verwaltung.Benutzer;

namespace VeldaLin
{
    internal static class Program
    {
        /// <summary>
        /// The splash screen while it is shown; frmSplash sets it when it is created.
        /// </summary>
        public static frmSplash SplashForm { get; set; }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Set before any form is created, so later layout handling sees this name.
            LayoutCache.AssemblyName = "VeldaLin";
            DockLayoutHelper.LayoutBaseFileName = "VeldaLin";

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Manager.SetBaseLibLoggerBaseFileName("VeldaLin");

            MantisGlobals.RegisterHandle();
            MantisGlobals.ProjektName = "VeldaLin";
            MantisGlobals.MantisUser = "VeldaLinReporter";
            MantisGlobals.MantisPassword = "<MANTIS_PASSWORD>";

            // The database is chosen, opened or created in the selection dialog (and its wizard),
            // which saves the choice into the settings; cancelling it ends the program.
            Manager.Settings.Load(false);
            if (Manager.Settings.ShowDatabaseSelectionDlg)
            {
                using (var dbSelection = new frmDbSelectionDlg())
                {
                    if (dbSelection.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            Modules.Globals.Globals.InitializeApplicationStack();

            SplashScreenManager.ShowForm(typeof(frmSplash), true, true);

            // The login dialog sets the current user and its session; cancelling it ends the
            // program. The main window closes the splash and offers the schema upgrade when shown.
            using (var login = new LoginDialog())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new frmMain());
        }
    }
}
