/*
 * Starts the desktop application. It first names the layout, logging and error-reporting settings,
 * then tries to build the XPO database connection from the saved settings. On success a splash
 * screen is shown and the main form runs. On failure the user is asked to import a configuration
 * and is shown the configuration dialog, and the application restarts if that dialog returns OK.
 * InitDatabaseConnection also installs the default XPO data layer and session, which later Session
 * objects in the program can draw on.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace netBook
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Assigned before any form is created, since the forms that follow may read it.
            LayoutCache.AssemblyName = "netBookV2";

            // Both calls must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Manager.SetBaseLibLoggerBaseFileName("netBook");

            // The error-reporting settings are filled in before the database check, which is the
            // first place that reports errors through ErrorHandler.
            MantisGlobals.RegisterHandle();
            MantisGlobals.ProjektName = "netBook";
            MantisGlobals.MantisUser = "VeldaLinReporter";
            MantisGlobals.MantisPassword = "<MANTIS_PASSWORD>";

            DockLayoutHelper.LayoutBaseFileName = "netBook";


            // Only a connection that InitDatabaseConnection has validated leads to the main form;
            // every failure, including empty settings, ends in the configuration branch.
            if (InitDatabaseConnection())
            {
                // The splash is shown and sent the ToBackground command before the main form's
                // message loop starts; Application.Run returns when frmMain closes.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1), true, true);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(SplashScreen1.SplashScreenCommand.ToBackground, null);

                Application.Run(new frmMain());
            }
            else
            {
                MessageBox.Show("Die Datenbankverbindung oder die Konfiguration ist nicht gültig oder noch nicht eingerichtet.\n\nBitte importieren Sie eine gültige VeldaLin-Konfigurationsdatei im nachfolgenden Einstellungs-Dialog unter \"Grunddatenkonfiguration\".\n\nSie können diese Konfigurationsdatei in VeldaLin über das Menü \"Extras -> Tools & Werkzeuge -> VeldaLin-Konfiguration exportieren\" exportieren.\n\nBitte achten Sie darauf, dass der Pfad zur Datenbankdatei bzw. die Serverangabe zum Datenbankserver in VeldaLin in einem Format gegeben ist, das auch auf diesem Computer gültig ist.", "Ungültige Datenbankverbindung oder Konfiguration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                using (frmConfiguration frm = new frmConfiguration())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Restart launches a new instance, which runs Main and this check again
                        // from the start; if the dialog is cancelled, Main simply ends.
                        Application.Restart();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the settings name both a provider and a connection string and the
        /// database validates. Empty settings return false without any message, while exceptions
        /// and invalid databases are reported through ErrorHandler first.
        /// </summary>
        private static bool InitDatabaseConnection()
        {
            try
            {
                Manager.Settings.Load(false);
                if (!string.IsNullOrEmpty(Manager.Settings.DatabaseProvider) &&
                    !string.IsNullOrEmpty(Manager.Settings.DatabaseConnectionString))
                {
                    // The global data layer and session are installed before validation and use
                    // the unencrypted form of the connection string, whereas the non-empty check
                    // above reads DatabaseConnectionString.
                    DevExpress.Xpo.XpoDefault.DataLayer = DatabaseHelper.GetThreadSafeDataLayer(Manager.Settings.DatabaseProvider,
                        Manager.Settings.UnencryptedConnectionString, AutoCreateOption.SchemaOnly);
                    DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session();

                    // A separate connector with the same provider and string checks the database,
                    // and it is disposed before returning on either path.
                    using (DatabaseConnector connector = new DatabaseConnector(Manager.Settings.DatabaseProvider,
                        Manager.Settings.UnencryptedConnectionString, AutoCreateOption.SchemaOnly))
                    {
                        if (!connector.ValidDatabase)
                        {
                            ErrorHandler.HandleCatchedException(connector.TopException,
                                false, "Fehler beim Hersteller der Datenbankverbindung",
                                false, "&OK", "");
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex,
                    false, "Fehler beim Hersteller der Datenbankverbindung",
                    false, "&OK", "");
            }
            return false;
        }
    }
}
