namespace VeldaLin.Settings.Container
{
    partial class setDarstellung
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setDarstellung));
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.comWindowStyle = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowTasksList = new DevExpress.XtraEditors.CheckEdit();
            this.chkWelcomePage = new DevExpress.XtraEditors.CheckEdit();
            this.chkHideAutorVerlag = new DevExpress.XtraEditors.CheckEdit();
            this.chkDisableNaviFilter = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.chkGridViewNavigator = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaveLayoutMachineWide = new DevExpress.XtraEditors.CheckEdit();
            this.chkFastScrollEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowBenutzerbarcodeAsID = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseExistingMediaWindowForSearch = new DevExpress.XtraEditors.CheckEdit();
            this.chkMedienlisteFiltern = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.chkShowOverduesInTaskList = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comWindowStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTasksList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWelcomePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideAutorVerlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableNaviFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridViewNavigator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveLayoutMachineWide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFastScrollEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowBenutzerbarcodeAsID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExistingMediaWindowForSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedienlisteFiltern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOverduesInTaskList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comWindowStyle);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.chkShowTasksList);
            this.groupBox1.Controls.Add(this.chkWelcomePage);
            this.groupBox1.Controls.Add(this.chkHideAutorVerlag);
            this.groupBox1.Controls.Add(this.chkDisableNaviFilter);
            this.groupBox1.Name = "groupBox1";
            // 
            // comWindowStyle
            // 
            resources.ApplyResources(this.comWindowStyle, "comWindowStyle");
            this.comWindowStyle.Name = "comWindowStyle";
            this.comWindowStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comWindowStyle.Properties.Buttons"))))});
            this.comWindowStyle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("comWindowStyle.Properties.Columns"), resources.GetString("comWindowStyle.Properties.Columns1"))});
            this.comWindowStyle.Properties.DisplayMember = "DisplayName";
            this.comWindowStyle.Properties.ValueMember = "StyleName";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // chkShowTasksList
            // 
            resources.ApplyResources(this.chkShowTasksList, "chkShowTasksList");
            this.chkShowTasksList.Name = "chkShowTasksList";
            this.chkShowTasksList.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkShowTasksList.Properties.Appearance.BackColor")));
            this.chkShowTasksList.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowTasksList.Properties.Caption = resources.GetString("chkShowTasksList.Properties.Caption");
            // 
            // chkWelcomePage
            // 
            resources.ApplyResources(this.chkWelcomePage, "chkWelcomePage");
            this.chkWelcomePage.Name = "chkWelcomePage";
            this.chkWelcomePage.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkWelcomePage.Properties.Appearance.BackColor")));
            this.chkWelcomePage.Properties.Appearance.Options.UseBackColor = true;
            this.chkWelcomePage.Properties.Caption = resources.GetString("chkWelcomePage.Properties.Caption");
            // 
            // chkHideAutorVerlag
            // 
            resources.ApplyResources(this.chkHideAutorVerlag, "chkHideAutorVerlag");
            this.chkHideAutorVerlag.Name = "chkHideAutorVerlag";
            this.chkHideAutorVerlag.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkHideAutorVerlag.Properties.Appearance.BackColor")));
            this.chkHideAutorVerlag.Properties.Appearance.Options.UseBackColor = true;
            this.chkHideAutorVerlag.Properties.Caption = resources.GetString("chkHideAutorVerlag.Properties.Caption");
            // 
            // chkDisableNaviFilter
            // 
            resources.ApplyResources(this.chkDisableNaviFilter, "chkDisableNaviFilter");
            this.chkDisableNaviFilter.Name = "chkDisableNaviFilter";
            this.chkDisableNaviFilter.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkDisableNaviFilter.Properties.Appearance.BackColor")));
            this.chkDisableNaviFilter.Properties.Appearance.Options.UseBackColor = true;
            this.chkDisableNaviFilter.Properties.Caption = resources.GetString("chkDisableNaviFilter.Properties.Caption");
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.chkGridViewNavigator);
            this.groupBox2.Controls.Add(this.chkSaveLayoutMachineWide);
            this.groupBox2.Controls.Add(this.chkFastScrollEnabled);
            this.groupBox2.Controls.Add(this.chkShowBenutzerbarcodeAsID);
            this.groupBox2.Controls.Add(this.chkUseExistingMediaWindowForSearch);
            this.groupBox2.Name = "groupBox2";
            // 
            // chkGridViewNavigator
            // 
            resources.ApplyResources(this.chkGridViewNavigator, "chkGridViewNavigator");
            this.chkGridViewNavigator.Name = "chkGridViewNavigator";
            this.chkGridViewNavigator.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkGridViewNavigator.Properties.Appearance.BackColor")));
            this.chkGridViewNavigator.Properties.Appearance.Options.UseBackColor = true;
            this.chkGridViewNavigator.Properties.Caption = resources.GetString("chkGridViewNavigator.Properties.Caption");
            // 
            // chkSaveLayoutMachineWide
            // 
            resources.ApplyResources(this.chkSaveLayoutMachineWide, "chkSaveLayoutMachineWide");
            this.chkSaveLayoutMachineWide.Name = "chkSaveLayoutMachineWide";
            this.chkSaveLayoutMachineWide.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkSaveLayoutMachineWide.Properties.Appearance.BackColor")));
            this.chkSaveLayoutMachineWide.Properties.Appearance.Options.UseBackColor = true;
            this.chkSaveLayoutMachineWide.Properties.Caption = resources.GetString("chkSaveLayoutMachineWide.Properties.Caption");
            // 
            // chkFastScrollEnabled
            // 
            resources.ApplyResources(this.chkFastScrollEnabled, "chkFastScrollEnabled");
            this.chkFastScrollEnabled.Name = "chkFastScrollEnabled";
            this.chkFastScrollEnabled.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkFastScrollEnabled.Properties.Appearance.BackColor")));
            this.chkFastScrollEnabled.Properties.Appearance.Options.UseBackColor = true;
            this.chkFastScrollEnabled.Properties.Caption = resources.GetString("chkFastScrollEnabled.Properties.Caption");
            // 
            // chkShowBenutzerbarcodeAsID
            // 
            resources.ApplyResources(this.chkShowBenutzerbarcodeAsID, "chkShowBenutzerbarcodeAsID");
            this.chkShowBenutzerbarcodeAsID.Name = "chkShowBenutzerbarcodeAsID";
            this.chkShowBenutzerbarcodeAsID.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkShowBenutzerbarcodeAsID.Properties.Appearance.BackColor")));
            this.chkShowBenutzerbarcodeAsID.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowBenutzerbarcodeAsID.Properties.Caption = resources.GetString("chkShowBenutzerbarcodeAsID.Properties.Caption");
            // 
            // chkUseExistingMediaWindowForSearch
            // 
            resources.ApplyResources(this.chkUseExistingMediaWindowForSearch, "chkUseExistingMediaWindowForSearch");
            this.chkUseExistingMediaWindowForSearch.Name = "chkUseExistingMediaWindowForSearch";
            this.chkUseExistingMediaWindowForSearch.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkUseExistingMediaWindowForSearch.Properties.Appearance.BackColor")));
            this.chkUseExistingMediaWindowForSearch.Properties.Appearance.Options.UseBackColor = true;
            this.chkUseExistingMediaWindowForSearch.Properties.Caption = resources.GetString("chkUseExistingMediaWindowForSearch.Properties.Caption");
            // 
            // chkMedienlisteFiltern
            // 
            resources.ApplyResources(this.chkMedienlisteFiltern, "chkMedienlisteFiltern");
            this.chkMedienlisteFiltern.Name = "chkMedienlisteFiltern";
            this.chkMedienlisteFiltern.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkMedienlisteFiltern.Properties.Appearance.BackColor")));
            this.chkMedienlisteFiltern.Properties.Appearance.Options.UseBackColor = true;
            this.chkMedienlisteFiltern.Properties.Caption = resources.GetString("chkMedienlisteFiltern.Properties.Caption");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkShowOverduesInTaskList);
            this.groupBox3.Controls.Add(this.chkMedienlisteFiltern);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            // 
            // chkShowOverduesInTaskList
            // 
            resources.ApplyResources(this.chkShowOverduesInTaskList, "chkShowOverduesInTaskList");
            this.chkShowOverduesInTaskList.Name = "chkShowOverduesInTaskList";
            this.chkShowOverduesInTaskList.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("chkShowOverduesInTaskList.Properties.Appearance.BackColor")));
            this.chkShowOverduesInTaskList.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowOverduesInTaskList.Properties.Caption = resources.GetString("chkShowOverduesInTaskList.Properties.Caption");
            // 
            // setDarstellung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "setDarstellung";
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comWindowStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTasksList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWelcomePage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideAutorVerlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableNaviFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGridViewNavigator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveLayoutMachineWide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFastScrollEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowBenutzerbarcodeAsID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExistingMediaWindowForSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedienlisteFiltern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOverduesInTaskList.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.CheckEdit chkHideAutorVerlag;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.CheckEdit chkMedienlisteFiltern;
        private DevExpress.XtraEditors.CheckEdit chkUseExistingMediaWindowForSearch;
        private DevExpress.XtraEditors.CheckEdit chkDisableNaviFilter;
        private DevExpress.XtraEditors.CheckEdit chkWelcomePage;
        private DevExpress.XtraEditors.CheckEdit chkShowBenutzerbarcodeAsID;
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private DevExpress.XtraEditors.CheckEdit chkShowTasksList;
        private DevExpress.XtraEditors.CheckEdit chkFastScrollEnabled;
        private DevExpress.XtraEditors.CheckEdit chkShowOverduesInTaskList;
        private DevExpress.XtraEditors.CheckEdit chkSaveLayoutMachineWide;
        private DevExpress.XtraEditors.CheckEdit chkGridViewNavigator;
        private DevExpress.XtraEditors.LookUpEdit comWindowStyle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
