namespace VeldaLin.Settings.Container
{
    partial class setAntolin
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setAntolin));
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chkAntolinAbgleichAktiv = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.progressDownloadStatus = new DevExpress.XtraEditors.ProgressBarControl();
            this.cmdReloadAntolinFile = new DevExpress.XtraEditors.SimpleButton();
            this.lblLastAbgleichDatum = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.progressAbgleich = new DevExpress.XtraEditors.ProgressBarControl();
            this.cmdReSync = new DevExpress.XtraEditors.SimpleButton();
            this.progressReset = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAntolinAbgleichAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressDownloadStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressAbgleich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressReset.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAntolinAbgleichAktiv);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            // 
            // chkAntolinAbgleichAktiv
            // 
            resources.ApplyResources(this.chkAntolinAbgleichAktiv, "chkAntolinAbgleichAktiv");
            this.chkAntolinAbgleichAktiv.Name = "chkAntolinAbgleichAktiv";
            this.chkAntolinAbgleichAktiv.Properties.Caption = resources.GetString("chkAntolinAbgleichAktiv.Properties.Caption");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.progressDownloadStatus);
            this.groupControl1.Controls.Add(this.cmdReloadAntolinFile);
            this.groupControl1.Controls.Add(this.lblLastAbgleichDatum);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // progressDownloadStatus
            // 
            resources.ApplyResources(this.progressDownloadStatus, "progressDownloadStatus");
            this.progressDownloadStatus.Name = "progressDownloadStatus";
            // 
            // cmdReloadAntolinFile
            // 
            resources.ApplyResources(this.cmdReloadAntolinFile, "cmdReloadAntolinFile");
            this.cmdReloadAntolinFile.Name = "cmdReloadAntolinFile";
            this.cmdReloadAntolinFile.Click += new System.EventHandler(this.cmdReloadAntolinFile_Click);
            // 
            // lblLastAbgleichDatum
            // 
            resources.ApplyResources(this.lblLastAbgleichDatum, "lblLastAbgleichDatum");
            this.lblLastAbgleichDatum.Name = "lblLastAbgleichDatum";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.progressReset);
            this.groupControl2.Controls.Add(this.simpleButton1);
            this.groupControl2.Controls.Add(this.progressAbgleich);
            this.groupControl2.Controls.Add(this.cmdReSync);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // progressAbgleich
            // 
            resources.ApplyResources(this.progressAbgleich, "progressAbgleich");
            this.progressAbgleich.Name = "progressAbgleich";
            // 
            // cmdReSync
            // 
            resources.ApplyResources(this.cmdReSync, "cmdReSync");
            this.cmdReSync.Name = "cmdReSync";
            this.cmdReSync.Click += new System.EventHandler(this.cmdReSync_Click);
            // 
            // progressReset
            // 
            resources.ApplyResources(this.progressReset, "progressReset");
            this.progressReset.Name = "progressReset";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // setAntolin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "setAntolin";
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAntolinAbgleichAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressDownloadStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressAbgleich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressReset.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.CheckEdit chkAntolinAbgleichAktiv;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblLastAbgleichDatum;
        private DevExpress.XtraEditors.SimpleButton cmdReloadAntolinFile;
        private DevExpress.XtraEditors.ProgressBarControl progressDownloadStatus;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ProgressBarControl progressAbgleich;
        private DevExpress.XtraEditors.SimpleButton cmdReSync;
        private DevExpress.XtraEditors.ProgressBarControl progressReset;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
