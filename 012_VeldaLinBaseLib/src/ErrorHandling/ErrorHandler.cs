/*
 * Logs an exception caught by application code together with the class and method that caught it,
 * then shows it in a modal error box and turns the user's answer into an ErrorHandlingResult.
 * Caption, icon and body text are chosen from the exception type and the optional parameters. An
 * XPO locking conflict gets its own fixed wording instead of the exception message.
 */
using System;
using System.Text;
using DevExpress.XtraEditors;
using System.Diagnostics;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Singleton;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.ErrorHandling
{
    public static class ErrorHandler
    {
        ///<summary>
        /// Zeigt die Fehlermeldung des in exception übergebenen Fehlers an
        /// es wird eine Dialog-Box mit OK-Button angezeigt, zusätzlich wird noch
        /// die Möglichkeit bereitgestellt, via canReload-Parameter einen Button aus der
        /// Box heraus anzuzeigen, der das Neu-Laden des Objekts verfügbar macht.
        ///</summary>
        public static ErrorHandlingResult HandleCatchedException(this Exception exception, bool canReload = false,
            string Title = "", bool ShowHint = true, string CancelButtonText = "&OK", string AdditionalHint = "")
        {
            StackTrace stackTrace = new StackTrace();

            string sMethodName = "";
            string sClassName = "";

            // Frame 0 is this method and frame 1 its caller, the method where the error was
            // caught. With fewer frames, class and method stay empty.
            if (stackTrace.FrameCount >= 2)
            {
                sMethodName = stackTrace.GetFrame(1).GetMethod().Name;
                sClassName = stackTrace.GetFrame(1).GetMethod().DeclaringType.FullName;
            }
            // Logging and the EnsureFlushed call come before the dialog is shown, so they do not
            // wait on the user's answer.
            Manager.LogError(sClassName, sMethodName, exception);
            Manager.BaseLibLogger.EnsureFlushed(0);

            StringBuilder sb = new StringBuilder();
            string sCaption = "";

            // Warnings keep the exclamation icon, drop the generic hint and get a warning caption;
            // every other exception uses the error icon.
            MessageBoxIcon icon = MessageBoxIcon.Exclamation;
            if (exception is VeldaLinWarningException)
            {
                sCaption = "VeldaLin-Warnung";
                icon = MessageBoxIcon.Exclamation;
                ShowHint = false;
            }
            else
            {
                icon = MessageBoxIcon.Error;
            }

            // A non-empty Title overrides the caption chosen so far, including the warning
            // caption, but not the locking caption set below.
            if (!string.IsNullOrEmpty(Title))
            {
                sCaption = Title;
            }
            // For a LockingException the body holds only the fixed conflict text, plus a reload
            // question when canReload is true; the exception message is not shown.
            if (exception is DevExpress.Xpo.DB.Exceptions.LockingException)
            {
                sCaption = "Datensatz geändert";
                sb.AppendLine("Der gewählte Datensatz wurde in der Zwischenzeit von einerm anderen Benutzer, ein einem anderen Fenster oder von einer anderen Funktion verändert. Sie müssen den Datensatz aktualisieren, bevor Sie selbst Anderungen durchführen können.");
                if (canReload)
                    sb.AppendLine("\nSoll der Datensatz jetzt neu geladen werden? Ihre Änderungen werden hierbei verworfen.");
            }

            else
            {
                // Example: an ordinary exception with an empty Title and ShowHint true gets the
                // caption Fehler beim Speichern der Daten, the generic hint, a blank line and then
                // exception.Message.
                if (string.IsNullOrEmpty(sCaption))
                {
                    sCaption = "Fehler beim Speichern der Daten";
                }
                if (ShowHint)
                {
                    // A hint made only of whitespace counts as empty and falls back to the generic
                    // text.
                    if (string.IsNullOrEmpty(AdditionalHint.Trim()))
                    {
                        sb.AppendLine("Es ist ein Fehler beim Speichern des Datensatzes aufgetreten. Bitte beheben Sie den Fehler, und speichern Sie den Datensatz erneut.\n");
                    }
                    else
                    {
                        sb.AppendLine(AdditionalHint.Trim());
                    }
                }
                sb.AppendLine("");
                sb.AppendLine(exception.Message);
            }

            // Only DialogResult.Cancel yields Cancel; any other result from the box yields
            // ReloadRecord.
            if (VeldaLinMessageBox.ShowErrorMessageBox(sb.ToString(), sCaption,
                icon, canReload, CancelButtonText) == DialogResult.Cancel)
            {
                return ErrorHandlingResult.Cancel;
            }
            else
            {
                return ErrorHandlingResult.ReloadRecord;
            }
        }
    }
}
