/*
 * Lets the user pick a ZIP backup file and restore it through DataBackupService on a worker
 * thread. A restore only starts from an elevated process. Without administrator rights, the start
 * button shows the shield icon, and a click relaunches the executable with "runas" and
 * "-action=restore", then closes this window. The worker first waits for a running "veldalin"
 * process to close, then calls the service inside a WorkingProgressHelper and reports the outcome.
 * Every control access from the worker is marshalled back to the UI thread.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.OSInformation;
using VeldaLin.Configuration;

namespace DataBackup
{
    /// <summary>
    /// Dialog, with which the backup will be restored.
    /// </summary>
    internal partial class RestoreDialog : VeldaLinBaseForm
    {
        /// <summary>
        /// Created with the form and disposed in the form's Dispose override. Every restore started
        /// from this dialog reuses it.
        /// </summary>
        readonly DataBackupService _service = new DataBackupService();

        /// <summary>
        /// Construct a new instance.
        /// </summary>
        public RestoreDialog()
        {
            InitializeComponent();

            _service.OnStatusChanged += ServiceOnOnStatusChanged;

            VeldaLin.Configuration.Configuration configuration = new VeldaLin.Configuration.Configuration();
            // The configured skin is applied only when a non-empty name is stored; otherwise the
            // designer default look stays.
            configuration.Load(false);
            if (!string.IsNullOrEmpty(configuration.SkinName))
            {
                this.defaultLookAndFeel1.LookAndFeel.SkinName = configuration.SkinName;
            }

            // Must run after InitializeComponent, because it changes the image of cmdBeginRestore.
            CheckForUac();
        }

        public static bool IsAdministrator()
        {
            var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            if (identity != null)
            {
                var principal = new System.Security.Principal.WindowsPrincipal(identity);
                // Under UAC, an administrator account running without elevation gets false here,
                // which drives both the shield icon and the relaunch.
                return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
            return false;
        }

        static void AddShieldToButton(DevExpress.XtraEditors.SimpleButton b)
        {
            // Draws the shield into a bitmap at the system small-icon size, for example 16×16 at
            // 96 DPI, using bicubic interpolation for the scaling.
            Icon shieldIcon = System.Drawing.Icon.FromHandle(SystemIcons.Shield.Handle);
            Size iconSize = SystemInformation.SmallIconSize;

            Bitmap shieldBmp = new Bitmap(iconSize.Width, iconSize.Height);
            using (Graphics g = System.Drawing.Graphics.FromImage(shieldBmp))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawIcon(shieldIcon, new Rectangle(0, 0, iconSize.Width, iconSize.Height));
            }

            b.Image = shieldBmp;
            
        }

        void CheckForUac()
        {
            if (!IsAdministrator())
            {
                AddShieldToButton(this.cmdBeginRestore);
            }
        }

        private void ServiceOnOnStatusChanged(object sender, BackupStatusArgs backupStatusArgs)
        {
        }

        private void cmdBeginRestore_Click(object sender, EventArgs e)
        {
            // Elevation is checked before the path is validated. The relaunched process starts
            // with an empty path field, because only "-action=restore" is passed to it.
            if(!IsAdministrator())
            {
                RestartAsAdmin();
                return;
            }

            // An empty path or one that is not an existing file shows a hint, and no worker thread
            // is started.
            if (string.IsNullOrEmpty(txtRestorePath.Text) || !File.Exists(txtRestorePath.Text))
            {
                VeldaLinMessageBox.Show(this, "Sie müssen eine Datei angeben, aus der die Datensicherung wiederhergestellt werden soll.", "Dateiangabe notwendig", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            // Runs off the UI thread so the form stays responsive. Inside it, controls are touched
            // only through Invoke or SafeInvokeContext.
            Thread workThread = new Thread(() =>
            {
                // Stays false when Restore throws one of the caught exceptions, so the warning box
                // follows the error report.
                bool backupCreatedWithSuccess = false;

                RunningProcessInfo info = new RunningProcessInfo("veldalin");
                if (info.IsRunning)
                {
                    bool cancelBackup = false;
                    // Invoke blocks the worker until the wait dialog closes. Cancel makes the
                    // worker return without restoring or showing any result box.
                    Invoke(new MethodInvoker(() =>
                    {
                        using (var waitForCloseDlg = new WaitForVeldaLinClose())
                        {
                            cancelBackup = waitForCloseDlg.ShowDialog() == DialogResult.Cancel;
                        }
                    }));

                    if (cancelBackup)
                    {
                        return;
                    }
                }

                using(var workingProgressHelper = new WorkingProgressHelper("Datensicherung wird wiederhergestellt", this))
                {
                    Thread.Sleep(1500);

                    BackupOptions options = new BackupOptions();
                    // The path is read on the UI thread because the worker must not access the
                    // TextEdit directly. The file chosen for restoring is passed in
                    // TargetZipFilePath.
                    base.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => options.TargetZipFilePath = txtRestorePath.Text));

                    try
                    {
                        backupCreatedWithSuccess = _service.Restore(options); 
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        ErrorHandler.HandleCatchedException(ex, false, "Fehlende Zugriffsberechtigungen", true, "&OK", "Auf die angegebene Datensicherungs-Datei konnte nicht zugegriffen werden. Bitte prüfen Sie, ob Sie über ausreichende Berechtigungen verfügen.");
                    }
                    catch (IOException ex)
                    {
                        ErrorHandler.HandleCatchedException(ex, false, "Fehler bei Dateizugriff", true, "&OK", "Auf die angegebene Datensicherungs-Datei konnte nicht zugegriffen werden. Bitte prüfen Sie, ob Sie über ausreichende Berechtigungen verfügen.");
                    }
                }

                // Runs after the using block has disposed the progress helper. It shows the
                // success box only if Restore returned true.
                base.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                {
                    if(backupCreatedWithSuccess)
                    {
                        VeldaLinMessageBox.Show(this, "Die Rücksicherung wurde ohne Fehler abgeschlossen", "Rücksicherung erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        VeldaLinMessageBox.Show(this, "Die Rücksicherung wurde mit Fehlern durchgeführt", "Rücksicherung (mit Fehlern) abgeschlossen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }));
            });
            
            workThread.Start();
        }


        void RestartAsAdmin()
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo();

                // Relaunches the same executable from the startup folder. The "runas" verb
                // requires UseShellExecute and brings up the elevation prompt. If the user
                // declines, Process.Start throws, the catch absorbs it, and this dialog stays
                // open.
                info.FileName = Path.Combine(Application.StartupPath, "DataBackup.exe");
                info.UseShellExecute = true;
                info.Verb = "runas";
                info.Arguments = "-action=restore";


                // This window closes only when Process.Start returns a process object.
                if (Process.Start(info) != null)
                {
                    this.Close();
                }
            }
            catch
            {

            }
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            // The dialog lists only .zip files and opens in the user's documents folder.
            // Cancelling leaves the current path unchanged.
            using (OpenFileDialog dlg = new OpenFileDialog() {Filter = "ZIP-Dateien (*.zip)|*.zip", InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) })
            {
                var result = dlg.ShowDialog();
                if(result == DialogResult.OK)
                {
                    this.txtRestorePath.Text = dlg.FileName;
                }
            }
        }

        private void cmdCloseBackup_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RestoreDialog_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs args)
        {
            // The event may come from a non-UI thread, hence the marshalling. The marquee animates
            // while work is in progress and stops otherwise.
            base.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                this.marqueeProgressBarControl1.Properties.Stopped = !args.WorkInProgress; 
            }));
        }
    }
}
