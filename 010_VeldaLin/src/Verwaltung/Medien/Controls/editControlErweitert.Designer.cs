namespace VeldaLin.Verwaltung.Medien.Controls
{
    partial class editControlErweitert
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (_filterDialog != null)
            {
                _filterDialog.OnGetObjects -= FilterDialogOnOnGetObjects;
                _filterDialog.Dispose();
                _filterDialog = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editControlErweitert));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupWeitereEigenschaften = new DevExpress.XtraEditors.GroupControl();
            this.chkUserCheckbox2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkUserCheckbox4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkUserCheckbox3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkLabelled = new DevExpress.XtraEditors.CheckEdit();
            this.chkVorgemerkt2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowInOPAC = new DevExpress.XtraEditors.CheckEdit();
            this.chkGelesen = new DevExpress.XtraEditors.CheckEdit();
            this.chkNichtAusleihbar = new DevExpress.XtraEditors.CheckEdit();
            this.chkUserCheckbox1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkVerlust = new DevExpress.XtraEditors.CheckEdit();
            this.chkStatusNeu = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnschaffungGeplant = new DevExpress.XtraEditors.CheckEdit();
            this.chkStatusBeschädigt = new DevExpress.XtraEditors.CheckEdit();
            this.chkHandstück = new DevExpress.XtraEditors.CheckEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupVerknüpfung = new DevExpress.XtraEditors.GroupControl();
            this.cmdOpenFileLink = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctxLinkToFile = new DevExpress.XtraBars.BarButtonItem();
            this.ctxLinkToFolder = new DevExpress.XtraBars.BarButtonItem();
            this.ctxLinkToWeb = new DevExpress.XtraBars.BarButtonItem();
            this.ctxLinkClear = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtURL = new DevExpress.XtraEditors.ButtonEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.groupSprachen = new DevExpress.XtraEditors.GroupControl();
            this.cmdSpracheDefault = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSpracheHinzufügen = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSpracheEntfernen = new DevExpress.XtraEditors.SimpleButton();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.sprachenCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.dataSession = new DevExpress.Xpo.Session(this.components);
            this.gridSprachen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKürzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.bookRating = new VeldaLin.BaseLib.Controls.RatingControl();
            this.usersRating = new VeldaLin.BaseLib.Controls.RatingControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            ((System.ComponentModel.ISupportInitialize)(this.groupWeitereEigenschaften)).BeginInit();
            this.groupWeitereEigenschaften.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCheckbox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCheckbox4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCheckbox3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVorgemerkt2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInOPAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGelesen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNichtAusleihbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCheckbox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerlust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatusNeu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnschaffungGeplant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatusBeschädigt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHandstück.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerknüpfung)).BeginInit();
            this.groupVerknüpfung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSprachen)).BeginInit();
            this.groupSprachen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprachenCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSprachen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupWeitereEigenschaften
            // 
            this.groupWeitereEigenschaften.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.groupWeitereEigenschaften.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupWeitereEigenschaften, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupWeitereEigenschaften, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.groupWeitereEigenschaften.Controls.Add(this.chkUserCheckbox2);
            this.groupWeitereEigenschaften.Controls.Add(this.chkUserCheckbox4);
            this.groupWeitereEigenschaften.Controls.Add(this.chkUserCheckbox3);
            this.groupWeitereEigenschaften.Controls.Add(this.chkLabelled);
            this.groupWeitereEigenschaften.Controls.Add(this.chkVorgemerkt2);
            this.groupWeitereEigenschaften.Controls.Add(this.chkShowInOPAC);
            this.groupWeitereEigenschaften.Controls.Add(this.chkGelesen);
            this.groupWeitereEigenschaften.Controls.Add(this.chkNichtAusleihbar);
            this.groupWeitereEigenschaften.Controls.Add(this.chkUserCheckbox1);
            this.groupWeitereEigenschaften.Controls.Add(this.chkVerlust);
            this.groupWeitereEigenschaften.Controls.Add(this.chkStatusNeu);
            this.groupWeitereEigenschaften.Controls.Add(this.chkAnschaffungGeplant);
            this.groupWeitereEigenschaften.Controls.Add(this.chkStatusBeschädigt);
            this.groupWeitereEigenschaften.Controls.Add(this.chkHandstück);
            this.groupWeitereEigenschaften.Location = new System.Drawing.Point(0, 0);
            this.groupWeitereEigenschaften.Name = "groupWeitereEigenschaften";
            this.groupWeitereEigenschaften.Size = new System.Drawing.Size(313, 176);
            this.groupWeitereEigenschaften.TabIndex = 3;
            this.groupWeitereEigenschaften.Text = "Weitere Eigenschaften";
            // 
            // chkUserCheckbox2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkUserCheckbox2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkUserCheckbox2, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkUserCheckbox2, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkUserCheckbox2, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkUserCheckbox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkUserCheckbox2.Location = new System.Drawing.Point(165, 126);
            this.chkUserCheckbox2.Name = "chkUserCheckbox2";
            this.chkUserCheckbox2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUserCheckbox2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkUserCheckbox2.Properties.Appearance.Options.UseBackColor = true;
            this.chkUserCheckbox2.Properties.Appearance.Options.UseFont = true;
            this.chkUserCheckbox2.Properties.Caption = "Benutzer-Checkbox 2";
            this.chkUserCheckbox2.Size = new System.Drawing.Size(128, 19);
            this.chkUserCheckbox2.TabIndex = 17;
            this.chkUserCheckbox2.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkUserCheckbox4
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkUserCheckbox4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkUserCheckbox4, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkUserCheckbox4, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkUserCheckbox4, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkUserCheckbox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkUserCheckbox4.Location = new System.Drawing.Point(165, 146);
            this.chkUserCheckbox4.Name = "chkUserCheckbox4";
            this.chkUserCheckbox4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUserCheckbox4.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkUserCheckbox4.Properties.Appearance.Options.UseBackColor = true;
            this.chkUserCheckbox4.Properties.Appearance.Options.UseFont = true;
            this.chkUserCheckbox4.Properties.Caption = "Benutzer-Checkbox 4";
            this.chkUserCheckbox4.Size = new System.Drawing.Size(128, 19);
            this.chkUserCheckbox4.TabIndex = 9;
            this.chkUserCheckbox4.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkUserCheckbox3
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkUserCheckbox3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkUserCheckbox3, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkUserCheckbox3, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkUserCheckbox3, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkUserCheckbox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkUserCheckbox3.Location = new System.Drawing.Point(18, 146);
            this.chkUserCheckbox3.Name = "chkUserCheckbox3";
            this.chkUserCheckbox3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUserCheckbox3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkUserCheckbox3.Properties.Appearance.Options.UseBackColor = true;
            this.chkUserCheckbox3.Properties.Appearance.Options.UseFont = true;
            this.chkUserCheckbox3.Properties.Caption = "Benutzer-Checkbox 3";
            this.chkUserCheckbox3.Size = new System.Drawing.Size(128, 19);
            this.chkUserCheckbox3.TabIndex = 10;
            this.chkUserCheckbox3.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkLabelled
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkLabelled, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkLabelled, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkLabelled, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkLabelled, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkLabelled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkLabelled.Location = new System.Drawing.Point(165, 86);
            this.chkLabelled.Name = "chkLabelled";
            this.chkLabelled.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkLabelled.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkLabelled.Properties.Appearance.Options.UseBackColor = true;
            this.chkLabelled.Properties.Appearance.Options.UseFont = true;
            this.chkLabelled.Properties.Caption = "Etikett gedruckt";
            this.chkLabelled.Size = new System.Drawing.Size(101, 19);
            this.chkLabelled.TabIndex = 13;
            this.chkLabelled.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkVorgemerkt2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkVorgemerkt2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkVorgemerkt2, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkVorgemerkt2, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkVorgemerkt2, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkVorgemerkt2.Enabled = false;
            this.chkVorgemerkt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkVorgemerkt2.Location = new System.Drawing.Point(165, 66);
            this.chkVorgemerkt2.Name = "chkVorgemerkt2";
            this.chkVorgemerkt2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkVorgemerkt2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkVorgemerkt2.Properties.Appearance.Options.UseBackColor = true;
            this.chkVorgemerkt2.Properties.Appearance.Options.UseFont = true;
            this.chkVorgemerkt2.Properties.Caption = "Vorgemerkt";
            this.chkVorgemerkt2.Size = new System.Drawing.Size(80, 19);
            this.chkVorgemerkt2.TabIndex = 2;
            this.chkVorgemerkt2.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkShowInOPAC
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkShowInOPAC, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkShowInOPAC, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkShowInOPAC, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkShowInOPAC, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkShowInOPAC.EditValue = true;
            this.chkShowInOPAC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkShowInOPAC.Location = new System.Drawing.Point(18, 86);
            this.chkShowInOPAC.Name = "chkShowInOPAC";
            this.chkShowInOPAC.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowInOPAC.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkShowInOPAC.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowInOPAC.Properties.Appearance.Options.UseFont = true;
            this.chkShowInOPAC.Properties.Caption = "Im webOPAC zeigen";
            this.chkShowInOPAC.Size = new System.Drawing.Size(123, 19);
            this.chkShowInOPAC.TabIndex = 3;
            this.chkShowInOPAC.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkGelesen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkGelesen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkGelesen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkGelesen, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkGelesen, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkGelesen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkGelesen.Location = new System.Drawing.Point(165, 46);
            this.chkGelesen.Name = "chkGelesen";
            this.chkGelesen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkGelesen.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkGelesen.Properties.Appearance.Options.UseBackColor = true;
            this.chkGelesen.Properties.Appearance.Options.UseFont = true;
            this.chkGelesen.Properties.Caption = "Gelesen";
            this.chkGelesen.Size = new System.Drawing.Size(65, 19);
            this.chkGelesen.TabIndex = 1;
            this.chkGelesen.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkNichtAusleihbar
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkNichtAusleihbar, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkNichtAusleihbar, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkNichtAusleihbar, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkNichtAusleihbar, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkNichtAusleihbar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkNichtAusleihbar.Location = new System.Drawing.Point(165, 26);
            this.chkNichtAusleihbar.Name = "chkNichtAusleihbar";
            this.chkNichtAusleihbar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkNichtAusleihbar.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkNichtAusleihbar.Properties.Appearance.Options.UseBackColor = true;
            this.chkNichtAusleihbar.Properties.Appearance.Options.UseFont = true;
            this.chkNichtAusleihbar.Properties.Caption = "Nicht ausleihbar";
            this.chkNichtAusleihbar.Size = new System.Drawing.Size(102, 19);
            this.chkNichtAusleihbar.TabIndex = 0;
            this.chkNichtAusleihbar.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkUserCheckbox1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkUserCheckbox1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkUserCheckbox1, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkUserCheckbox1, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkUserCheckbox1, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkUserCheckbox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkUserCheckbox1.Location = new System.Drawing.Point(18, 126);
            this.chkUserCheckbox1.Name = "chkUserCheckbox1";
            this.chkUserCheckbox1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUserCheckbox1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkUserCheckbox1.Properties.Appearance.Options.UseBackColor = true;
            this.chkUserCheckbox1.Properties.Appearance.Options.UseFont = true;
            this.chkUserCheckbox1.Properties.Caption = "Benutzer-Checkbox 1";
            this.chkUserCheckbox1.Size = new System.Drawing.Size(128, 19);
            this.chkUserCheckbox1.TabIndex = 8;
            this.chkUserCheckbox1.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkVerlust
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkVerlust, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkVerlust, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkVerlust, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkVerlust, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkVerlust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkVerlust.Location = new System.Drawing.Point(18, 66);
            this.chkVerlust.Name = "chkVerlust";
            this.chkVerlust.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkVerlust.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkVerlust.Properties.Appearance.Options.UseBackColor = true;
            this.chkVerlust.Properties.Appearance.Options.UseFont = true;
            this.chkVerlust.Properties.Caption = "Verlust";
            this.chkVerlust.Size = new System.Drawing.Size(58, 19);
            this.chkVerlust.TabIndex = 2;
            this.chkVerlust.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkStatusNeu
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkStatusNeu, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkStatusNeu, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkStatusNeu, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkStatusNeu, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkStatusNeu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkStatusNeu.Location = new System.Drawing.Point(18, 46);
            this.chkStatusNeu.Name = "chkStatusNeu";
            this.chkStatusNeu.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkStatusNeu.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkStatusNeu.Properties.Appearance.Options.UseBackColor = true;
            this.chkStatusNeu.Properties.Appearance.Options.UseFont = true;
            this.chkStatusNeu.Properties.Caption = "Medium Neu";
            this.chkStatusNeu.Size = new System.Drawing.Size(86, 19);
            this.chkStatusNeu.TabIndex = 1;
            this.chkStatusNeu.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkAnschaffungGeplant
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkAnschaffungGeplant, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkAnschaffungGeplant, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkAnschaffungGeplant, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkAnschaffungGeplant, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkAnschaffungGeplant.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAnschaffungGeplant.Location = new System.Drawing.Point(165, 106);
            this.chkAnschaffungGeplant.Name = "chkAnschaffungGeplant";
            this.chkAnschaffungGeplant.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAnschaffungGeplant.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAnschaffungGeplant.Properties.Appearance.Options.UseBackColor = true;
            this.chkAnschaffungGeplant.Properties.Appearance.Options.UseFont = true;
            this.chkAnschaffungGeplant.Properties.Caption = "Anschaffung geplant";
            this.chkAnschaffungGeplant.Size = new System.Drawing.Size(124, 19);
            this.chkAnschaffungGeplant.TabIndex = 7;
            this.chkAnschaffungGeplant.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkStatusBeschädigt
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkStatusBeschädigt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkStatusBeschädigt, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkStatusBeschädigt, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkStatusBeschädigt, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkStatusBeschädigt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkStatusBeschädigt.Location = new System.Drawing.Point(18, 26);
            this.chkStatusBeschädigt.Name = "chkStatusBeschädigt";
            this.chkStatusBeschädigt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkStatusBeschädigt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkStatusBeschädigt.Properties.Appearance.Options.UseBackColor = true;
            this.chkStatusBeschädigt.Properties.Appearance.Options.UseFont = true;
            this.chkStatusBeschädigt.Properties.Caption = "Medium beschädigt";
            this.chkStatusBeschädigt.Size = new System.Drawing.Size(118, 19);
            this.chkStatusBeschädigt.TabIndex = 0;
            this.chkStatusBeschädigt.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // chkHandstück
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkHandstück, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkHandstück, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkHandstück, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkHandstück, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.chkHandstück.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkHandstück.Location = new System.Drawing.Point(18, 106);
            this.chkHandstück.Name = "chkHandstück";
            this.chkHandstück.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkHandstück.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkHandstück.Properties.Appearance.Options.UseBackColor = true;
            this.chkHandstück.Properties.Appearance.Options.UseFont = true;
            this.chkHandstück.Properties.Caption = "Handstück";
            this.chkHandstück.Size = new System.Drawing.Size(78, 19);
            this.chkHandstück.TabIndex = 6;
            this.chkHandstück.CheckedChanged += new System.EventHandler(this.ControlDataChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupVerknüpfung
            // 
            this.groupVerknüpfung.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.groupVerknüpfung.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupVerknüpfung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupVerknüpfung, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.groupVerknüpfung.Controls.Add(this.cmdOpenFileLink);
            this.groupVerknüpfung.Controls.Add(this.txtURL);
            this.groupVerknüpfung.Controls.Add(this.label4);
            this.groupVerknüpfung.Location = new System.Drawing.Point(0, 244);
            this.groupVerknüpfung.Name = "groupVerknüpfung";
            this.groupVerknüpfung.Size = new System.Drawing.Size(569, 53);
            this.groupVerknüpfung.TabIndex = 4;
            this.groupVerknüpfung.Text = "Verknüpfung";
            // 
            // cmdOpenFileLink
            // 
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdOpenFileLink, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdOpenFileLink, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdOpenFileLink, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdOpenFileLink, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdOpenFileLink, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdOpenFileLink, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdOpenFileLink, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdOpenFileLink, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.cmdOpenFileLink.DropDownControl = this.popupMenu1;
            this.cmdOpenFileLink.Location = new System.Drawing.Point(524, 24);
            this.cmdOpenFileLink.Name = "cmdOpenFileLink";
            this.cmdOpenFileLink.Size = new System.Drawing.Size(40, 23);
            this.cmdOpenFileLink.TabIndex = 11;
            this.cmdOpenFileLink.Text = "...";
            this.cmdOpenFileLink.Click += new System.EventHandler(this.cmdOpenFileLink_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxLinkToFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxLinkToFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxLinkToWeb, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxLinkClear, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // ctxLinkToFile
            // 
            this.ctxLinkToFile.Caption = "Verknüpfung zu Datei...";
            this.ctxLinkToFile.Glyph = ((System.Drawing.Image)(resources.GetObject("ctxLinkToFile.Glyph")));
            this.ctxLinkToFile.Id = 0;
            this.ctxLinkToFile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ctxLinkToFile.LargeGlyph")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxLinkToFile, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxLinkToFile, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxLinkToFile, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxLinkToFile, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.ctxLinkToFile.Name = "ctxLinkToFile";
            this.ctxLinkToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateFileLink_ItemClick);
            // 
            // ctxLinkToFolder
            // 
            this.ctxLinkToFolder.Caption = "Verknpüfung zu Ordner...";
            this.ctxLinkToFolder.Glyph = ((System.Drawing.Image)(resources.GetObject("ctxLinkToFolder.Glyph")));
            this.ctxLinkToFolder.Id = 1;
            this.ctxLinkToFolder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ctxLinkToFolder.LargeGlyph")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxLinkToFolder, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxLinkToFolder, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxLinkToFolder, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxLinkToFolder, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.ctxLinkToFolder.Name = "ctxLinkToFolder";
            this.ctxLinkToFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateFileLink_ItemClick);
            // 
            // ctxLinkToWeb
            // 
            this.ctxLinkToWeb.Caption = "Verknüpfung zu Internetadresse...";
            this.ctxLinkToWeb.Glyph = ((System.Drawing.Image)(resources.GetObject("ctxLinkToWeb.Glyph")));
            this.ctxLinkToWeb.Id = 2;
            this.ctxLinkToWeb.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ctxLinkToWeb.LargeGlyph")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxLinkToWeb, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxLinkToWeb, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxLinkToWeb, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxLinkToWeb, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.ctxLinkToWeb.Name = "ctxLinkToWeb";
            this.ctxLinkToWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateFileLink_ItemClick);
            // 
            // ctxLinkClear
            // 
            this.ctxLinkClear.Caption = "Verknüpfung löschen";
            this.ctxLinkClear.Glyph = ((System.Drawing.Image)(resources.GetObject("ctxLinkClear.Glyph")));
            this.ctxLinkClear.Id = 3;
            this.ctxLinkClear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ctxLinkClear.LargeGlyph")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxLinkClear, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxLinkClear, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxLinkClear, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxLinkClear, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.ctxLinkClear.Name = "ctxLinkClear";
            this.ctxLinkClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateFileLink_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ctxLinkToFile,
            this.ctxLinkToFolder,
            this.ctxLinkToWeb,
            this.ctxLinkClear});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(569, 0);
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 305);
            this.barDockControlBottom.Size = new System.Drawing.Size(569, 0);
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 305);
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(569, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 305);
            // 
            // txtURL
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtURL, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtURL, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtURL, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtURL, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.txtURL.Location = new System.Drawing.Point(92, 25);
            this.txtURL.Name = "txtURL";
            this.txtURL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtURL.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Dokument / Webseite öffnen", null, null, true)});
            this.txtURL.Properties.NullValuePrompt = "Keine Verknüpfung hinterlegt!";
            this.txtURL.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtURL.Size = new System.Drawing.Size(428, 22);
            this.txtURL.TabIndex = 10;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtURL, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtURL, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtURL, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.txtURL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtURL_ButtonClick);
            this.txtURL.TextChanged += new System.EventHandler(this.txtURL_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label4, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(15, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 23);
            this.label4.TabIndex = 6;
            this.label4.Text = "Verknüpfung:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupSprachen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupSprachen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupSprachen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.groupSprachen.Controls.Add(this.cmdSpracheDefault);
            this.groupSprachen.Controls.Add(this.cmdSpracheHinzufügen);
            this.groupSprachen.Controls.Add(this.cmdSpracheEntfernen);
            this.groupSprachen.Controls.Add(this.mainGrid);
            this.groupSprachen.Location = new System.Drawing.Point(319, 0);
            this.groupSprachen.Name = "groupSprachen";
            this.groupSprachen.Size = new System.Drawing.Size(250, 176);
            this.groupSprachen.TabIndex = 5;
            this.groupSprachen.Text = "Dem Medium zugewiesene Sprachen";
            // 
            // cmdSpracheDefault
            // 
            this.cmdSpracheDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdSpracheDefault, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdSpracheDefault, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdSpracheDefault, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdSpracheDefault, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdSpracheDefault, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdSpracheDefault, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdSpracheDefault, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdSpracheDefault, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.cmdSpracheDefault.Enabled = false;
            this.cmdSpracheDefault.Image = Symbole.DotGreen;
            this.cmdSpracheDefault.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSpracheDefault.Location = new System.Drawing.Point(5, 145);
            this.cmdSpracheDefault.Name = "cmdSpracheDefault";
            this.cmdSpracheDefault.Size = new System.Drawing.Size(97, 23);
            this.cmdSpracheDefault.TabIndex = 11;
            this.cmdSpracheDefault.Text = "Hauptsprache";
            this.cmdSpracheDefault.Click += new System.EventHandler(this.cmdSpracheDefault_Click);
            // 
            // cmdSpracheHinzufügen
            // 
            this.cmdSpracheHinzufügen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdSpracheHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdSpracheHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdSpracheHinzufügen, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdSpracheHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdSpracheHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdSpracheHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdSpracheHinzufügen, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdSpracheHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.cmdSpracheHinzufügen.Image = Symbole.Plus;
            this.cmdSpracheHinzufügen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSpracheHinzufügen.Location = new System.Drawing.Point(193, 145);
            this.cmdSpracheHinzufügen.Name = "cmdSpracheHinzufügen";
            this.cmdSpracheHinzufügen.Size = new System.Drawing.Size(23, 23);
            this.cmdSpracheHinzufügen.TabIndex = 10;
            this.cmdSpracheHinzufügen.Click += new System.EventHandler(this.cmdSpracheHinzufügen_Click);
            // 
            // cmdSpracheEntfernen
            // 
            this.cmdSpracheEntfernen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdSpracheEntfernen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdSpracheEntfernen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdSpracheEntfernen, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdSpracheEntfernen, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdSpracheEntfernen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdSpracheEntfernen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdSpracheEntfernen, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdSpracheEntfernen, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.cmdSpracheEntfernen.Enabled = false;
            this.cmdSpracheEntfernen.Image = Symbole.Abbrechen;
            this.cmdSpracheEntfernen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSpracheEntfernen.Location = new System.Drawing.Point(222, 145);
            this.cmdSpracheEntfernen.Name = "cmdSpracheEntfernen";
            this.cmdSpracheEntfernen.Size = new System.Drawing.Size(23, 23);
            this.cmdSpracheEntfernen.TabIndex = 9;
            this.cmdSpracheEntfernen.Click += new System.EventHandler(this.cmdSpracheEntfernen_Click);
            // 
            // mainGrid
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGrid, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGrid, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.DataSource = this.sprachenCollection;
            this.mainGrid.Location = new System.Drawing.Point(5, 24);
            this.mainGrid.MainView = this.gridSprachen;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.mainGrid.Size = new System.Drawing.Size(240, 114);
            this.mainGrid.TabIndex = 0;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSprachen});
            // 
            // sprachenCollection
            // 
            this.sprachenCollection.AllowRemove = true;
            this.sprachenCollection.DefaultSorting = "Sprache.Name";
            this.sprachenCollection.DeleteObjectOnRemove = true;
            this.sprachenCollection.DisplayableProperties = "Sprache.Name;Sprache.Kürzel;Sprache.Bilddatei;ID;Sprache.ImageData;Hauptsprache";
            this.sprachenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboSpracheBook);
            this.sprachenCollection.Session = this.dataSession;
            // 
            // dataSession
            // 
            this.dataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.dataSession.TrackPropertiesModifications = false;
            // 
            // gridSprachen
            // 
            this.gridSprachen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colKürzel,
            this.colID,
            this.gridColumn1});
            this.gridSprachen.GridControl = this.mainGrid;
            this.gridSprachen.Name = "gridSprachen";
            this.gridSprachen.OptionsBehavior.Editable = false;
            this.gridSprachen.OptionsDetail.EnableMasterViewMode = false;
            this.gridSprachen.OptionsSelection.MultiSelect = true;
            this.gridSprachen.OptionsView.ShowGroupPanel = false;
            this.gridSprachen.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridSprachen_RowStyle);
            this.gridSprachen.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridSprachen_SelectionChanged);
            this.gridSprachen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridSprachen_CustomUnboundColumnData);
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Sprache.Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 87;
            // 
            // colKürzel
            // 
            this.colKürzel.Caption = "Kürzel";
            this.colKürzel.FieldName = "Sprache.Kürzel";
            this.colKürzel.Name = "colKürzel";
            this.colKürzel.Visible = true;
            this.colKürzel.VisibleIndex = 1;
            this.colKürzel.Width = 91;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowShowHide = false;
            this.colID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Haupt";
            this.gridColumn1.FieldName = "Hauptsprache";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // groupControl1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupControl1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupControl1, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.groupControl1.Controls.Add(this.bookRating);
            this.groupControl1.Location = new System.Drawing.Point(0, 182);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(313, 56);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Bewertung des Mediums";
            this.toolTipController1.SetToolTipIconType(this.groupControl1, DevExpress.Utils.ToolTipIconType.Information);
            // 
            // bookRating
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.bookRating, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.bookRating, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.bookRating, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.bookRating, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.bookRating.Location = new System.Drawing.Point(104, 28);
            this.bookRating.Name = "bookRating";
            this.bookRating.Rating = 0;
            this.bookRating.Size = new System.Drawing.Size(105, 19);
            this.bookRating.TabIndex = 11;
            this.toolTipController1.SetToolTipIconType(this.bookRating, DevExpress.Utils.ToolTipIconType.Information);
            this.bookRating.ViewOnly = true;
            // 
            // usersRating
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.usersRating, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.usersRating, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.usersRating, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.usersRating, VeldaLin.Data.XPO.SecurityUserRight.Read);
            this.usersRating.Location = new System.Drawing.Point(73, 28);
            this.usersRating.Name = "usersRating";
            this.usersRating.Rating = 0;
            this.usersRating.Size = new System.Drawing.Size(105, 19);
            this.usersRating.TabIndex = 12;
            this.usersRating.ViewOnly = false;
            this.usersRating.RatingClick += new VeldaLin.BaseLib.Controls.RatingControl.dRatingClick(this.usersRating_RatingClick);
            // 
            // groupControl2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupControl2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupControl2, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.groupControl2.Controls.Add(this.usersRating);
            this.groupControl2.Location = new System.Drawing.Point(319, 182);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(250, 56);
            this.groupControl2.TabIndex = 15;
            this.groupControl2.Text = "Bewertung abgeben";
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = null;
            this.securityMenuExtender1.Parent = null;
            // 
            // editControlErweitert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.LIZENZ_FREI);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupSprachen);
            this.Controls.Add(this.groupVerknüpfung);
            this.Controls.Add(this.groupWeitereEigenschaften);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "editControlErweitert";
            this.Size = new System.Drawing.Size(569, 305);
            ((System.ComponentModel.ISupportInitialize)(this.groupWeitereEigenschaften)).EndInit();
            this.groupWeitereEigenschaften.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCheckbox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCheckbox4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCheckbox3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVorgemerkt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInOPAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGelesen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNichtAusleihbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserCheckbox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerlust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatusNeu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnschaffungGeplant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatusBeschädigt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHandstück.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerknüpfung)).EndInit();
            this.groupVerknüpfung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSprachen)).EndInit();
            this.groupSprachen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sprachenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSprachen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupWeitereEigenschaften;
        private DevExpress.XtraEditors.CheckEdit chkUserCheckbox2;
        private DevExpress.XtraEditors.CheckEdit chkUserCheckbox4;
        private DevExpress.XtraEditors.CheckEdit chkUserCheckbox3;
        private DevExpress.XtraEditors.CheckEdit chkLabelled;
        private DevExpress.XtraEditors.CheckEdit chkVorgemerkt2;
        private DevExpress.XtraEditors.CheckEdit chkShowInOPAC;
        private DevExpress.XtraEditors.CheckEdit chkGelesen;
        private DevExpress.XtraEditors.CheckEdit chkNichtAusleihbar;
        private DevExpress.XtraEditors.CheckEdit chkUserCheckbox1;
        private DevExpress.XtraEditors.CheckEdit chkVerlust;
        private DevExpress.XtraEditors.CheckEdit chkStatusNeu;
        private DevExpress.XtraEditors.CheckEdit chkAnschaffungGeplant;
        private DevExpress.XtraEditors.CheckEdit chkStatusBeschädigt;
        private DevExpress.XtraEditors.CheckEdit chkHandstück;
        private DevExpress.XtraEditors.GroupControl groupVerknüpfung;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.GroupControl groupSprachen;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSprachen;
        private DevExpress.Xpo.XPServerCollectionSource sprachenCollection;
        private DevExpress.Xpo.Session dataSession;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colKürzel;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton cmdSpracheHinzufügen;
        private DevExpress.XtraEditors.SimpleButton cmdSpracheEntfernen;
        private DevExpress.XtraEditors.SimpleButton cmdSpracheDefault;
        private DevExpress.XtraEditors.ButtonEdit txtURL;
        private DevExpress.XtraEditors.DropDownButton cmdOpenFileLink;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem ctxLinkToFile;
        private DevExpress.XtraBars.BarButtonItem ctxLinkToFolder;
        private DevExpress.XtraBars.BarButtonItem ctxLinkToWeb;
        private DevExpress.XtraBars.BarButtonItem ctxLinkClear;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private BaseLib.Controls.RatingControl bookRating;
        private BaseLib.Controls.RatingControl usersRating;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;


    }
}
