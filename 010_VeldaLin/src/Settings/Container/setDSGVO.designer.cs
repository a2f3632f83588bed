namespace VeldaLin.Settings.Container
{
    partial class setDSGVO
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private DevExpress.XtraEditors.CheckEdit chkHideFinishedAusleihen;
        private DevExpress.XtraEditors.CheckEdit chkDSGVOHintLeiher;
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setDSGVO));
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.chkHideFinishedAusleihen = new DevExpress.XtraEditors.CheckEdit();
            this.chkDSGVOHintLeiher = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideFinishedAusleihen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDSGVOHintLeiher.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkDSGVOHintLeiher);
            this.groupBox3.Controls.Add(this.chkHideFinishedAusleihen);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            // 
            // chkHideFinishedAusleihen
            // 
            resources.ApplyResources(this.chkHideFinishedAusleihen, "chkHideFinishedAusleihen");
            this.chkHideFinishedAusleihen.Name = "chkHideFinishedAusleihen";
            this.chkHideFinishedAusleihen.Properties.Caption = resources.GetString("chkHideFinishedAusleihen.Properties.Caption");
            // 
            // chkDSGVOHintLeiher
            // 
            resources.ApplyResources(this.chkDSGVOHintLeiher, "chkDSGVOHintLeiher");
            this.chkDSGVOHintLeiher.Name = "chkDSGVOHintLeiher";
            this.chkDSGVOHintLeiher.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            // 
            // setDSGVO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Name = "setDSGVO";
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHideFinishedAusleihen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDSGVOHintLeiher.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
