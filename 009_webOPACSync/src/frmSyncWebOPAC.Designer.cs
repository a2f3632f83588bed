using VeldaLin;

namespace webOPACSync
{
    partial class frmSyncWebOPAC
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSyncWebOPAC));
            this.cmdConvert = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.cmdConnectionTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.progOverall = new DevExpress.XtraEditors.ProgressBarControl();
            this.progStep = new DevExpress.XtraEditors.ProgressBarControl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.chkAnonymize = new DevExpress.XtraEditors.CheckEdit();
            this.integerInputTelegramSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkAusleiheAlsVormerkung = new DevExpress.XtraEditors.CheckEdit();
            this.chkAusleihenAlsAusleihe = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubmitImages = new DevExpress.XtraEditors.CheckEdit();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.cmdInitializeDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmdInstallLicense = new DevExpress.XtraEditors.SimpleButton();
            this.txtLicenseKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progOverall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnonymize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputTelegramSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAusleiheAlsVormerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAusleihenAlsAusleihe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubmitImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseKey.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdConvert
            // 
            this.cmdConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdConvert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdConvert.ImageOptions.Image")));
            this.cmdConvert.Location = new System.Drawing.Point(303, 366);
            this.cmdConvert.Name = "cmdConvert";
            this.cmdConvert.Size = new System.Drawing.Size(114, 25);
            this.cmdConvert.TabIndex = 1;
            this.cmdConvert.Text = "Synchronisieren";
            this.cmdConvert.Click += new System.EventHandler(this.cmdConvert_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.ImageOptions.Image")));
            this.cmdCancel.Location = new System.Drawing.Point(11, 366);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(114, 25);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "&Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtUrl
            // 
            this.txtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUrl.EditValue = "http://localhost/webopac";
            this.txtUrl.Location = new System.Drawing.Point(77, 30);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(315, 20);
            this.txtUrl.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdConnectionTest);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.txtKey);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtUrl);
            this.groupBox1.Location = new System.Drawing.Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 89);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.Text = "Synchronisierungsoptionen";
            // 
            // cmdConnectionTest
            // 
            this.cmdConnectionTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdConnectionTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdConnectionTest.ImageOptions.Image")));
            this.cmdConnectionTest.Location = new System.Drawing.Point(317, 55);
            this.cmdConnectionTest.Name = "cmdConnectionTest";
            this.cmdConnectionTest.Size = new System.Drawing.Size(75, 23);
            this.cmdConnectionTest.TabIndex = 5;
            this.cmdConnectionTest.Text = "&Testen";
            this.cmdConnectionTest.Click += new System.EventHandler(this.cmdConnectionTest_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Schlüssel:";
            // 
            // txtKey
            // 
            this.txtKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKey.EditValue = "YOUR_SYNC_KEY";
            this.txtKey.Location = new System.Drawing.Point(77, 56);
            this.txtKey.Name = "txtKey";
            this.txtKey.Properties.UseSystemPasswordChar = true;
            this.txtKey.Size = new System.Drawing.Size(235, 20);
            this.txtKey.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Adresse:";
            // 
            // progOverall
            // 
            this.progOverall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progOverall.Location = new System.Drawing.Point(11, 296);
            this.progOverall.Name = "progOverall";
            this.progOverall.Properties.FlowAnimationEnabled = true;
            this.progOverall.Size = new System.Drawing.Size(406, 28);
            this.progOverall.TabIndex = 7;
            // 
            // progStep
            // 
            this.progStep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progStep.Location = new System.Drawing.Point(11, 330);
            this.progStep.Name = "progStep";
            this.progStep.Properties.FlowAnimationEnabled = true;
            this.progStep.Properties.PercentView = false;
            this.progStep.Size = new System.Drawing.Size(406, 28);
            this.progStep.TabIndex = 8;
            this.progStep.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progStep_CustomDisplayText);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chkAnonymize);
            this.groupBox2.Controls.Add(this.integerInputTelegramSize);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.chkAusleiheAlsVormerkung);
            this.groupBox2.Controls.Add(this.chkAusleihenAlsAusleihe);
            this.groupBox2.Controls.Add(this.chkSubmitImages);
            this.groupBox2.Location = new System.Drawing.Point(11, 107);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(406, 180);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.Text = "Erweiterte Einstellungen";
            // 
            // chkAnonymize
            // 
            this.chkAnonymize.Location = new System.Drawing.Point(15, 59);
            this.chkAnonymize.Name = "chkAnonymize";
            this.chkAnonymize.Properties.Caption = "Anonymisieren";
            this.chkAnonymize.Size = new System.Drawing.Size(100, 19);
            this.chkAnonymize.TabIndex = 8;
            // 
            // integerInputTelegramSize
            // 
            this.integerInputTelegramSize.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.integerInputTelegramSize.Location = new System.Drawing.Point(292, 148);
            this.integerInputTelegramSize.Name = "integerInputTelegramSize";
            this.integerInputTelegramSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.integerInputTelegramSize.Properties.IsFloatValue = false;
            this.integerInputTelegramSize.Properties.Mask.EditMask = "N00";
            this.integerInputTelegramSize.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.integerInputTelegramSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.integerInputTelegramSize.Size = new System.Drawing.Size(100, 20);
            this.integerInputTelegramSize.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 151);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(131, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Maximale Telegrammgröße:";
            // 
            // chkAusleiheAlsVormerkung
            // 
            this.chkAusleiheAlsVormerkung.Location = new System.Drawing.Point(15, 119);
            this.chkAusleiheAlsVormerkung.Name = "chkAusleiheAlsVormerkung";
            this.chkAusleiheAlsVormerkung.Properties.Caption = "Ausleihe als Vormerkung übernehmen";
            this.chkAusleiheAlsVormerkung.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkAusleiheAlsVormerkung.Properties.RadioGroupIndex = 0;
            this.chkAusleiheAlsVormerkung.Size = new System.Drawing.Size(315, 19);
            this.chkAusleiheAlsVormerkung.TabIndex = 5;
            this.chkAusleiheAlsVormerkung.TabStop = false;
            // 
            // chkAusleihenAlsAusleihe
            // 
            this.chkAusleihenAlsAusleihe.EditValue = true;
            this.chkAusleihenAlsAusleihe.Location = new System.Drawing.Point(15, 94);
            this.chkAusleihenAlsAusleihe.Name = "chkAusleihenAlsAusleihe";
            this.chkAusleihenAlsAusleihe.Properties.Caption = "Ausleihen als Ausleihe übernehmen";
            this.chkAusleihenAlsAusleihe.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkAusleihenAlsAusleihe.Properties.RadioGroupIndex = 0;
            this.chkAusleihenAlsAusleihe.Size = new System.Drawing.Size(315, 19);
            this.chkAusleihenAlsAusleihe.TabIndex = 4;
            // 
            // chkSubmitImages
            // 
            this.chkSubmitImages.EditValue = true;
            this.chkSubmitImages.Location = new System.Drawing.Point(15, 34);
            this.chkSubmitImages.Name = "chkSubmitImages";
            this.chkSubmitImages.Properties.Caption = "Bilddateien mit Mediendaten übertragen";
            this.chkSubmitImages.Size = new System.Drawing.Size(233, 19);
            this.chkSubmitImages.TabIndex = 3;
            this.chkSubmitImages.CheckedChanged += new System.EventHandler(this.chkSubmitImages_CheckedChanged);
            // 
            // cmdInitializeDatabase
            // 
            this.cmdInitializeDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdInitializeDatabase.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdInitializeDatabase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdInitializeDatabase.ImageOptions.Image")));
            this.cmdInitializeDatabase.Location = new System.Drawing.Point(148, 366);
            this.cmdInitializeDatabase.Name = "cmdInitializeDatabase";
            this.cmdInitializeDatabase.Size = new System.Drawing.Size(133, 25);
            this.cmdInitializeDatabase.TabIndex = 10;
            this.cmdInitializeDatabase.Text = "Datenbank leeren";
            this.cmdInitializeDatabase.Click += new System.EventHandler(this.cmdInitializeDatabase_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.cmdInstallLicense);
            this.groupControl1.Controls.Add(this.txtLicenseKey);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(11, 293);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(406, 66);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "Lizenz aktivieren";
            this.groupControl1.Visible = false;
            // 
            // cmdInstallLicense
            // 
            this.cmdInstallLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdInstallLicense.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdInstallLicense.ImageOptions.Image")));
            this.cmdInstallLicense.Location = new System.Drawing.Point(317, 29);
            this.cmdInstallLicense.Name = "cmdInstallLicense";
            this.cmdInstallLicense.Size = new System.Drawing.Size(75, 23);
            this.cmdInstallLicense.TabIndex = 6;
            this.cmdInstallLicense.Text = "&Prüfen";
            this.cmdInstallLicense.Click += new System.EventHandler(this.cmdInstallLicense_Click);
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicenseKey.Location = new System.Drawing.Point(105, 30);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(207, 20);
            this.txtLicenseKey.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Lizenzschlüssel:";
            // 
            // frmSyncWebOPAC
            // 
            this.AcceptButton = this.cmdConvert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(428, 400);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.cmdInitializeDatabase);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.progStep);
            this.Controls.Add(this.progOverall);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdConvert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpKeyword = "SynchronisiereneineswebOPAC.htm";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(444, 439);
            this.Name = "frmSyncWebOPAC";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VeldaLin webOPAC Übertragung";
            this.CancelLongRunningOperation += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dCancelOperationChanged(this.frmSyncWebOPAC_CancelLongRunningOperation);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSyncWebOPAC_FormClosing);
            this.Shown += new System.EventHandler(this.frmSyncWebOPAC_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progOverall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnonymize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputTelegramSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAusleiheAlsVormerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAusleihenAlsAusleihe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubmitImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseKey.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cmdConvert;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraEditors.ProgressBarControl progOverall;
        private DevExpress.XtraEditors.ProgressBarControl progStep;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.CheckEdit chkSubmitImages;
        private DevExpress.XtraEditors.CheckEdit chkAusleiheAlsVormerkung;
        private DevExpress.XtraEditors.CheckEdit chkAusleihenAlsAusleihe;
        private DevExpress.XtraEditors.SimpleButton cmdInitializeDatabase;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton cmdConnectionTest;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtLicenseKey;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton cmdInstallLicense;
        private DevExpress.XtraEditors.SpinEdit integerInputTelegramSize;
        private DevExpress.XtraEditors.CheckEdit chkAnonymize;



    }
}
