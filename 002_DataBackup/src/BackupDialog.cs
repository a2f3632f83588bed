/*
 * Runs a data backup from a dialog. The user picks a target zip path and which data groups to
 * include, and DataBackupService.CreateBackup then runs on a background thread. The checkbox
 * choices are loaded from Configuration when the dialog opens and saved again when it closes.
 * Service status events drive the progress bar, and control access from the worker thread goes
 * through SafeInvokeContext or Invoke. If a "veldalin" process is running, the user must first
 * answer a wait dialog, where Cancel aborts the run; after a successful backup, older backups are
 * pruned.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.OSInformation;
using VeldaLin.Configuration;

namespace DataBackup
{
    /// <summary>
    /// Backup form built on VeldaLinBaseForm; PreventClosingIfBusy is set in InitializeComponent.
    /// </summary>
    internal class BackupDialog : VeldaLinBaseForm
    {
        /// <summary>
        /// Created with the form; subscribed to in the constructor and disposed in Dispose.
        /// </summary>
        private readonly DataBackupService _service = new DataBackupService();


        /// <summary>
        /// Restores the three checkbox choices from saved configuration and proposes a default
        /// target file.
        /// </summary>
        public BackupDialog()
        {
            InitializeComponent();


            var cfg = new Configuration();
            cfg.Load();

            chkSaveImageCache.Checked = cfg.DataBackupSaveImages;
            chkBackupTemplates.Checked = cfg.DataBackupSaveTemplates;
            chkBackupPDFArchive.Checked = cfg.DataBackupSaveDocuments;

            // The proposed name contains today's date, so repeated backups on the same day all get
            // the same file name.
            txtBackupPath.Text = GenerateBackupFileName();

            // The service can raise this event from the worker thread, which is why the handler
            // marshals to the UI.
            _service.OnStatusChanged += ServiceOnOnStatusChanged;

            var cfgNewLook = new Configuration();
            cfgNewLook.Load();

            // The skin is replaced only when one is configured; an empty SkinName keeps the
            // designer default.
            if (!string.IsNullOrEmpty(cfgNewLook.SkinName)) defaultLookAndFeel1.LookAndFeel.SkinName = cfgNewLook.SkinName;
        }


        private void ServiceOnOnStatusChanged(object sender, BackupStatusArgs backupStatusArgs)
        {
            SafeInvokeContext.ExecuteThreadSafe(delegate {
                // Both byte counts being zero selects file-count progress: for example, TotalFiles
                // 40 and CurrentFile 12 shows 12 of 40. Any nonzero byte value switches the bar to
                // bytes transmitted against bytes total.
                if (backupStatusArgs.BytesTotal == 0 && backupStatusArgs.BytesTransmitted == 0)
                {
                    backupProgress.Properties.Maximum = (int)backupStatusArgs.TotalFiles;
                    backupProgress.EditValue = backupStatusArgs.CurrentFile;
                }
                else
                {
                    backupProgress.Properties.Maximum = (int)backupStatusArgs.BytesTotal;
                    backupProgress.EditValue = backupStatusArgs.BytesTransmitted;
                }
            });
        }


        /// <summary>
        /// Generates the target file name for the backup
        /// </summary>
        /// <param name="manualDirectory">Provide a string if the directory should be overriden</param>
        /// <returns></returns>
        private static string GenerateBackupFileName(string manualDirectory = "")
        {
            var cfg = new Configuration();
            cfg.Load();

            string backupFolder;

            // Folder priority: an explicit manualDirectory, then the configured AutoBackupDir,
            // then the user's Personal (Documents) folder. The file name always follows the
            // pattern VeldaLinBackup_dd_MM_yyyy.zip.
            if (!string.IsNullOrEmpty(manualDirectory))
                backupFolder = manualDirectory;
            else
                backupFolder = !string.IsNullOrEmpty(cfg.AutoBackupDir)
                    ? cfg.AutoBackupDir
                    : Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            var tgtFile = Path.Combine(backupFolder,
                $"VeldaLinBackup_{DateTime.Now:dd_MM_yyyy}.zip");

            return tgtFile;
        }


        private void cmdCreateBackup_Click(object sender, EventArgs e)
        {
            // The backup runs on a separate thread so the form stays responsive; every control
            // access inside it must be marshalled back to the UI thread.
            var t = new Thread(() =>
            {
                var backupCreatedWithSuccess = false;


                var info = new RunningProcessInfo("veldalin");

                // check if VeldaLin is running
                if (info.IsRunning)
                {
                    var cancelBackup = false;

                    // Invoke blocks until the modal wait dialog closes, so cancelBackup is set
                    // before it is checked below.
                    Invoke((MethodInvoker)delegate {
                                               using (var frm = new WaitForVeldaLinClose())
                                               {
                                                   var result = frm.ShowDialog();

                                                   cancelBackup = result == DialogResult.Cancel;
                                               }
                                           }
                    );

                    // Cancelling ends the thread before any backup or result message, and the
                    // dialog stays open.
                    if (cancelBackup) return;
                }


                // The backup runs inside the helper's using scope, which ends before pruning and
                // result messages.
                using (new WorkingProgressHelper("Datensicherung wird erstellt", this))
                {
                    Thread.Sleep(1500);

                    var options = new BackupOptions();

                    // The control values are copied into options on the UI thread; the worker then
                    // uses only this snapshot.
                    SafeInvokeContext.ExecuteThreadSafe(delegate {
                        options.RestartVeldaLin = chkRestartVeldaLin.Checked;
                        options.SaveBackupToSupport = chkSendToSupport.Checked;
                        options.SaveDocumentsArchive = chkBackupPDFArchive.Checked;
                        options.SaveImagesToArchive = chkSaveImageCache.Checked;
                        options.SaveReportTemplates = chkBackupTemplates.Checked;
                        options.TargetZipFilePath = txtBackupPath.Text;
                    });

                    // Any exception counts as a failure and is logged through the service, so the
                    // thread still reaches the result handling.
                    try
                    {
                        backupCreatedWithSuccess = _service.CreateBackup(options);
                    }
                    catch (Exception ex)
                    {
                        backupCreatedWithSuccess = false;

                        _service.LogEntries.Error(nameof(BackupDialog), "cmdCreateBackup", ex);
                    }
                }


                // Pruning uses a freshly loaded configuration and happens only after a successful
                // backup.
                if (backupCreatedWithSuccess)
                {
                    var cfg = new Configuration();
                    cfg.Load();

                    _service.RemoveOlderBackups(cfg);
                }

                SafeInvokeContext.ExecuteThreadSafe(delegate {
                    // The success message is suppressed in auto-start mode, but a failure message
                    // is shown in every mode.
                    if (backupCreatedWithSuccess && !Program.AutoStartBackup)
                    {
                        VeldaLinMessageBox.Show(this, "Die Datensicherung wurde ohne Fehler abgeschlossen",
                            "Sicherung erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (!backupCreatedWithSuccess)
                    {
                        VeldaLinMessageBox.Show("Die Datensicherung wurde mit Fehlern abgeschlossen",
                            "Sicherung (mit Fehlern) abgeschlossen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // In auto-start mode the optional follow-up command runs and the form closes,
                    // whether the backup succeeded or not.
                    if (Program.AutoStartBackup)
                    {
                        if (!string.IsNullOrEmpty(Program.CommandLineAfterBackup))
                        {
                            Process.Start(Program.CommandLineAfterBackup);
                        }

                        Invoke((MethodInvoker)delegate
                        {
                            Close();
                        });
                    }

                    // The restart check still runs after an auto-start close request, so both
                    // paths can apply in one run.
                    if (chkRestartVeldaLin.Checked)
                    {
                        try
                        {
                            // VeldaLin.exe is expected in this application's startup folder; the
                            // form closes only if the launch did not throw.
                            Process.Start(Path.Combine(Application.StartupPath, "VeldaLin.exe"));

                            SafeInvokeContext.ExecuteThreadSafe(delegate { Close(); });
                        }
                        catch (Exception ex)
                        {
                            // If the launch fails, the error is reported and the dialog stays
                            // open.
                            ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Starten des Programms", true,
                                "&OK",
                                "Das gewünschte Programm konnte nicht gestartet werden. Eventuell verfügen Sie nicht über die benötigten Rechte zum Start.\n");
                        }
                    }
                });
            });

            t.Start();
        }


        /// <summary>
        /// Only the folder of the chosen file is kept; the name is regenerated. For example,
        /// picking C:\Backups\mine.zip yields C:\Backups\VeldaLinBackup_dd_MM_yyyy.zip with today's
        /// date.
        /// </summary>
        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            var dlg = new SaveFileDialog { Filter = "ZIP-Dateien (*.zip)|*.zip" };


            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            using (dlg)
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtBackupPath.Text = GenerateBackupFileName(new FileInfo(dlg.FileName).DirectoryName);
            }
        }


        /// <summary>
        /// Sending to support forces images off and locks the checkbox. Unchecking it re-enables
        /// images and checks them again, so an earlier manual choice is not restored.
        /// </summary>
        private void chkSendToSupport_CheckedChanged(object sender, EventArgs e)
        {
            chkSaveImageCache.Enabled = !chkSendToSupport.Checked;
            chkSaveImageCache.Checked = !chkSendToSupport.Checked;
        }


        private void cmdCloseBackup_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// While work is in progress, the listed inputs and both command buttons are disabled, and
        /// they are re-enabled when it ends.
        /// </summary>
        private void frmBackup_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs args)
        {
            SafeInvokeContext.ExecuteThreadSafe(delegate {
                cmdCreateBackup.Enabled = txtBackupPath.Enabled = cmdCloseBackup.Enabled = chkSendToSupport.Enabled =
                    chkSaveImageCache.Enabled = chkRestartVeldaLin.Enabled = chkBackupTemplates.Enabled =
                        chkBackupPDFArchive.Enabled = !args.WorkInProgress;
            });
        }


        /// <summary>
        /// Auto-start mode starts the backup as soon as the form is first shown, using the same
        /// path as a manual click.
        /// </summary>
        private void BackupDialog_Shown(object sender, EventArgs e)
        {
            if (Program.AutoStartBackup)
                cmdCreateBackup_Click(sender, e);
        }

        /// <summary>
        /// Only the three data-group choices are saved; the restart and support options are not
        /// kept between runs.
        /// </summary>
        private void BackupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            var cfg = new Configuration();
            cfg.Load();

            cfg.DataBackupSaveDocuments = chkBackupPDFArchive.Checked;
            cfg.DataBackupSaveImages = chkSaveImageCache.Checked;
            cfg.DataBackupSaveTemplates = chkBackupTemplates.Checked;

            cfg.Save();
        }

        #region Code for standard behaviour

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The backup service is disposed together with the designer components, only when
            // disposing is true.
            if (disposing && (components != null))
            {
                _service?.Dispose();

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupDialog));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowseFolder = new DevExpress.XtraEditors.SimpleButton();
            this.chkBackupPDFArchive = new DevExpress.XtraEditors.CheckEdit();
            this.backupProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.cmdCreateBackup = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCloseBackup = new DevExpress.XtraEditors.SimpleButton();
            this.chkBackupTemplates = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendToSupport = new DevExpress.XtraEditors.CheckEdit();
            this.txtBackupPath = new DevExpress.XtraEditors.TextEdit();
            this.chkRestartVeldaLin = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaveImageCache = new DevExpress.XtraEditors.CheckEdit();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackupPDFArchive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackupTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendToSupport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRestartVeldaLin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveImageCache.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-8, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(438, 103);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Appearance.Options.UseTextOptions = true;
            this.label1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.label1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Location = new System.Drawing.Point(9, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(396, 45);
            this.label1.TabIndex = 1;
            this.label1.Text = "Wählen sie das Datensicherungslaufwerk aus, legen Sie dann ggfs. ein Medium in da" +
    "s Laufwerk ein (z.B. Diskette), und klicken Sie anschließend auf den Button \"Sich" +
    "erung starten\".";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Datensicherungspfad:";
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowseFolder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowseFolder.ImageOptions.Image")));
            this.btnBrowseFolder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBrowseFolder.Location = new System.Drawing.Point(376, 159);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(29, 20);
            this.btnBrowseFolder.TabIndex = 4;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // chkBackupPDFArchive
            // 
            this.chkBackupPDFArchive.EditValue = true;
            this.chkBackupPDFArchive.Location = new System.Drawing.Point(9, 193);
            this.chkBackupPDFArchive.Name = "chkBackupPDFArchive";
            this.chkBackupPDFArchive.Properties.Caption = "Dokumentenarchiv sichern";
            this.chkBackupPDFArchive.Size = new System.Drawing.Size(300, 19);
            this.chkBackupPDFArchive.TabIndex = 6;
            // 
            // backupProgress
            // 
            this.backupProgress.Location = new System.Drawing.Point(9, 319);
            this.backupProgress.Name = "backupProgress";
            this.backupProgress.Properties.ShowTitle = true;
            this.backupProgress.Size = new System.Drawing.Size(396, 23);
            this.backupProgress.TabIndex = 7;
            // 
            // cmdCreateBackup
            // 
            this.cmdCreateBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCreateBackup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateBackup.ImageOptions.Image")));
            this.cmdCreateBackup.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cmdCreateBackup.Location = new System.Drawing.Point(256, 355);
            this.cmdCreateBackup.Name = "cmdCreateBackup";
            this.cmdCreateBackup.Size = new System.Drawing.Size(149, 35);
            this.cmdCreateBackup.TabIndex = 8;
            this.cmdCreateBackup.Text = "Datensicherung &starten";
            this.cmdCreateBackup.Click += new System.EventHandler(this.cmdCreateBackup_Click);
            // 
            // cmdCloseBackup
            // 
            this.cmdCloseBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdCloseBackup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdCloseBackup.ImageOptions.Image")));
            this.cmdCloseBackup.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cmdCloseBackup.Location = new System.Drawing.Point(9, 355);
            this.cmdCloseBackup.Name = "cmdCloseBackup";
            this.cmdCloseBackup.Size = new System.Drawing.Size(154, 35);
            this.cmdCloseBackup.TabIndex = 9;
            this.cmdCloseBackup.Text = "Datensicherung &beenden";
            this.cmdCloseBackup.Click += new System.EventHandler(this.cmdCloseBackup_Click);
            // 
            // chkBackupTemplates
            // 
            this.chkBackupTemplates.EditValue = true;
            this.chkBackupTemplates.Location = new System.Drawing.Point(9, 216);
            this.chkBackupTemplates.Name = "chkBackupTemplates";
            this.chkBackupTemplates.Properties.Caption = "In den Einstellungen hinterlegte Vorlagen speichern";
            this.chkBackupTemplates.Size = new System.Drawing.Size(339, 19);
            this.chkBackupTemplates.TabIndex = 10;
            // 
            // chkSendToSupport
            // 
            this.chkSendToSupport.Location = new System.Drawing.Point(9, 262);
            this.chkSendToSupport.Name = "chkSendToSupport";
            this.chkSendToSupport.Properties.Caption = "Datensicherung an den Support senden";
            this.chkSendToSupport.Size = new System.Drawing.Size(339, 19);
            this.chkSendToSupport.TabIndex = 11;
            this.chkSendToSupport.CheckedChanged += new System.EventHandler(this.chkSendToSupport_CheckedChanged);
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Location = new System.Drawing.Point(129, 159);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBackupPath.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtBackupPath.Properties.Appearance.Options.UseBackColor = true;
            this.txtBackupPath.Properties.Appearance.Options.UseForeColor = true;
            this.txtBackupPath.Size = new System.Drawing.Size(241, 20);
            this.txtBackupPath.TabIndex = 12;
            // 
            // chkRestartVeldaLin
            // 
            this.chkRestartVeldaLin.Location = new System.Drawing.Point(9, 287);
            this.chkRestartVeldaLin.Name = "chkRestartVeldaLin";
            this.chkRestartVeldaLin.Properties.Caption = "VeldaLin nach der Datensicherung neustarten";
            this.chkRestartVeldaLin.Size = new System.Drawing.Size(339, 19);
            this.chkRestartVeldaLin.TabIndex = 13;
            // 
            // chkSaveImageCache
            // 
            this.chkSaveImageCache.EditValue = true;
            this.chkSaveImageCache.Location = new System.Drawing.Point(9, 239);
            this.chkSaveImageCache.Name = "chkSaveImageCache";
            this.chkSaveImageCache.Properties.Caption = "Bilddateien (Leiher und Medien) speichern";
            this.chkSaveImageCache.Size = new System.Drawing.Size(339, 19);
            this.chkSaveImageCache.TabIndex = 14;
            // 
            // BackupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(415, 400);
            this.Controls.Add(this.chkSaveImageCache);
            this.Controls.Add(this.chkRestartVeldaLin);
            this.Controls.Add(this.txtBackupPath);
            this.Controls.Add(this.chkSendToSupport);
            this.Controls.Add(this.chkBackupTemplates);
            this.Controls.Add(this.cmdCloseBackup);
            this.Controls.Add(this.cmdCreateBackup);
            this.Controls.Add(this.backupProgress);
            this.Controls.Add(this.chkBackupPDFArchive);
            this.Controls.Add(this.btnBrowseFolder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(431, 439);
            this.Name = "BackupDialog";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VeldaLin Datensicherung";
            this.WorkingStatusChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dWorkingStatusChanged(this.frmBackup_WorkingStatusChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackupDialog_FormClosing);
            this.Shown += new System.EventHandler(this.BackupDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackupPDFArchive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackupTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendToSupport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRestartVeldaLin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveImageCache.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton btnBrowseFolder;
        private DevExpress.XtraEditors.CheckEdit chkBackupPDFArchive;
        private DevExpress.XtraEditors.ProgressBarControl backupProgress;
        private DevExpress.XtraEditors.SimpleButton cmdCreateBackup;
        private DevExpress.XtraEditors.SimpleButton cmdCloseBackup;
        private DevExpress.XtraEditors.CheckEdit chkBackupTemplates;
        private DevExpress.XtraEditors.CheckEdit chkSendToSupport;
        private DevExpress.XtraEditors.TextEdit txtBackupPath;
        private DevExpress.XtraEditors.CheckEdit chkRestartVeldaLin;
        private DevExpress.XtraEditors.CheckEdit chkSaveImageCache;
        /// <summary>
        /// Its skin name is overridden in the constructor when the configuration provides one.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;

        #endregion
    }
}
