/*
 * Loads the web catalogue sync settings from the stored configuration into the form and lets the
 * user test the connection, clear the target database, activate a license or run a
 * synchronisation. cmdConvert_Click reads every input on the UI thread and then starts a
 * background thread that builds a SyncClass, keeps it in the syncClass field and listens to its
 * progress and error events while StartSync runs. The cancel button, the base form's cancel event
 * and closing the form all stop a run the same way, by setting CancelWorkerProcess on that shared
 * instance. Progress events are marshalled to the UI through SafeInvokeContext and drive both
 * progress bars, the busy state and the closing message. In auto-start mode the run begins from
 * Shown and the form closes itself once the thread ends. The inputs are written back to the
 * configuration on every close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Configuration;
using VeldaLin.BaseLib.webOPAC;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.ErrorHandling;
using System.Threading;


namespace webOPACSync
{
    public partial class frmSyncWebOPAC : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        /// <summary>
        /// Set once by the constructor; when true the run starts from Shown, success and cancel
        /// messages are skipped and the form closes after the run.
        /// </summary>
        private bool _autoStart=false;
        /// <summary>
        /// Instance from the most recent sync run, kept so the cancel and close handlers can ask it
        /// to stop; null until the first run starts.
        /// </summary>
        private SyncClass syncClass = null;
        /// <summary>
        /// Maximum of the overall progress bar; each event's OverallStatus is shown against it, so
        /// a status of 5 fills half the bar.
        /// </summary>
        public int MAX_STEPS_OVERALL = 10;
        /// <summary>
        /// Text drawn inside progStep in place of a percentage, taken from the message of the
        /// latest progress event.
        /// </summary>
        private string currentWorkStep = "";

        public frmSyncWebOPAC(bool autoStart)
        {
            // Must run before InitControlCollection, which registers controls that are created
            // here.
            InitializeComponent();
            InitControlCollection();

            _autoStart = autoStart;

            Configuration _config = new Configuration();
            _config.Load(false);

            
            if (!String.IsNullOrEmpty(_config.SkinName))
            {
                this.defaultLookAndFeel1.LookAndFeel.SkinName = _config.SkinName;
            }

            LoadSettings(_config);

            // License code
            if (!VeldaLin.BaseLib.webOPAC.SyncClass.ValidateLicense())
            {
                // Grows the form by 1.2 times the license group's height, so a height of 66 adds
                // 79 pixels after truncation, and raises MinimumSize so the group shown below
                // stays visible.
                this.MinimumSize = this.Size = new System.Drawing.Size(this.Width, this.Height + (int)(this.groupControl1.Height * 1.2));
                this.groupControl1.Visible = true;
            }
        }

        /// <summary>
        /// Erzeugt eine Aufsummierungsliste zum Ab- oder Anschalten von Steuerelementen
        /// </summary>
        private void InitControlCollection()
        {
            // Registers the controls that WorkState.SetEnabled switches off together during a run;
            // cmdCancel is not registered, so it stays usable while a sync is busy.
            this.WorkState.AddControl(txtUrl);
            this.WorkState.AddControls(groupBox1.Controls);
            this.WorkState.AddControls(groupBox2.Controls);
            this.WorkState.AddControl(cmdConvert);

        }

        private void LoadSettings(Configuration config)
        {
            this.txtKey.Text = config.webOpacSyncKey;
            this.txtUrl.Text = config.webOpacSyncUrl;
            this.chkSubmitImages.Checked = config.webOpacSyncImages;
            this.chkAusleiheAlsVormerkung.Checked = config.webOpacAusleiheAlsVormerkung;
            // The spin limit follows the images option with the same rule as
            // chkSubmitImages_CheckedChanged: 50 with images, 400 without.
            this.integerInputTelegramSize.Value = config.webOpacTelegramSize;
            this.integerInputTelegramSize.Properties.MaxValue = ((this.chkSubmitImages.Checked) ? 50 : 400);
            // Blank stored values fall back to defaults, so the key and address fields are never
            // empty when the form opens.
            if (string.IsNullOrEmpty(this.txtKey.Text))
                this.txtKey.Text = "masterKey";
            if (string.IsNullOrEmpty(this.txtUrl.Text))
                this.txtUrl.Text = "http://localhost";
        }

        private void SaveSettings()
        {
            // Reloads the configuration before overwriting only the sync fields, so its other
            // settings are written back as loaded. chkAnonymize is not stored and opens unchecked
            // each time.
            Configuration _config = new Configuration();
            _config.Load(false);

            _config.webOpacSyncKey = this.txtKey.Text;
            _config.webOpacSyncUrl = this.txtUrl.Text;
            _config.webOpacSyncImages = this.chkSubmitImages.Checked;
            _config.webOpacAusleiheAlsVormerkung = this.chkAusleiheAlsVormerkung.Checked;
            _config.webOpacTelegramSize = (int)this.integerInputTelegramSize.Value;


            _config.Save();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Sets both the sync stop flag and the base form's flag; the sync flag is set only
            // once a run has created an instance.
            if (this.syncClass != null)
                this.syncClass.CancelWorkerProcess = true;
            this.CancelLongRunningTask = true;
        }

        private void cmdConvert_Click(object sender, EventArgs e)
        {

            // Control values are read here on the UI thread; the worker thread below uses only
            // these copies.
            string key = this.txtKey.Text;
            string url = this.txtUrl.Text;
            bool ausleiheAlsVormerkung = this.chkAusleiheAlsVormerkung.Checked;
            bool submitImages = this.chkSubmitImages.Checked;
            bool anonymize = this.chkAnonymize.Checked;
            int telegramSize = (int)this.integerInputTelegramSize.Value;
            Thread th = new Thread(new ThreadStart(() =>
                {
                    // Invoke blocks until the step title is shown and the registered controls are
                    // disabled, so the user cannot start a second run meanwhile.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.progStep.Properties.ShowTitle = true;
                        this.WorkState.SetEnabled(false);
                    }));
                    try
                    {
                        // The instance is both a local and the shared field; the using block
                        // disposes it when StartSync returns or throws.
                        using (SyncClass _sync = this.syncClass = new SyncClass(key,
                            url,
                            ausleiheAlsVormerkung,
                            false,
                            submitImages,
                            anonymize))
                        {
                            // Without a license the notice is only shown and the sync still goes
                            // ahead.
                            if (!VeldaLin.BaseLib.webOPAC.SyncClass.ValidateLicense())
                            {
                                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                {
                                    VeldaLinMessageBox.Show(this, "Es ist keine Lizenz für das webOPAC-Modul installiert. Bitte installieren Sie eine Lizenz, um den vollen Funktionsumfang des Systems nutzen zu können. Ohne Lizenzschlüssel werden max. 500 Mediendatensätze synchronisiert.", "Testversion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }));
                            }
                            _sync.TelegramSize = telegramSize;
                            // Handlers are attached only for the length of StartSync and removed
                            // again after a normal return.
                            _sync.ProgressChanged += new SyncClass.OnProgressChanged(syncClass_ProgressChanged);
                            _sync.SyncError += new SyncClass.OnSyncError(SyncClass_SyncError);
                            _sync.StartSync();
                            _sync.ProgressChanged -= new SyncClass.OnProgressChanged(syncClass_ProgressChanged);
                            _sync.SyncError -= new SyncClass.OnSyncError(SyncClass_SyncError);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from creating the instance or from the sync is reported on
                        // the UI thread.
                        SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                        {
                            ErrorHandler.HandleCatchedException(ex,
                               false,
                                "Fehler beim Initialisieren der Datenbank",
                               false,
                               "&OK",
                               "");
                        }));
                    }

                    // In auto-start mode the form closes after the thread ends, whether the run
                    // succeeded or failed.
                    if (this._autoStart)
                    {

                        this.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                            {
                                this.Close();
                            }));

                        
                    }

                }));
            // A background thread does not keep the process alive once the UI has closed.
            th.IsBackground = true;
            th.Start();
        }

        void SyncClass_SyncError(object sender, SyncErrorEventArgs e)
        {
            // Reports each error raised by the sync through the shared error handler, on the
            // thread that raises the event.
            ErrorHandler.HandleCatchedException(e.Exception,
                false,
                "Fehler bei der Synchronisation",
                false,
                "&OK",
                "");
        }

        void syncClass_ProgressChanged(object sender, ProgressEventArgs e)
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                SetOverallStatus(e.OverallStatus);
                SetCurrentStatus(e.CurrentItem, e.MaxItems);

                this.currentWorkStep = e.Message;

                // An event with 0 of 0 items leaves the step bar empty and hides its title, and
                // Maximum 1 avoids a zero range.
                if (e.CurrentItem == 0 && e.MaxItems == 0)
                {
                    this.progStep.Properties.ShowTitle = false;
                    this.progStep.Properties.Maximum = 1;
                    this.progStep.EditValue = 0;
                }
                else
                {
                    this.progStep.Properties.ShowTitle = true;
                }

                // The busy state changes only when the event's flag differs from the current one,
                // so repeated events neither restart the busy display nor re-enable the controls.
                if (e.WorkingInProgress != this.IsWorkInProgress)
                {
                    if (e.WorkingInProgress)
                        base.StartWorkingProgress(e.Message, false, false);
                    else
                        base.StopWorkingProgress(e.Message);
                    this.WorkState.SetEnabled(!e.WorkingInProgress);
                }

                if (e.Finished)
                {
                    // Without an error and outside auto-start, the stop flag decides between the
                    // cancelled and the success message; error messages are shown even in
                    // auto-start mode.
                    if (!e.HasError && !_autoStart)
                    {
                        if (syncClass.CancelWorkerProcess)
                        {
                            VeldaLinMessageBox.Show(this, "Die Datenübertragung wurde vom Benutzer abgebrochen!",
                                "Abgeschlossen",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            VeldaLinMessageBox.Show(this, "Die Datenübertragung wurde ohne Fehler abgeschlossen!",
                                "Abgeschlossen",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        if (e.HasError)
                        {
                            VeldaLinMessageBox.Show(this, "Die Datenübertragung wurde mit einem oder mehreren Fehlern abgeschlossen: " + System.Environment.NewLine + System.Environment.NewLine + e.Message,
                                "Abgeschlossen",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }));
        }

        private void SetCurrentStatus(int step, int max)
        {
            // Marshals to the UI thread, so it can be called from any thread, including from
            // inside the progress handler.
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                progStep.EditValue = step;
                progStep.Properties.Maximum = max;
            }));
        }

        private void SetOverallStatus(int step)
        {
            SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
            {
                progOverall.EditValue = step;
                progOverall.Properties.Maximum = MAX_STEPS_OVERALL;

            }));
        }

        private void frmSyncWebOPAC_Shown(object sender, EventArgs e)
        {
            if (this._autoStart)
            {
                // Blocks the UI thread briefly before the run starts.
                System.Threading.Thread.Sleep(200); // Warten bis MDI-Kind-Form geladen ist
                // Calls the click handler directly, so auto-start takes the same path as a manual
                // start.
                cmdConvert_Click(sender, e);
            }
        }

        /// <summary>
        /// Asks any sync instance still held to stop, then writes the current inputs back to the
        /// configuration. Settings are saved on every close, including a cancelled one.
        /// </summary>
        private void frmSyncWebOPAC_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.syncClass != null)
            {
                this.syncClass.CancelWorkerProcess = true;
            }
            this.SaveSettings();
        }

        private void progStep_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // progStep has PercentView off, so the current step message is drawn in place of a
            // number.
            e.DisplayText = this.currentWorkStep;
        }

        private void chkSubmitImages_CheckedChanged(object sender, EventArgs e)
        {
            this.integerInputTelegramSize.Properties.MaxValue = ((this.chkSubmitImages.Checked) ? 50 : 400);
        }

        private void frmSyncWebOPAC_CancelLongRunningOperation(object sender, EventArgs args)
        {
            // Raised by the base form when the user cancels the busy operation; it only sets the
            // stop flag on the current instance.
            if (this.syncClass != null)
                this.syncClass.CancelWorkerProcess = true;
        }

        private void cmdInitializeDatabase_Click(object sender, EventArgs e)
        {
            try
            {


                if (VeldaLinMessageBox.Show(this, "Die Zieldatenbank wird zurückgesetzt, und alle Mediendaten werden gelöscht. Wollen Sie fortfahren?", "Wichtiger Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Runs synchronously on the UI thread after a Yes answer, using the current
                    // field values rather than the saved settings and with anonymizing off.
                    SyncClass _sync = new SyncClass(this.txtKey.Text,
                        this.txtUrl.Text,
                        this.chkAusleiheAlsVormerkung.Checked,
                        false,
                        this.chkSubmitImages.Checked,
                        false);
                    _sync.ClearDatabaseCompletely();

                    VeldaLinMessageBox.Show(this, "Datenbank erfolgreich zurückgesetzt!", "Erfolg", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex,
                        false,
                        "Fehler beim Initialisieren der Datenbank",
                        false,
                        "&OK",
                        "");
            }
        }

        private void cmdConnectionTest_Click(object sender, EventArgs e)
        {
            try
            {

                {
                    SyncClass _sync = new SyncClass(this.txtKey.Text,
                        this.txtUrl.Text,
                        this.chkAusleiheAlsVormerkung.Checked,
                        false,
                        this.chkSubmitImages.Checked,
                        false);

                    // A false result shows the failure message; exceptions go to the error handler
                    // instead.
                    if (_sync.CheckConnection())
                    {
                        VeldaLinMessageBox.Show(this, "Datenbankverbindung erfolgreich getestet!", "Test erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        VeldaLinMessageBox.Show(this, "Datenbankverbindung konnte nicht hergestellt werden!", "Test fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex,
                        false,
                        "Fehler beim Testen der Verbindung",
                        false,
                        "&OK",
                        "");
            }
        }

        private void cmdInstallLicense_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeldaLin.BaseLib.webOPAC.SyncClass.ValidateAndInstallLicense(this.txtLicenseKey.Text))
                {
                    this.groupControl1.Visible = false;
                    // Fixes the form at the designer's minimum size of 444 by 439, removing the
                    // extra height added for the license group and preventing any further
                    // resizing.
                    this.MinimumSize = this.Size = this.MaximumSize = new System.Drawing.Size(444, 439);
                     
                    VeldaLinMessageBox.Show(this, "Die Lizenz wurde erfolgreich aktiviert!", "Lizenz installiert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    VeldaLinMessageBox.Show(this, "Die Lizenz konnte nicht aktiviert werden!", "Lizenz nicht installiert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.HandleCatchedException(ex,
                        false,
                        "Fehler beim Installieren der Lizenz",
                        false,
                        "&OK",
                        "");
            }
        }

    }
}
