/*
 * Shows a dialog for a tracked exception in which the user can add comments and, with consent, a
 * contact mail address. Sending starts a background thread that passes the exception, the comments
 * and the BaseLibLogger log file to MantisWrapper.SendErrorReport. The thread locks the controls
 * while it works and unlocks them afterwards. Closing the dialog ends the whole process, and
 * disposing it deletes the file named by FileToScreenshot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.ErrorHandling.Dialog
{
    public class frmMantisTracker : VeldaLinBaseForm
    {
        /// <summary>
        /// Checked and set only in the FormClosing handler.
        /// </summary>
        private bool exited;
        private IContainer components;
        private GroupBox groupBox2;
        private SimpleButton cmdClose;
        private PictureBox pictureBox1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private MemoEdit txtComments;
        private CheckEdit chkSendMailAddress;
        private TextEdit txtContactMail;
        private SimpleButton cmdSendReport;

        public frmMantisTracker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the send button is used, because SendReport reads its Message and
        /// ToString without a null check.
        /// </summary>
        public Exception TrackedException { get; set; }

        /// <summary>
        /// Path of a file that Dispose deletes; nothing else in the form reads it.
        /// </summary>
        public string FileToScreenshot { get; set; }

        /// <summary>
        /// Sendet den Fehlerbericht zusammen mit der Logdatei des BaseLibLogger!
        /// </summary>
        private void SendReport()
        {
            // The work runs on a background thread so the form stays responsive, and IsBackground
            // means this thread alone does not keep the process alive.
            new Thread(
                () =>
                    {
                        var lastIssueId = "";
                        var sent = false;
                        try
                        {
                            StartWorkingProgress("Fehlerbericht wird übertragen", true, true);
                            // Controls are changed through SafeInvokeContext because this code
                            // runs off the UI thread; disabling them stops a second send or a
                            // close during the transfer.
                            SafeInvokeContext.ExecuteThreadSafe(
                                delegate
                                    {
                                        cmdSendReport.Enabled = false;
                                        cmdClose.Enabled = false;
                                        txtComments.Enabled = false;
                                        chkSendMailAddress.Enabled = false;
                                        txtContactMail.Enabled = false;
                                    });

                            Thread.Sleep(1500);
                            // The report carries only the logger's file as an attachment.
                            var files = new List<string> {Singleton.Manager.BaseLibLogger.FileName};
                            // The exception message becomes the subject. The body is the user's
                            // comment, or the full exception text with stack trace when the
                            // comment box is empty. The mail address is passed only when the
                            // consent box is checked, otherwise an empty string.
                            lastIssueId = MantisWrapper.SendErrorReport(TrackedException.Message,
                                                                       string.IsNullOrEmpty(txtComments.Text)
                                                                           ? TrackedException.ToString()
                                                                           : txtComments.Text, files,
                                                                       MantisWrapper.Crash,
                                                                       chkSendMailAddress.Checked ? txtContactMail.Text : "");
                            // Set only after SendErrorReport returns without throwing, so the
                            // success message box appears only for a completed send.
                            sent = true;
                        }
                        catch (Exception ex)
                        {
                            // A failed send is only logged; the user sees no error, just
                            // re-enabled controls.
                            Singleton.Manager.LogError("frmMantisTracker", "SendReport", ex);
                        }
                        finally
                        {
                            StopWorkingProgress("Fehlerbericht wird übertragen");
                            SafeInvokeContext.ExecuteThreadSafe(
                                delegate
                                    {
                                        cmdSendReport.Enabled = true;
                                        cmdClose.Enabled = true;
                                        txtComments.Enabled = true;
                                        chkSendMailAddress.Enabled = true;
                                        // Restores the same rule as
                                        // chkSendMailAddress_CheckedChanged, so an unchecked
                                        // consent box leaves the mail field locked.
                                        txtContactMail.Enabled = chkSendMailAddress.Checked;
                                        if (sent)
                                        {
                                            VeldaLinMessageBox.Show("Der Fehlerbericht wurde erfolgreich übertragen und bekam die ID-Nummer " + lastIssueId + " zugewiesen. Bitte geben Sie diese ID-Nummer an, wenn Sie uns zu einem Fehler weitere Daten per Mail senden wollen.",
                                                                   "Fehlerbericht übertragen", MessageBoxButtons.OK,
                                                                   MessageBoxIcon.Information);
                                        }
                                    });
                        }
                    })
            {IsBackground = true, Priority = ThreadPriority.BelowNormal}.Start();
        }

        private void cmdDontSend_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMantisTracker_Load(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            SendReport();
        }

        private void frmMantisTracker_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close, by button, Escape or the window frame, terminates the process with exit
            // code 1 unless exited is already true.
            if (exited) return;
            Environment.Exit(1);
            exited = true;
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Errors from the delete, such as a missing file or a null path, are swallowed so that
            // disposal always continues.
            try
            {
                File.Delete(FileToScreenshot);
            }
            catch (Exception)
            {

            }
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmMantisTracker));
            groupBox2 = new GroupBox();
            cmdSendReport = new SimpleButton();
            cmdClose = new SimpleButton();
            pictureBox1 = new PictureBox();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            txtComments = new MemoEdit();
            chkSendMailAddress = new CheckEdit();
            txtContactMail = new TextEdit();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)txtComments.Properties).BeginInit();
            ((ISupportInitialize)chkSendMailAddress.Properties).BeginInit();
            ((ISupportInitialize)txtContactMail.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(cmdSendReport);
            groupBox2.Controls.Add(cmdClose);
            groupBox2.Location = new Point(-29, 408);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(499, 82);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            // 
            // cmdSendReport
            // 
            cmdSendReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdSendReport.Image = (Image)resources.GetObject("cmdSendReport.Image");
            cmdSendReport.Location = new Point(374, 20);
            cmdSendReport.Name = "cmdSendReport";
            cmdSendReport.Size = new Size(84, 25);
            cmdSendReport.TabIndex = 1;
            cmdSendReport.Text = "&Senden";
            cmdSendReport.Click += simpleButton1_Click;
            // 
            // cmdClose
            // 
            cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.Image = (Image)resources.GetObject("cmdClose.Image");
            cmdClose.Location = new Point(41, 20);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(84, 25);
            cmdClose.TabIndex = 0;
            cmdClose.Text = "&Schließen";
            cmdClose.Click += cmdDontSend_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(53, 49);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl1.Location = new Point(82, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(285, 13);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Wir entschuldigen uns für die Unannehmlichkeiten!";
            // 
            // labelControl2
            // 
            labelControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            labelControl2.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            labelControl2.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelControl2.Location = new Point(82, 48);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(347, 137);
            labelControl2.TabIndex = 4;
            labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl3.Location = new Point(12, 197);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(74, 13);
            labelControl3.TabIndex = 5;
            labelControl3.Text = "Kommentare";
            // 
            // txtComments
            // 
            txtComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtComments.Location = new Point(12, 216);
            txtComments.Name = "txtComments";
            txtComments.Size = new Size(417, 124);
            txtComments.TabIndex = 6;
            // 
            // chkSendMailAddress
            // 
            chkSendMailAddress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkSendMailAddress.Location = new Point(12, 356);
            chkSendMailAddress.Name = "chkSendMailAddress";
            chkSendMailAddress.Properties.Caption = "Wir dürfen Sie kontaktieren, wenn wir weitere Informationen benötigen";
            chkSendMailAddress.Size = new Size(377, 19);
            chkSendMailAddress.TabIndex = 7;
            chkSendMailAddress.CheckedChanged += chkSendMailAddress_CheckedChanged;
            // 
            // txtContactMail
            // 
            txtContactMail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtContactMail.Enabled = false;
            txtContactMail.Location = new Point(27, 381);
            txtContactMail.Name = "txtContactMail";
            txtContactMail.Size = new Size(402, 20);
            txtContactMail.TabIndex = 8;
            // 
            // frmMantisTracker
            // 
            AcceptButton = cmdSendReport;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = cmdClose;
            ClientSize = new Size(440, 465);
            Controls.Add(txtContactMail);
            Controls.Add(chkSendMailAddress);
            Controls.Add(txtComments);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(pictureBox1);
            Controls.Add(groupBox2);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(456, 504);
            Name = "frmMantisTracker";
            PreventClosingIfBusy = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VeldaLin Fehlerberichts-Report";
            FormClosing += frmMantisTracker_FormClosing;
            Load += frmMantisTracker_Load;
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)txtComments.Properties).EndInit();
            ((ISupportInitialize)chkSendMailAddress.Properties).EndInit();
            ((ISupportInitialize)txtContactMail.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// The mail field is editable only while consent is checked; InitializeComponent starts it
        /// disabled.
        /// </summary>
        private void chkSendMailAddress_CheckedChanged(object sender, EventArgs e)
        {
            txtContactMail.Enabled = chkSendMailAddress.Checked;
        }
    }
}
