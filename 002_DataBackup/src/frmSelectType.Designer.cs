namespace DataBackup
{
    partial class frmSelectType
    {
        /// <summary>
        /// Designervariable.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectType));
            backupHeader = new VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl();
            checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            cmdOK = new DevExpress.XtraEditors.SimpleButton();
            cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit2.Properties).BeginInit();
            SuspendLayout();
            // 
            // backupHeader
            // 
            backupHeader.BackColor = System.Drawing.Color.White;
            backupHeader.Dock = System.Windows.Forms.DockStyle.Top;
            backupHeader.HeaderImage = (System.Drawing.Image)resources.GetObject("backupHeader.HeaderImage");
            backupHeader.HeaderText = "Durchzuführende Aktion auswählen";
            backupHeader.Location = new System.Drawing.Point(0, 0);
            backupHeader.Name = "backupHeader";
            backupHeader.Size = new System.Drawing.Size(368, 36);
            backupHeader.TabIndex = 0;
            // 
            // checkEdit1
            // 
            checkEdit1.EditValue = true;
            checkEdit1.Location = new System.Drawing.Point(12, 42);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = "Bestehende VeldaLin-Daten sichern";
            checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio05;
            checkEdit1.Properties.RadioGroupIndex = 0;
            checkEdit1.Size = new System.Drawing.Size(201, 19);
            checkEdit1.TabIndex = 1;
            // 
            // checkEdit2
            // 
            checkEdit2.Location = new System.Drawing.Point(12, 93);
            checkEdit2.Name = "checkEdit2";
            checkEdit2.Properties.Caption = "Daten aus einer Datensicherung wiederherstellen";
            checkEdit2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio05;
            checkEdit2.Properties.RadioGroupIndex = 0;
            checkEdit2.Size = new System.Drawing.Size(289, 19);
            checkEdit2.TabIndex = 2;
            checkEdit2.TabStop = false;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(30, 65);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(305, 13);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Erstellt eine Datensicherung der in VeldaLin enthaltenen Daten.";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(30, 116);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(243, 13);
            labelControl2.TabIndex = 4;
            labelControl2.Text = "Stellt eine bestehende Datensicherung wieder her.";
            // 
            // cmdOK
            // 
            cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            cmdOK.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdOK.ImageOptions.Image");
            cmdOK.Location = new System.Drawing.Point(297, 152);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(59, 25);
            cmdOK.TabIndex = 5;
            cmdOK.Text = "&OK";
            cmdOK.Click += new System.EventHandler(cmdOK_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdCancel.ImageOptions.Image");
            cmdCancel.Location = new System.Drawing.Point(203, 152);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(88, 25);
            cmdCancel.TabIndex = 6;
            cmdCancel.Text = "&Abbrechen";
            // 
            // frmSelectType
            // 
            AcceptButton = cmdOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(368, 189);
            Controls.Add(cmdCancel);
            Controls.Add(cmdOK);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(checkEdit2);
            Controls.Add(checkEdit1);
            Controls.Add(backupHeader);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(384, 228);
            Name = "frmSelectType";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Aktionsauswahl";
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit2.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl backupHeader;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
    }
}
