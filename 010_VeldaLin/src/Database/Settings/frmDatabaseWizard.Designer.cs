namespace VeldaLin.Database.Settings
{
    partial class frmDatabaseWizard
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseWizard));
            this.mainWizard = new DevExpress.XtraWizard.WizardControl();
            this.wizardPagePropertyGrid = new DevExpress.XtraWizard.WizardPage();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageSelectDbType = new DevExpress.XtraWizard.WizardPage();
            this.rdMySQL = new DevExpress.XtraEditors.CheckEdit();
            this.rdMSSQL = new DevExpress.XtraEditors.CheckEdit();
            this.lblSqlServer = new DevExpress.XtraEditors.LabelControl();
            this.lblMySqlServer = new DevExpress.XtraEditors.LabelControl();
            this.rdAccessDatabase = new DevExpress.XtraEditors.CheckEdit();
            this.lblAccessDatabase = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.wizardPagePropertyGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            this.wizardPageSelectDbType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdMySQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdMSSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdAccessDatabase.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.Controls.Add(this.wizardPagePropertyGrid);
            this.mainWizard.Controls.Add(this.welcomePage);
            this.mainWizard.Controls.Add(this.wizardPageSelectDbType);
            this.mainWizard.Controls.Add(this.completionWizardPage1);
            this.mainWizard.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mainWizard, "mainWizard");
            this.mainWizard.HeaderImage = ((System.Drawing.Image)(resources.GetObject("mainWizard.HeaderImage")));
            this.mainWizard.Image = ((System.Drawing.Image)(resources.GetObject("mainWizard.Image")));
            this.mainWizard.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mainWizard.ImageWidth = 128;
            this.mainWizard.Name = "mainWizard";
            this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.wizardPageSelectDbType,
            this.wizardPagePropertyGrid,
            this.completionWizardPage1});
            this.mainWizard.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.mainWizard_SelectedPageChanging);
            this.mainWizard.FinishClick += new System.ComponentModel.CancelEventHandler(this.mainWizard_FinishClick);
            this.mainWizard.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.mainWizard_HelpClick);
            // 
            // wizardPagePropertyGrid
            // 
            this.wizardPagePropertyGrid.AllowNext = false;
            this.wizardPagePropertyGrid.Controls.Add(this.propertyGridControl1);
            resources.ApplyResources(this.wizardPagePropertyGrid, "wizardPagePropertyGrid");
            this.wizardPagePropertyGrid.Name = "wizardPagePropertyGrid";
            // 
            // propertyGridControl1
            // 
            resources.ApplyResources(this.propertyGridControl1, "propertyGridControl1");
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.RowChanged += new DevExpress.XtraVerticalGrid.Events.RowChangedEventHandler(this.propertyGridControl1_RowChanged);
            this.propertyGridControl1.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl1_CellValueChanged);
            this.propertyGridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.propertyGridControl1_KeyDown);
            // 
            // welcomePage
            // 
            resources.ApplyResources(this.welcomePage, "welcomePage");
            this.welcomePage.Name = "welcomePage";
            // 
            // wizardPageSelectDbType
            // 
            this.wizardPageSelectDbType.Controls.Add(this.rdMySQL);
            this.wizardPageSelectDbType.Controls.Add(this.rdMSSQL);
            this.wizardPageSelectDbType.Controls.Add(this.lblSqlServer);
            this.wizardPageSelectDbType.Controls.Add(this.lblMySqlServer);
            this.wizardPageSelectDbType.Controls.Add(this.rdAccessDatabase);
            this.wizardPageSelectDbType.Controls.Add(this.lblAccessDatabase);
            resources.ApplyResources(this.wizardPageSelectDbType, "wizardPageSelectDbType");
            this.wizardPageSelectDbType.Name = "wizardPageSelectDbType";
            // 
            // rdMySQL
            // 
            resources.ApplyResources(this.rdMySQL, "rdMySQL");
            this.rdMySQL.Name = "rdMySQL";
            this.rdMySQL.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdMySQL.Properties.Appearance.Font")));
            this.rdMySQL.Properties.Appearance.Options.UseFont = true;
            this.rdMySQL.Properties.Caption = resources.GetString("rdMySQL.Properties.Caption");
            this.rdMySQL.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdMySQL.Properties.RadioGroupIndex = 0;
            this.rdMySQL.TabStop = false;
            this.rdMySQL.CheckedChanged += new System.EventHandler(this.providerCheckBoxChanged);
            // 
            // rdMSSQL
            // 
            resources.ApplyResources(this.rdMSSQL, "rdMSSQL");
            this.rdMSSQL.Name = "rdMSSQL";
            this.rdMSSQL.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdMSSQL.Properties.Appearance.Font")));
            this.rdMSSQL.Properties.Appearance.Options.UseFont = true;
            this.rdMSSQL.Properties.Caption = resources.GetString("rdMSSQL.Properties.Caption");
            this.rdMSSQL.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdMSSQL.Properties.RadioGroupIndex = 0;
            this.rdMSSQL.TabStop = false;
            this.rdMSSQL.CheckedChanged += new System.EventHandler(this.providerCheckBoxChanged);
            // 
            // lblSqlServer
            // 
            this.lblSqlServer.Appearance.Options.UseTextOptions = true;
            this.lblSqlServer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblSqlServer, "lblSqlServer");
            this.lblSqlServer.Name = "lblSqlServer";
            // 
            // lblMySqlServer
            // 
            this.lblMySqlServer.Appearance.Options.UseTextOptions = true;
            this.lblMySqlServer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblMySqlServer, "lblMySqlServer");
            this.lblMySqlServer.Name = "lblMySqlServer";
            // 
            // rdAccessDatabase
            // 
            resources.ApplyResources(this.rdAccessDatabase, "rdAccessDatabase");
            this.rdAccessDatabase.Name = "rdAccessDatabase";
            this.rdAccessDatabase.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdAccessDatabase.Properties.Appearance.Font")));
            this.rdAccessDatabase.Properties.Appearance.Options.UseFont = true;
            this.rdAccessDatabase.Properties.Caption = resources.GetString("rdAccessDatabase.Properties.Caption");
            this.rdAccessDatabase.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdAccessDatabase.Properties.RadioGroupIndex = 0;
            this.rdAccessDatabase.CheckedChanged += new System.EventHandler(this.providerCheckBoxChanged);
            // 
            // lblAccessDatabase
            // 
            this.lblAccessDatabase.Appearance.Options.UseTextOptions = true;
            this.lblAccessDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblAccessDatabase, "lblAccessDatabase");
            this.lblAccessDatabase.Name = "lblAccessDatabase";
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // frmDatabaseWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mainWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatabaseWizard";
            this.PreventClosingIfBusy = true;
            this.PreventClosingWithUnsavedChanges = true;
            this.SaveChangesBeforeClose += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dSaveChangedBeforeClose(this.frmDatabaseWizard_SaveChangesBeforeClose);
            this.ValidDataStateChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dValidDataStateChanged(this.frmDatabaseWizard_ValidDataStateChanged);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.wizardPagePropertyGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            this.wizardPageSelectDbType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdMySQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdMSSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdAccessDatabase.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWizard.WizardControl mainWizard;
        private DevExpress.XtraWizard.WizardPage wizardPagePropertyGrid;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectDbType;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraEditors.CheckEdit rdMySQL;
        private DevExpress.XtraEditors.CheckEdit rdMSSQL;
        private DevExpress.XtraEditors.LabelControl lblSqlServer;
        private DevExpress.XtraEditors.LabelControl lblMySqlServer;
        private DevExpress.XtraEditors.CheckEdit rdAccessDatabase;
        private DevExpress.XtraEditors.LabelControl lblAccessDatabase;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
    }
}
