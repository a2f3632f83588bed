/*
 * Lets the user describe a problem and optionally leave an e-mail address, then sends that text
 * together with the program's recent log files to the error tracker on a background thread.
 * SendLogfiles copies the two texts, and the worker thread shows a progress state, calls the
 * logger's flush, gathers the files with LogFiles and hands everything to
 * MantisWrapper.SendErrorReport. The returned issue ID or the error message is shown in a message
 * box on the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.ErrorHandling.Dialog
{
    /// <summary>
    /// Sends the log files of the last days with a description to the error tracker, from the
    /// help menu, when something went wrong without a crash.
    /// </summary>
    public class frmSendLogfiles : VeldaLinBaseForm
    {
        private readonly TextBox txtComments = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 32), Size = new Size(420, 120) };
        private readonly TextBox txtContactMail = new TextBox { Location = new Point(12, 178), Size = new Size(420, 20) };
        private readonly Button cmdSend = new Button { Text = "&Senden", Location = new Point(252, 214), Size = new Size(88, 26) };
        private readonly Button cmdClose = new Button { Text = "&Schließen", DialogResult = DialogResult.Cancel, Location = new Point(344, 214), Size = new Size(88, 26) };

        /// <summary>
        /// The dialog's labels and button texts are German because the dialog is shown to users as
        /// it stands.
        /// </summary>
        public frmSendLogfiles()
        {
            Text = "Logdateien senden";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(444, 252);
            Controls.Add(new Label { Text = "Beschreibung des Problems:", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(txtComments);
            Controls.Add(new Label { Text = "E-Mail-Adresse für Rückfragen (optional):", Location = new Point(12, 160), AutoSize = true });
            Controls.Add(txtContactMail);
            Controls.Add(cmdSend);
            Controls.Add(cmdClose);
            CancelButton = cmdClose;
            WorkState.AddControl(cmdSend);
            WorkState.AddControl(cmdClose);
            cmdSend.Click += (sender, e) => SendLogfiles();
        }

        /// <summary>
        /// The program's log files of the last seven days.
        /// </summary>
        private static List<string> LogFiles()
        {
            // The folder of the logger's current file is the one that is searched, so the files
            // found are the ones this logger writes.
            string current = Manager.BaseLibLogger.FileName;
            string folder = Path.GetDirectoryName(current);
            // Takes the .txt files whose names contain an underscore and that were written less
            // than seven days ago. If the folder does not exist, the list is empty.
            var files = Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.txt").Where(f => File.GetLastWriteTime(f) > DateTime.Now.AddDays(-7) && Path.GetFileName(f).Contains("_")).ToList()
                : new List<string>();
            // The current file is added even when it does not match the filter, and the Contains
            // check keeps it from being added twice.
            if (File.Exists(current) && !files.Contains(current))
            {
                files.Add(current);
            }
            return files;
        }

        private void SendLogfiles()
        {
            // The texts are read here on the form's thread, because WinForms controls must not be
            // read from the worker thread.
            string comments = txtComments.Text;
            string contact = txtContactMail.Text;
            new Thread(() =>
            {
                StartWorkingProgress("Logdateien werden übertragen");
                try
                {
                    // This is called before LogFiles, so whatever it writes out is in the files
                    // that are sent.
                    Manager.BaseLibLogger.EnsureFlushed(0);
                    string issueId = MantisWrapper.SendErrorReport("Logdateien", comments, LogFiles(), MantisWrapper.Text, contact);
                    // The message box must be shown on the form's thread, so it goes through
                    // ExecuteThreadSafe.
                    SafeInvokeContext.ExecuteThreadSafe(() => VeldaLinMessageBox.Show(this,
                        "Die Logdateien wurden übertragen und bekamen die ID-Nummer " + issueId + ".", "Logdateien übertragen", MessageBoxButtons.OK, MessageBoxIcon.Information));
                }
                catch (Exception ex)
                {
                    // A failure is logged and its message shown, so the user learns that nothing
                    // was sent.
                    Manager.LogError(nameof(frmSendLogfiles), nameof(SendLogfiles), ex);
                    SafeInvokeContext.ExecuteThreadSafe(() => VeldaLinMessageBox.Show(this,
                        "Die Logdateien konnten nicht übertragen werden: " + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error));
                }
                finally
                {
                    // This runs on both success and failure, so the progress state is always
                    // ended.
                    StopWorkingProgress(string.Empty);
                }
            }) { IsBackground = true }.Start();
        }
    }
}
