using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Benutzer
{
    internal partial class frmEditSysUser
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditSysUser));
            this.txtVorname = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.mainTab = new DevExpress.XtraTab.XtraTabControl();
            this.superTabItem1 = new DevExpress.XtraTab.XtraTabPage();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMail = new DevExpress.XtraEditors.TextEdit();
            this.superTabItem2 = new DevExpress.XtraTab.XtraTabPage();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirma = new DevExpress.XtraEditors.TextEdit();
            this.txtPLZ = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrt = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.txtStrasse = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.txtFunktion = new DevExpress.XtraEditors.TextEdit();
            this.superTabItem4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctxGuestUser = new DevExpress.XtraBars.BarButtonItem();
            this.ctxVerwalter = new DevExpress.XtraBars.BarButtonItem();
            this.ctxAdministrator = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.superTabItem3 = new DevExpress.XtraTab.XtraTabPage();
            this.lookUpStandort = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.standortCollection = new DevExpress.Xpo.XPCollection(this.components);
            this.DataSession = new DevExpress.Xpo.Session(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKürzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.txtLDAPID = new DevExpress.XtraEditors.TextEdit();
            this.txtLDAPDomain = new DevExpress.XtraEditors.TextEdit();
            this.cmdVordefiniert = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            this.dialogHeaderControl1 = new VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl();
            this.chkHideOtherStandorte = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.txtUserName).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).BeginInit();
            this.mainTab.SuspendLayout();
            this.superTabItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            this.superTabItem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunktion.Properties)).BeginInit();
            this.superTabItem4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.superTabItem3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.standortCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDAPID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDAPDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideOtherStandorte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtVorname
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtVorname, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtVorname, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtVorname, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtVorname, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtVorname, "txtVorname");
            this.txtVorname.Name = "txtVorname";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtVorname, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtVorname, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtVorname, SecurityUserRight.Vollzugriff);
            this.txtVorname.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // txtName
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtName, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtName, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtName, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtName, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtName, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtName, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtName, SecurityUserRight.Vollzugriff);
            this.txtName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // label5
            // 
            this.label5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label5.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label5, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label5, SecurityRightsCategory.None);
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label4.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label4, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label4, SecurityRightsCategory.None);
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtPassword
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtPassword, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtPassword, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtPassword, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtPassword, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtPassword, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtPassword, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtPassword, SecurityUserRight.Vollzugriff);
            this.txtPassword.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // txtUserName
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtUserName, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtUserName, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtUserName, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtUserName, SecurityUserRight.Vollzugriff);
            this.txtUserName.DisableValidation = false;
            this.txtUserName.IsFieldInputRequired = true;
            this.txtUserName.IsFieldInputRequiredWhenEnabled = false;
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Name = "txtUserName";
            ((DevExpress.XtraEditors.ButtonEdit)this.txtUserName).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtUserName.Properties.Buttons"))), resources.GetString("txtUserName.Properties.Buttons1"), ((int)(resources.GetObject("txtUserName.Properties.Buttons2"))), ((bool)(resources.GetObject("txtUserName.Properties.Buttons3"))), ((bool)(resources.GetObject("txtUserName.Properties.Buttons4"))), ((bool)(resources.GetObject("txtUserName.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("txtUserName.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("txtUserName.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("txtUserName.Properties.Buttons8"), resources.GetObject("txtUserName.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("txtUserName.Properties.Buttons10"))), ((bool)(resources.GetObject("txtUserName.Properties.Buttons11"))))});
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtUserName, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtUserName, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtUserName, SecurityUserRight.Vollzugriff);
            this.txtUserName.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Custom;
            this.txtUserName.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.txtUserName_InputValidation);
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // label2
            // 
            this.label2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label2.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label2, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label2, SecurityRightsCategory.None);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label1.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label1, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label1, SecurityRightsCategory.None);
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mainTab
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainTab, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainTab, SecurityRightsCategory.None);
            resources.ApplyResources(this.mainTab, "mainTab");
            this.mainTab.Name = "mainTab";
            this.mainTab.SelectedTabPage = this.superTabItem1;
            this.mainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem4,
            this.superTabItem3});
            this.mainTab.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControl2_SelectedPageChanging);
            // 
            // superTabItem1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.superTabItem1, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.superTabItem1, SecurityRightsCategory.None);
            this.superTabItem1.Controls.Add(this.label12);
            this.superTabItem1.Controls.Add(this.txtEMail);
            this.superTabItem1.Controls.Add(this.txtUserName);
            this.superTabItem1.Controls.Add(this.txtName);
            this.superTabItem1.Controls.Add(this.label1);
            this.superTabItem1.Controls.Add(this.label5);
            this.superTabItem1.Controls.Add(this.label2);
            this.superTabItem1.Controls.Add(this.txtVorname);
            this.superTabItem1.Controls.Add(this.label4);
            this.superTabItem1.Controls.Add(this.txtPassword);
            this.superTabItem1.Image = Symbole.Mitarbeiter;
            this.superTabItem1.Name = "superTabItem1";
            resources.ApplyResources(this.superTabItem1, "superTabItem1");
            // 
            // label12
            // 
            this.label12.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label12.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label12, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label12, SecurityRightsCategory.None);
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtEMail
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtEMail, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtEMail, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtEMail, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtEMail, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtEMail, "txtEMail");
            this.txtEMail.Name = "txtEMail";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtEMail, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtEMail, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtEMail, SecurityUserRight.Vollzugriff);
            this.txtEMail.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // superTabItem2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.superTabItem2, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.superTabItem2, SecurityRightsCategory.None);
            this.superTabItem2.Controls.Add(this.label11);
            this.superTabItem2.Controls.Add(this.txtFirma);
            this.superTabItem2.Controls.Add(this.txtPLZ);
            this.superTabItem2.Controls.Add(this.label10);
            this.superTabItem2.Controls.Add(this.txtOrt);
            this.superTabItem2.Controls.Add(this.label9);
            this.superTabItem2.Controls.Add(this.txtStrasse);
            this.superTabItem2.Controls.Add(this.label7);
            this.superTabItem2.Controls.Add(this.label6);
            this.superTabItem2.Controls.Add(this.txtTelefon);
            this.superTabItem2.Controls.Add(this.txtFunktion);
            this.superTabItem2.Image = Symbole.Einstellungen;
            this.superTabItem2.Name = "superTabItem2";
            resources.ApplyResources(this.superTabItem2, "superTabItem2");
            // 
            // label11
            // 
            this.label11.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label11.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label11, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label11, SecurityRightsCategory.None);
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtFirma
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtFirma, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtFirma, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtFirma, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtFirma, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtFirma, "txtFirma");
            this.txtFirma.Name = "txtFirma";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtFirma, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtFirma, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtFirma, SecurityUserRight.Vollzugriff);
            this.txtFirma.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // txtPLZ
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtPLZ, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtPLZ, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtPLZ, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtPLZ, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtPLZ, "txtPLZ");
            this.txtPLZ.Name = "txtPLZ";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtPLZ, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtPLZ, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtPLZ, SecurityUserRight.Vollzugriff);
            this.txtPLZ.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // label10
            // 
            this.label10.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label10.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label10, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label10, SecurityRightsCategory.None);
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtOrt
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtOrt, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtOrt, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtOrt, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtOrt, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtOrt, "txtOrt");
            this.txtOrt.Name = "txtOrt";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtOrt, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtOrt, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtOrt, SecurityUserRight.Vollzugriff);
            this.txtOrt.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // label9
            // 
            this.label9.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label9.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label9, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label9, SecurityRightsCategory.None);
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtStrasse
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtStrasse, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtStrasse, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtStrasse, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtStrasse, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtStrasse, "txtStrasse");
            this.txtStrasse.Name = "txtStrasse";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtStrasse, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtStrasse, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtStrasse, SecurityUserRight.Vollzugriff);
            this.txtStrasse.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // label7
            // 
            this.label7.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label7.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label7, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label7, SecurityRightsCategory.None);
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label6.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label6, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label6, SecurityRightsCategory.None);
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtTelefon
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtTelefon, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtTelefon, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtTelefon, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtTelefon, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtTelefon, "txtTelefon");
            this.txtTelefon.Name = "txtTelefon";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtTelefon, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtTelefon, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtTelefon, SecurityUserRight.Vollzugriff);
            this.txtTelefon.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // txtFunktion
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtFunktion, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtFunktion, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtFunktion, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtFunktion, SecurityUserRight.Vollzugriff);
            resources.ApplyResources(this.txtFunktion, "txtFunktion");
            this.txtFunktion.Name = "txtFunktion";
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtFunktion, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtFunktion, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtFunktion, SecurityUserRight.Vollzugriff);
            this.txtFunktion.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // superTabItem4
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.superTabItem4, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.superTabItem4, SecurityRightsCategory.None);
            this.superTabItem4.Controls.Add(this.gridControl1);
            this.superTabItem4.Image = Symbole.UiCheckBoxes;
            this.superTabItem4.Name = "superTabItem4";
            resources.ApplyResources(this.superTabItem4, "superTabItem4");
            // 
            // gridControl1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControl1, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControl1, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.gridControl1, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.gridControl1, SecurityUserRight.Vollzugriff);
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ctxGuestUser,
            this.ctxVerwalter,
            this.ctxAdministrator});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, SecurityRightsCategory.None);
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, SecurityRightsCategory.None);
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, SecurityRightsCategory.None);
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, SecurityRightsCategory.None);
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // ctxGuestUser
            // 
            resources.ApplyResources(this.ctxGuestUser, "ctxGuestUser");
            this.ctxGuestUser.Id = 0;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxGuestUser, licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxGuestUser, SecurityRightsCategory.None);
            this.ctxGuestUser.Name = "ctxGuestUser";
            this.ctxGuestUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxGuestUser_ItemClick);
            // 
            // ctxVerwalter
            // 
            resources.ApplyResources(this.ctxVerwalter, "ctxVerwalter");
            this.ctxVerwalter.Id = 1;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxVerwalter, licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxVerwalter, SecurityRightsCategory.None);
            this.ctxVerwalter.Name = "ctxVerwalter";
            this.ctxVerwalter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxVerwalter_ItemClick);
            // 
            // ctxAdministrator
            // 
            resources.ApplyResources(this.ctxAdministrator, "ctxAdministrator");
            this.ctxAdministrator.Id = 2;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxAdministrator, licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxAdministrator, SecurityRightsCategory.None);
            this.ctxAdministrator.Name = "ctxAdministrator";
            this.ctxAdministrator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxAdministrator_ItemClick);
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // superTabItem3
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.superTabItem3, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.superTabItem3, SecurityRightsCategory.None);
            this.superTabItem3.Controls.Add(this.chkHideOtherStandorte);
            this.superTabItem3.Controls.Add(this.lookUpStandort);
            this.superTabItem3.Controls.Add(this.labelControl1);
            this.superTabItem3.Controls.Add(this.label3);
            this.superTabItem3.Controls.Add(this.label8);
            this.superTabItem3.Controls.Add(this.txtLDAPID);
            this.superTabItem3.Controls.Add(this.txtLDAPDomain);
            this.superTabItem3.Image = Symbole.Datenbank;
            this.superTabItem3.Name = "superTabItem3";
            resources.ApplyResources(this.superTabItem3, "superTabItem3");
            // 
            // lookUpStandort
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lookUpStandort, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lookUpStandort, SecurityRightsCategory.None);
            resources.ApplyResources(this.lookUpStandort, "lookUpStandort");
            this.lookUpStandort.MenuManager = this.barManager1;
            this.lookUpStandort.Name = "lookUpStandort";
            this.lookUpStandort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpStandort.Properties.Buttons"))))});
            this.lookUpStandort.Properties.DataSource = this.standortCollection;
            this.lookUpStandort.Properties.DisplayMember = "Name";
            this.lookUpStandort.Properties.NullValuePrompt = resources.GetString("lookUpStandort.Properties.NullValuePrompt");
            this.lookUpStandort.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("lookUpStandort.Properties.NullValuePromptShowForEmptyValue")));
            this.lookUpStandort.Properties.ValueMember = "This";
            this.lookUpStandort.Properties.View = this.searchLookUpEdit1View;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.lookUpStandort, SecurityRightsCategory.None);
            // 
            // standortCollection
            // 
            this.standortCollection.BindingBehavior = DevExpress.Xpo.CollectionBindingBehavior.AllowNone;
            this.standortCollection.DisplayableProperties = "This;Name;Kürzel";
            this.standortCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboStandort);
            this.standortCollection.Session = this.DataSession;
            this.standortCollection.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] {
            new DevExpress.Xpo.SortProperty("[Name]", DevExpress.Xpo.DB.SortingDirection.Ascending)});
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colKürzel});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            resources.ApplyResources(this.colName, "colName");
            // 
            // colKürzel
            // 
            this.colKürzel.FieldName = "Kürzel";
            this.colKürzel.Name = "colKürzel";
            resources.ApplyResources(this.colKürzel, "colKürzel");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl1, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl1, SecurityRightsCategory.None);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // label3
            // 
            this.label3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label3.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label3, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label3, SecurityRightsCategory.None);
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label8
            // 
            this.label8.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label8.Appearance.BackColor")));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label8, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label8, SecurityRightsCategory.None);
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtLDAPID
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtLDAPID, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtLDAPID, SecurityRightsCategory.None);
            resources.ApplyResources(this.txtLDAPID, "txtLDAPID");
            this.txtLDAPID.Name = "txtLDAPID";
            this.txtLDAPID.Properties.ReadOnly = true;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtLDAPID, SecurityRightsCategory.None);
            // 
            // txtLDAPDomain
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtLDAPDomain, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtLDAPDomain, SecurityRightsCategory.None);
            resources.ApplyResources(this.txtLDAPDomain, "txtLDAPDomain");
            this.txtLDAPDomain.Name = "txtLDAPDomain";
            this.txtLDAPDomain.Properties.ReadOnly = true;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtLDAPDomain, SecurityRightsCategory.None);
            // 
            // cmdVordefiniert
            // 
            this.cmdVordefiniert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.cmdVordefiniert, "cmdVordefiniert");
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdVordefiniert, licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdVordefiniert, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdVordefiniert, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdVordefiniert, SecurityUserRight.Vollzugriff);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdVordefiniert, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdVordefiniert, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdVordefiniert, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdVordefiniert, SecurityUserRight.Vollzugriff);
            this.cmdVordefiniert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdVordefiniert.DropDownControl = this.popupMenu1;
            this.cmdVordefiniert.Image = Symbole.Schloss;
            this.cmdVordefiniert.Name = "cmdVordefiniert";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxGuestUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxVerwalter),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxAdministrator, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // cmdOK
            // 
            this.cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdOK, licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdOK, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdOK, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdOK, SecurityUserRight.Vollzugriff);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdOK, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdOK, SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdOK, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdOK, SecurityUserRight.Vollzugriff);
            this.cmdOK.Image = Symbole.Akzeptieren;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdCancel, licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdCancel, SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdCancel, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdCancel, SecurityRightsCategory.None);
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Image = Symbole.Abbrechen;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = this.barManager1;
            this.securityMenuExtender1.Parent = this;
            this.securityMenuExtender1.OnUserChanged += new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender.userChanged(this.securityMenuExtender1_OnUserChanged);
            // 
            // dialogHeaderControl1
            // 
            this.dialogHeaderControl1.BackColor = System.Drawing.Color.White;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dialogHeaderControl1, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dialogHeaderControl1, SecurityRightsCategory.None);
            resources.ApplyResources(this.dialogHeaderControl1, "dialogHeaderControl1");
            this.dialogHeaderControl1.HeaderImage = Symbole.Mitarbeiter;
            this.dialogHeaderControl1.HeaderText = "<b><size=12><i>Benutzer </i><color=#B02B2C>bearbeiten</color></size></b>";
            this.dialogHeaderControl1.Name = "dialogHeaderControl1";
            // 
            // chkHideOtherStandorte
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkHideOtherStandorte, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkHideOtherStandorte, SecurityRightsCategory.None);
            resources.ApplyResources(this.chkHideOtherStandorte, "chkHideOtherStandorte");
            this.chkHideOtherStandorte.MenuManager = this.barManager1;
            this.chkHideOtherStandorte.Name = "chkHideOtherStandorte";
            this.chkHideOtherStandorte.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            // 
            // frmEditSysUser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, SecurityRightsCategory.None);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdVordefiniert);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.dialogHeaderControl1);
            this.Controls.Add(this.mainTab);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditSysUser";
            this.PreventClosingWithUnsavedChanges = true;
            this.SaveChangesBeforeClose += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dSaveChangedBeforeClose(this.frmEditSysUser_SaveChangesBeforeClose);
            this.Load += new System.EventHandler(this.frmEditSysUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.txtUserName).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.superTabItem1.ResumeLayout(false);
            this.superTabItem1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            this.superTabItem2.ResumeLayout(false);
            this.superTabItem2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunktion.Properties)).EndInit();
            this.superTabItem4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.superTabItem3.ResumeLayout(false);
            this.superTabItem3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpStandort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standortCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDAPID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDAPDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideOtherStandorte.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.DropDownButton cmdVordefiniert;
        private DevExpress.XtraBars.BarButtonItem ctxAdministrator;
        private DevExpress.XtraBars.BarButtonItem ctxGuestUser;
        private DevExpress.XtraBars.BarButtonItem ctxVerwalter;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraTab.XtraTabControl mainTab;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
        private DevExpress.XtraTab.XtraTabPage superTabItem1;
        private DevExpress.XtraTab.XtraTabPage superTabItem2;
        private DevExpress.XtraTab.XtraTabPage superTabItem3;
        private DevExpress.XtraTab.XtraTabPage superTabItem4;
        private DevExpress.XtraEditors.TextEdit txtEMail;
        private DevExpress.XtraEditors.TextEdit txtFirma;
        private DevExpress.XtraEditors.TextEdit txtFunktion;
        private DevExpress.XtraEditors.TextEdit txtLDAPDomain;
        private DevExpress.XtraEditors.TextEdit txtLDAPID;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtOrt;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtPLZ;
        private DevExpress.XtraEditors.TextEdit txtStrasse;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox txtUserName;
        private DevExpress.XtraEditors.TextEdit txtVorname;
        private VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl dialogHeaderControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpStandort;
        private DevExpress.Xpo.XPCollection standortCollection;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colKürzel;
        private DevExpress.XtraEditors.CheckEdit chkHideOtherStandorte;
    }
}
