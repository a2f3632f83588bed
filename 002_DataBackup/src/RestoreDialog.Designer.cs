namespace DataBackup
{
    partial class RestoreDialog
    {
        /// <summary>
        /// Designervariable
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_service != null)
                {
                    _service.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreDialog));
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label1 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            btnBrowseFolder = new DevExpress.XtraEditors.SimpleButton();
            chkActiveDatabaseAfterRestore = new DevExpress.XtraEditors.CheckEdit();
            cmdBeginRestore = new DevExpress.XtraEditors.SimpleButton();
            cmdCloseBackup = new DevExpress.XtraEditors.SimpleButton();
            txtRestorePath = new DevExpress.XtraEditors.TextEdit();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkActiveDatabaseAfterRestore.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRestorePath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.White;
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(-8, -1);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(438, 103);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label1.Appearance.Options.UseTextOptions = true;
            label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            label1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            label1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label1.Location = new System.Drawing.Point(10, 108);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(401, 53);
            label1.TabIndex = 1;
            label1.Text = resources.GetString("label1.Text");
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(10, 169);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 13);
            label2.TabIndex = 2;
            label2.Text = "Sicherungsdatei:";
            //
            // btnBrowseFolder
            // 
            btnBrowseFolder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnBrowseFolder.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnBrowseFolder.ImageOptions.Image");
            btnBrowseFolder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnBrowseFolder.Location = new System.Drawing.Point(387, 167);
            btnBrowseFolder.Name = "btnBrowseFolder";
            btnBrowseFolder.Size = new System.Drawing.Size(24, 20);
            btnBrowseFolder.TabIndex = 4;
            btnBrowseFolder.Click += new System.EventHandler(btnBrowseFolder_Click);
            // 
            // chkActiveDatabaseAfterRestore
            // 
            chkActiveDatabaseAfterRestore.EditValue = true;
            chkActiveDatabaseAfterRestore.Location = new System.Drawing.Point(10, 204);
            chkActiveDatabaseAfterRestore.Name = "chkActiveDatabaseAfterRestore";
            chkActiveDatabaseAfterRestore.Properties.Caption = "Gesicherte Datenbank nach Wiederherstellung aktivieren";
            chkActiveDatabaseAfterRestore.Size = new System.Drawing.Size(300, 19);
            chkActiveDatabaseAfterRestore.TabIndex = 6;
            // 
            // cmdBeginRestore
            // 
            cmdBeginRestore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmdBeginRestore.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdBeginRestore.ImageOptions.Image");
            cmdBeginRestore.Location = new System.Drawing.Point(243, 285);
            cmdBeginRestore.Name = "cmdBeginRestore";
            cmdBeginRestore.Size = new System.Drawing.Size(168, 35);
            cmdBeginRestore.TabIndex = 8;
            cmdBeginRestore.Text = "Wiederherstellung &starten";
            cmdBeginRestore.Click += new System.EventHandler(cmdBeginRestore_Click);
            // 
            // cmdCloseBackup
            // 
            cmdCloseBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmdCloseBackup.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdCloseBackup.ImageOptions.Image");
            cmdCloseBackup.Location = new System.Drawing.Point(10, 285);
            cmdCloseBackup.Name = "cmdCloseBackup";
            cmdCloseBackup.Size = new System.Drawing.Size(154, 35);
            cmdCloseBackup.TabIndex = 9;
            cmdCloseBackup.Text = "Datensicherung &beenden";
            cmdCloseBackup.Click += new System.EventHandler(cmdCloseBackup_Click);
            // 
            // txtRestorePath
            // 
            txtRestorePath.EditValue = "";
            txtRestorePath.Location = new System.Drawing.Point(101, 167);
            txtRestorePath.Name = "txtRestorePath";
            txtRestorePath.Size = new System.Drawing.Size(280, 20);
            txtRestorePath.TabIndex = 10;
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(10, 246);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.Stopped = true;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(401, 23);
            marqueeProgressBarControl1.TabIndex = 11;
            // 
            // RestoreDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(425, 332);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(txtRestorePath);
            Controls.Add(cmdCloseBackup);
            Controls.Add(cmdBeginRestore);
            Controls.Add(chkActiveDatabaseAfterRestore);
            Controls.Add(btnBrowseFolder);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(pictureBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(441, 371);
            Name = "RestoreDialog";
            PreventClosingIfBusy = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "VeldaLin Datenwiederherstellung";
            WorkingStatusChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dWorkingStatusChanged(RestoreDialog_WorkingStatusChanged);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkActiveDatabaseAfterRestore.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRestorePath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton btnBrowseFolder;
        private DevExpress.XtraEditors.CheckEdit chkActiveDatabaseAfterRestore;
        private DevExpress.XtraEditors.SimpleButton cmdBeginRestore;
        private DevExpress.XtraEditors.SimpleButton cmdCloseBackup;
        private DevExpress.XtraEditors.TextEdit txtRestorePath;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
    }
}
