/*
 * Parses the command line and picks which window runs the message loop. An "auto" switch opens the
 * backup dialog with AutoStartBackup set. An "action" switch opens the restore dialog for the
 * value "restore" and the backup dialog for any other value. With neither switch, the user chooses
 * in frmSelectType. Any exception during startup is written to the console and Main returns.
 */
using System;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.ErrorHandling;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace DataBackup
{
    internal static class Program
    {
        /// <summary>
        /// Set to true only when the "auto" switch is present, before the backup dialog is
        /// constructed.
        /// </summary>
        public static bool AutoStartBackup
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the value of the "commandline" switch and stays null when that switch is absent.
        /// </summary>
        public static string CommandLineAfterBackup
        {
            get;
            set;
        }

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Runs before the try block, so the logger name is set even if a later startup step
            // throws.
            Singleton.Manager.SetBaseLibLoggerBaseFileName("DataBackup");

            try
            {
                MantisGlobals.RegisterHandle();
                MantisGlobals.ProjektName = "DataBackup";
                MantisGlobals.MantisUser = "<MANTIS_USER>";
                MantisGlobals.MantisPassword = "<MANTIS_PASSWORD>";

                // Environment.GetCommandLineArgs also includes the executable path as its first
                // element.
                Arguments args = new Arguments(Environment.GetCommandLineArgs());
                if (args["commandline"] != null)
                {
                    CommandLineAfterBackup = args["commandline"];
                }

                //if called with command line attrib
                if (args["auto"] != null)
                {
                    // "auto" is checked before "action", so "-auto -action=restore" still opens
                    // the backup dialog.
                    AutoStartBackup = true;
                    Application.Run(new BackupDialog());
                    return;
                }
                if (args["action"] != null)
                {
                    // RestoreDialog.RestartAsAdmin passes "-action=restore", so the elevated
                    // instance lands back here in the restore dialog.
                    if (args["action"] == "restore")
                    {
                        Application.Run(new RestoreDialog());
                    }
                    else
                    {
                        Application.Run(new BackupDialog());
                    }

                    return;
                }


                // If this selection dialog is cancelled, Main returns without running any form and
                // the application ends.
                using (frmSelectType frm = new frmSelectType())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Backup)
                        {
                            Application.Run(new BackupDialog());
                        }
                        else
                        {
                            Application.Run(new RestoreDialog());
                        }
                        return;
                    }

                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
