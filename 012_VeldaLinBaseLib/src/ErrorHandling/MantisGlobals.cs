/*
 * Holds the Mantis tracker settings and routes unhandled exceptions of the application to a common
 * handler. RegisterHandle hooks the Windows Forms thread exception event and the AppDomain
 * unhandled exception event. Both end in HandleException, which logs the error, writes a marker
 * file and opens the tracking dialog for the user.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.ErrorHandling.Dialog;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;

namespace VeldaLin.BaseLib.ErrorHandling
{
    public static class MantisGlobals
    {
        /// <summary>
        /// Project name and credentials are read by MantisWrapper on every tracker call, so they
        /// must be set before a report is sent.
        /// </summary>
        public static string ProjektName { get; set; }
        public static string MantisUser { get; set; }
        public static string MantisPassword { get; set; }
        public static bool EnableMantisTracking { get; set; }

        /// <summary>
        /// Each call adds another subscription, so calling it twice makes every unhandled exception
        /// handled twice.
        /// </summary>
        public static void RegisterHandle()
        {
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(currentDomain_UnhandledException);
        }

        private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleException((Exception)e.ExceptionObject);
        }

        private static void application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            HandleException(e.Exception);
        }

        public static void HandleException(Exception exception)
        {
            // Invalid filter paths only get a short message box and return without logging or
            // tracking.
            if (exception is DevExpress.Data.Filtering.Exceptions.InvalidPropertyPathException)
            {
                VeldaLinMessageBox.Show("Der gewählte Filter konnte nicht angewendet werden. Bitte prüfen Sie die Filter-Einstellungen.",
                    "Gewählter Filter ungültig",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // Failures while logging or creating BootCheck.tmp are logged and swallowed, so the
            // tracking dialog still opens.
            try
            {
                Manager.LogError("MantisGlobals", "HandleException", exception);
                Manager.BaseLibLogger.EnsureFlushed(0);
                File.CreateText(Path.Combine(Configuration.Configuration.AppDataPath, "BootCheck.tmp"));
            }
            catch (Exception ex)
            {
                Manager.LogError("MantisGlobals", "HandleException", ex);
            }

            Manager.LogError("MantisGlobals", "HandleException", exception);

            var frm = new frmMantisTracker();
            
            frm.TrackedException = exception;
            frm.ShowDialog();
        }
    }
}
