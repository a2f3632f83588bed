namespace VeldaLin.Verwaltung.Leiher
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using VeldaLin.BaseLib.Controls;
    using VeldaLin.BaseLib.Controls.Forms;
    using VeldaLin.BaseLib.Controls.Images;
    using VeldaLin.BaseLib.Controls.SecurityRights;
    using VeldaLin.BaseLib.Controls.TextBox;

    partial class frmEditLeiher
    {
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditLeiher));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            #region InitializeComponent Stelle 4
            this.inputFieldZusatz1.Size = new System.Drawing.Size(167, 20);
            this.inputFieldZusatz1.TabIndex = 90;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.inputFieldZusatz1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.inputFieldZusatz1.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lookUpStandort, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lookUpStandort, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.lookUpStandort.EditValue = "[Kein Standort]";
            this.lookUpStandort.Location = new System.Drawing.Point(360, 197);
            this.lookUpStandort.MenuManager = this.barManager1;
            this.lookUpStandort.Name = "lookUpStandort";
            this.lookUpStandort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpStandort.Properties.DataSource = this.standortCollection;
            this.lookUpStandort.Properties.DisplayMember = "Name";
            this.lookUpStandort.Properties.NullValuePrompt = "[Kein Eintrag]";
            this.lookUpStandort.Properties.NullValuePromptShowForEmptyValue = true;
            this.lookUpStandort.Properties.PopupView = this.gridView1;
            this.lookUpStandort.Properties.ValueMember = "This";
            this.realPosition1.SetRestoreLocation(this.lookUpStandort, false);
            this.lookUpStandort.Size = new System.Drawing.Size(162, 20);
            this.lookUpStandort.TabIndex = 89;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.lookUpStandort, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            // 
            // standortCollection
            // 
            this.standortCollection.BindingBehavior = DevExpress.Xpo.CollectionBindingBehavior.AllowNone;
            this.standortCollection.DisplayableProperties = "This;Name;Kürzel";
            this.standortCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboStandort);
            this.standortCollection.Session = this.DataSession;
            this.standortCollection.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] { new DevExpress.Xpo.SortProperty("[Name]", DevExpress.Xpo.DB.SortingDirection.Ascending)});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colKürzel});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colKürzel
            // 
            this.colKürzel.FieldName = "Kürzel";
            this.colKürzel.Name = "colKürzel";
            this.colKürzel.Visible = true;
            this.colKürzel.VisibleIndex = 1;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl10, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl10, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelControl10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl10.Location = new System.Drawing.Point(7, 200);
            this.labelControl10.Name = "labelControl10";
            this.realPosition1.SetRestoreLocation(this.labelControl10, false);
            this.labelControl10.Size = new System.Drawing.Size(172, 13);
            this.labelControl10.TabIndex = 88;
            this.labelControl10.Text = "Ausleihe auf Standort beschränken:";
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtIBAN, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtIBAN, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtIBAN, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtIBAN, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.txtIBAN.DisableValidation = false;
            this.txtIBAN.IsFieldInputRequired = false;
            this.txtIBAN.IsFieldInputRequiredWhenEnabled = false;
            this.txtIBAN.Location = new System.Drawing.Point(360, 80);
            this.txtIBAN.Name = "txtIBAN";
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.txtIBAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtIBAN.Properties.MaxLength = 255;
            this.txtIBAN.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAusleihrechte_Properties_ButtonClick);
            this.realPosition1.SetRestoreLocation(this.txtIBAN, false);
            this.txtIBAN.Size = new System.Drawing.Size(162, 22);
            this.txtIBAN.TabIndex = 9;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtIBAN, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtIBAN, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtIBAN, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.txtIBAN.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Textbox_AlwaysValid;
            this.txtIBAN.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl3, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelControl3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl3.Location = new System.Drawing.Point(285, 102);
            this.labelControl3.Name = "labelControl3";
            this.realPosition1.SetRestoreLocation(this.labelControl3, false);
            this.labelControl3.Size = new System.Drawing.Size(21, 22);
            this.labelControl3.TabIndex = 87;
            this.labelControl3.Text = "BIC:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl2, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelControl2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl2.Location = new System.Drawing.Point(285, 78);
            this.labelControl2.Name = "labelControl2";
            this.realPosition1.SetRestoreLocation(this.labelControl2, false);
            this.labelControl2.Size = new System.Drawing.Size(28, 22);
            this.labelControl2.TabIndex = 86;
            this.labelControl2.Text = "IBAN:";
            // 
            // txtBIC
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtBIC, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtBIC, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtBIC, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtBIC, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.txtBIC.Location = new System.Drawing.Point(360, 107);
            this.txtBIC.Name = "txtBIC";
            this.txtBIC.Properties.MaxLength = 255;
            this.realPosition1.SetRestoreLocation(this.txtBIC, false);
            this.txtBIC.Size = new System.Drawing.Size(162, 20);
            this.txtBIC.TabIndex = 10;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtBIC, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtBIC, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtBIC, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.txtBIC.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtAusleihrechte
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtAusleihrechte, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtAusleihrechte, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtAusleihrechte, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtAusleihrechte, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.txtAusleihrechte.DisableValidation = false;
            this.txtAusleihrechte.IsFieldInputRequired = false;
            this.txtAusleihrechte.IsFieldInputRequiredWhenEnabled = false;
            this.txtAusleihrechte.Location = new System.Drawing.Point(360, 14);
            this.txtAusleihrechte.Name = "txtAusleihrechte";
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.txtAusleihrechte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtAusleihrechte.Properties.MaxLength = 255;
            this.txtAusleihrechte.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAusleihrechte_Properties_ButtonClick);
            this.realPosition1.SetRestoreLocation(this.txtAusleihrechte, false);
            this.txtAusleihrechte.Size = new System.Drawing.Size(162, 22);
            this.txtAusleihrechte.TabIndex = 5;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtAusleihrechte, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtAusleihrechte, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtAusleihrechte, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.txtAusleihrechte.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.Textbox_NotEmpty;
            this.txtAusleihrechte.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.txtAusleihrechte_InputValidation);
            this.txtAusleihrechte.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtAusleihrechte.TextChanged += new System.EventHandler(this.txtAusleihrechte_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl1, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.labelControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControl1.Location = new System.Drawing.Point(285, 14);
            this.labelControl1.Name = "labelControl1";
            this.realPosition1.SetRestoreLocation(this.labelControl1, false);
            this.labelControl1.Size = new System.Drawing.Size(69, 22);
            this.labelControl1.TabIndex = 83;
            this.labelControl1.Text = "Ausleihrechte:";
            // 
            // tabGruppen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabGruppen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabGruppen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabGruppen.Controls.Add(this.cmdGruppeHinzufügen);
            this.tabGruppen.Controls.Add(this.cmdGruppeEntfernen);
            this.tabGruppen.Controls.Add(this.gridControlLeiherGruppe);
            this.tabGruppen.ImageOptions.Image = Symbole.Leiher;
            this.tabGruppen.Name = "tabGruppen";
            this.realPosition1.SetRestoreLocation(this.tabGruppen, false);
            this.tabGruppen.Size = new System.Drawing.Size(531, 256);
            toolTipTitleItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
            toolTipTitleItem5.Text = "Leihergruppen";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tabGruppen.SuperTip = superToolTip5;
            this.tabGruppen.Tag = "Gruppen";
            // 
            // cmdGruppeHinzufügen
            // 
            this.cmdGruppeHinzufügen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdGruppeHinzufügen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdGruppeHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdGruppeHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdGruppeHinzufügen, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdGruppeHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdGruppeHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdGruppeHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdGruppeHinzufügen, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdGruppeHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.cmdGruppeHinzufügen.ImageOptions.Image = Symbole.Plus;
            this.cmdGruppeHinzufügen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdGruppeHinzufügen.Location = new System.Drawing.Point(470, 226);
            this.cmdGruppeHinzufügen.Name = "cmdGruppeHinzufügen";
            this.realPosition1.SetRestoreLocation(this.cmdGruppeHinzufügen, false);
            this.cmdGruppeHinzufügen.Size = new System.Drawing.Size(23, 23);
            this.cmdGruppeHinzufügen.TabIndex = 12;
            this.cmdGruppeHinzufügen.Click += new System.EventHandler(this.cmdGruppeHinzufügen_Click);
            // 
            // cmdGruppeEntfernen
            // 
            this.cmdGruppeEntfernen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdGruppeEntfernen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdGruppeEntfernen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdGruppeEntfernen, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdGruppeEntfernen, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdGruppeEntfernen, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdGruppeEntfernen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdGruppeEntfernen, VeldaLin.Data.XPO.SecurityRightsCategory.ReadWrite);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdGruppeEntfernen, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdGruppeEntfernen, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.cmdGruppeEntfernen.Enabled = false;
            this.cmdGruppeEntfernen.ImageOptions.Image = Symbole.Abbrechen;
            this.cmdGruppeEntfernen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdGruppeEntfernen.Location = new System.Drawing.Point(499, 226);
            this.cmdGruppeEntfernen.Name = "cmdGruppeEntfernen";
            this.realPosition1.SetRestoreLocation(this.cmdGruppeEntfernen, false);
            this.cmdGruppeEntfernen.Size = new System.Drawing.Size(23, 23);
            this.cmdGruppeEntfernen.TabIndex = 11;
            this.cmdGruppeEntfernen.Click += new System.EventHandler(this.cmdGruppeEntfernen_Click);
            // 
            // gridControlLeiherGruppe
            // 
            this.gridControlLeiherGruppe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControlLeiherGruppe, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControlLeiherGruppe, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.gridControlLeiherGruppe.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLeiherGruppe.DataSource = this.leiherGruppenCollection;
            this.gridControlLeiherGruppe.Location = new System.Drawing.Point(5, 3);
            this.gridControlLeiherGruppe.MainView = this.gridLeiherGruppen;
            this.gridControlLeiherGruppe.MenuManager = this.barManager1;
            this.gridControlLeiherGruppe.Name = "gridControlLeiherGruppe";
            this.realPosition1.SetRestoreLocation(this.gridControlLeiherGruppe, false);
            this.gridControlLeiherGruppe.Size = new System.Drawing.Size(517, 217);
            this.gridControlLeiherGruppe.TabIndex = 0;
            this.gridControlLeiherGruppe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridLeiherGruppen});
            // 
            // leiherGruppenCollection
            // 
            this.leiherGruppenCollection.AllowRemove = true;
            this.leiherGruppenCollection.DefaultSorting = "Leihergruppe.Name";
            this.leiherGruppenCollection.DeleteObjectOnRemove = true;
            this.leiherGruppenCollection.DisplayableProperties = "ID;Leihergruppe.Name";
            this.leiherGruppenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboLeihergruppenLeiher);
            this.leiherGruppenCollection.Session = this.sessionLeiherGruppen;
            this.leiherGruppenCollection.TrackChanges = true;
            // 
            // sessionLeiherGruppen
            // 
            this.sessionLeiherGruppen.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionLeiherGruppen.TrackPropertiesModifications = false;
            // 
            // gridLeiherGruppen
            // 
            this.gridLeiherGruppen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colLeihergruppeName});
            this.gridLeiherGruppen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridLeiherGruppen.GridControl = this.gridControlLeiherGruppe;
            this.gridLeiherGruppen.Name = "gridLeiherGruppen";
            this.gridLeiherGruppen.OptionsBehavior.Editable = false;
            this.gridLeiherGruppen.OptionsDetail.EnableMasterViewMode = false;
            this.gridLeiherGruppen.OptionsLayout.StoreAppearance = true;
            this.gridLeiherGruppen.OptionsSelection.MultiSelect = true;
            this.gridLeiherGruppen.OptionsView.ShowGroupPanel = false;
            this.gridLeiherGruppen.OptionsView.ShowIndicator = false;
            this.gridLeiherGruppen.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridLeiherGruppen_PopupMenuShowing);
            this.gridLeiherGruppen.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridLeiherGruppen_SelectionChanged);
            this.gridLeiherGruppen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridLeiherGruppen_CustomUnboundColumnData);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowShowHide = false;
            this.colID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colLeihergruppeName
            // 
            this.colLeihergruppeName.Caption = "Name der Leihergruppe";
            this.colLeihergruppeName.FieldName = "Leihergruppe.Name";
            this.colLeihergruppeName.Name = "colLeihergruppeName";
            this.colLeihergruppeName.OptionsColumn.ReadOnly = true;
            this.colLeihergruppeName.Visible = true;
            this.colLeihergruppeName.VisibleIndex = 0;
            // 
            // tabNotiz
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabNotiz, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabNotiz, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabNotiz.Controls.Add(this.cmdOpenRichTextInEditor);
            this.tabNotiz.Controls.Add(this.txtNotiz);
            this.tabNotiz.ImageOptions.Image = Symbole.Notiz;
            this.tabNotiz.Name = "tabNotiz";
            this.realPosition1.SetRestoreLocation(this.tabNotiz, false);
            this.tabNotiz.Size = new System.Drawing.Size(531, 256);
            toolTipTitleItem6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image10")));
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image11")));
            toolTipTitleItem6.Text = "Notizen";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tabNotiz.SuperTip = superToolTip6;
            this.tabNotiz.Tag = "Notiz";
            // 
            // cmdOpenRichTextInEditor
            // 
            this.cmdOpenRichTextInEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdOpenRichTextInEditor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdOpenRichTextInEditor, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdOpenRichTextInEditor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdOpenRichTextInEditor, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdOpenRichTextInEditor, VeldaLin.Data.XPO.SecurityUserRight.Visible_Enabled);
            this.cmdOpenRichTextInEditor.ImageOptions.Image = Symbole.edit;
            this.cmdOpenRichTextInEditor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOpenRichTextInEditor.Location = new System.Drawing.Point(5, 221);
            this.cmdOpenRichTextInEditor.Name = "cmdOpenRichTextInEditor";
            this.realPosition1.SetRestoreLocation(this.cmdOpenRichTextInEditor, false);
            this.cmdOpenRichTextInEditor.Size = new System.Drawing.Size(163, 23);
            this.cmdOpenRichTextInEditor.TabIndex = 10;
            this.cmdOpenRichTextInEditor.Text = "Im VeldaLin-Editor öffnen";
            this.cmdOpenRichTextInEditor.Click += new System.EventHandler(this.cmdOpenRichTextInEditor_Click);
            // 
            // tabAusleihen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabAusleihen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabAusleihen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabAusleihen.Controls.Add(this.gridControlVorgaenge);
            this.tabAusleihen.ImageOptions.Image = Symbole.ZeitManagement;
            this.tabAusleihen.Name = "tabAusleihen";
            this.realPosition1.SetRestoreLocation(this.tabAusleihen, false);
            this.tabAusleihen.Size = new System.Drawing.Size(531, 256);
            toolTipTitleItem7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image12")));
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image13")));
            toolTipTitleItem7.Text = "Ausleihhistorie";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tabAusleihen.SuperTip = superToolTip7;
            this.tabAusleihen.Tag = "Ausleihen";
            // 
            // gridControlVorgaenge
            // 
            this.gridControlVorgaenge.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControlVorgaenge, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControlVorgaenge, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.gridControlVorgaenge.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlVorgaenge.DataSource = this.historieCollection;
            this.gridControlVorgaenge.Location = new System.Drawing.Point(5, 3);
            this.gridControlVorgaenge.MainView = this.gridVorgaenge;
            this.gridControlVorgaenge.MenuManager = this.barManager1;
            this.gridControlVorgaenge.Name = "gridControlVorgaenge";
            this.gridControlVorgaenge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryHistoryAbgeschlossen});
            this.realPosition1.SetRestoreLocation(this.gridControlVorgaenge, false);
            this.gridControlVorgaenge.Size = new System.Drawing.Size(517, 247);
            this.gridControlVorgaenge.TabIndex = 0;
            this.gridControlVorgaenge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVorgaenge});
            // 
            // historieCollection
            // 
            this.historieCollection.DefaultSorting = "Abgeschlossen;Medium.Titel";
            this.historieCollection.DisplayableProperties = "Medium.Titel;AusleiheVon;AusleiheBis;Abgeschlossen;Bearbeiter;Ausleihgebühr;Mahng" +
    "ebühr";
            this.historieCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboHistory);
            this.historieCollection.Session = this.sessionHistorie;
            this.historieCollection.TrackChanges = true;
            // 
            // sessionHistorie
            // 
            this.sessionHistorie.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionHistorie.TrackPropertiesModifications = false;
            // 
            // gridVorgaenge
            // 
            this.gridVorgaenge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnVorgaengeTitel,
            this.columnVorgaengeAusleheVon,
            this.columnVorgaengeAusleheBis,
            this.columnVorgaengeAbgeschlossen,
            this.columnVorgaengeBearbeiter,
            this.columnVorgaengeGebühr,
            this.columnVorgaengeMahngebühr});
            this.gridVorgaenge.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridVorgaenge.GridControl = this.gridControlVorgaenge;
            this.gridVorgaenge.Name = "gridVorgaenge";
            this.gridVorgaenge.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridVorgaenge.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridVorgaenge.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridVorgaenge.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridVorgaenge.OptionsBehavior.Editable = false;
            this.gridVorgaenge.OptionsDetail.EnableMasterViewMode = false;
            this.gridVorgaenge.OptionsLayout.StoreAppearance = true;
            this.gridVorgaenge.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridVorgaenge.OptionsView.ShowFooter = true;
            this.gridVorgaenge.OptionsView.ShowIndicator = false;
            this.gridVorgaenge.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnVorgaengeAbgeschlossen, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridVorgaenge.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridVorgaenge_CustomDrawGroupRow);
            this.gridVorgaenge.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridVorgaenge_PopupMenuShowing);
            this.gridVorgaenge.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridVorgaenge_CustomUnboundColumnData);
            this.gridVorgaenge.DoubleClick += new System.EventHandler(this.gridVorgaenge_DoubleClick);
            // 
            // columnVorgaengeTitel
            // 
            this.columnVorgaengeTitel.Caption = "Titel";
            this.columnVorgaengeTitel.FieldName = "Medium.Titel";
            this.columnVorgaengeTitel.Name = "columnVorgaengeTitel";
            this.columnVorgaengeTitel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Medium.Titel", "Anz.: {0}")});
            this.columnVorgaengeTitel.Visible = true;
            this.columnVorgaengeTitel.VisibleIndex = 0;
            this.columnVorgaengeTitel.Width = 76;
            // 
            // columnVorgaengeAusleheVon
            // 
            this.columnVorgaengeAusleheVon.Caption = "Ausgeliehen Von";
            this.columnVorgaengeAusleheVon.FieldName = "AusleiheVon";
            this.columnVorgaengeAusleheVon.Name = "columnVorgaengeAusleheVon";
            this.columnVorgaengeAusleheVon.Visible = true;
            this.columnVorgaengeAusleheVon.VisibleIndex = 1;
            this.columnVorgaengeAusleheVon.Width = 76;
            // 
            // columnVorgaengeAusleheBis
            // 
            this.columnVorgaengeAusleheBis.Caption = "Ausgeliehen Bis";
            this.columnVorgaengeAusleheBis.FieldName = "AusleiheBis";
            this.columnVorgaengeAusleheBis.Name = "columnVorgaengeAusleheBis";
            this.columnVorgaengeAusleheBis.Visible = true;
            this.columnVorgaengeAusleheBis.VisibleIndex = 2;
            this.columnVorgaengeAusleheBis.Width = 76;
            // 
            // columnVorgaengeAbgeschlossen
            // 
            this.columnVorgaengeAbgeschlossen.Caption = "Abgeschlossen";
            this.columnVorgaengeAbgeschlossen.ColumnEdit = this.repositoryHistoryAbgeschlossen;
            this.columnVorgaengeAbgeschlossen.FieldName = "Abgeschlossen";
            this.columnVorgaengeAbgeschlossen.Name = "columnVorgaengeAbgeschlossen";
            this.columnVorgaengeAbgeschlossen.Visible = true;
            this.columnVorgaengeAbgeschlossen.VisibleIndex = 3;
            this.columnVorgaengeAbgeschlossen.Width = 76;
            // 
            // repositoryHistoryAbgeschlossen
            // 
            this.repositoryHistoryAbgeschlossen.AutoHeight = false;
            this.repositoryHistoryAbgeschlossen.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryHistoryAbgeschlossen.ImageOptions.ImageChecked = Symbole.Akzeptieren;
            this.repositoryHistoryAbgeschlossen.Name = "repositoryHistoryAbgeschlossen";
            // 
            // columnVorgaengeBearbeiter
            // 
            this.columnVorgaengeBearbeiter.Caption = "Bearbeiter";
            this.columnVorgaengeBearbeiter.FieldName = "Bearbeiter";
            this.columnVorgaengeBearbeiter.Name = "columnVorgaengeBearbeiter";
            this.columnVorgaengeBearbeiter.Visible = true;
            this.columnVorgaengeBearbeiter.VisibleIndex = 4;
            this.columnVorgaengeBearbeiter.Width = 76;
            // 
            // columnVorgaengeGebühr
            // 
            this.columnVorgaengeGebühr.Caption = "Ausleihgebühr";
            this.columnVorgaengeGebühr.DisplayFormat.FormatString = "{0:c}";
            this.columnVorgaengeGebühr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.columnVorgaengeGebühr.FieldName = "Ausleihgebühr";
            this.columnVorgaengeGebühr.Name = "columnVorgaengeGebühr";
            this.columnVorgaengeGebühr.Visible = true;
            this.columnVorgaengeGebühr.VisibleIndex = 5;
            this.columnVorgaengeGebühr.Width = 50;
            // 
            // columnVorgaengeMahngebühr
            // 
            this.columnVorgaengeMahngebühr.Caption = "Mahngebühr";
            this.columnVorgaengeMahngebühr.DisplayFormat.FormatString = "{0:c}";
            this.columnVorgaengeMahngebühr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.columnVorgaengeMahngebühr.FieldName = "Mahngebühr";
            this.columnVorgaengeMahngebühr.Name = "columnVorgaengeMahngebühr";
            this.columnVorgaengeMahngebühr.Visible = true;
            this.columnVorgaengeMahngebühr.VisibleIndex = 6;
            this.columnVorgaengeMahngebühr.Width = 79;
            // 
            // tabVormerkungen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabVormerkungen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabVormerkungen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabVormerkungen.Controls.Add(this.gridControlVormerkungen);
            this.tabVormerkungen.ImageOptions.Image = Symbole.Vormerkung;
            this.tabVormerkungen.Name = "tabVormerkungen";
            this.realPosition1.SetRestoreLocation(this.tabVormerkungen, false);
            this.tabVormerkungen.Size = new System.Drawing.Size(531, 256);
            toolTipTitleItem8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image14")));
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image15")));
            toolTipTitleItem8.Text = "Vormerkungen";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tabVormerkungen.SuperTip = superToolTip8;
            this.tabVormerkungen.Tag = "Vormerkungen";
            // 
            // gridControlVormerkungen
            // 
            this.gridControlVormerkungen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControlVormerkungen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControlVormerkungen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.gridControlVormerkungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlVormerkungen.DataSource = this.vormerkungenCollection;
            this.gridControlVormerkungen.Location = new System.Drawing.Point(5, 3);
            this.gridControlVormerkungen.MainView = this.gridVormerkungen;
            this.gridControlVormerkungen.MenuManager = this.barManager1;
            this.gridControlVormerkungen.Name = "gridControlVormerkungen";
            this.realPosition1.SetRestoreLocation(this.gridControlVormerkungen, false);
            this.gridControlVormerkungen.Size = new System.Drawing.Size(517, 247);
            this.gridControlVormerkungen.TabIndex = 1;
            this.gridControlVormerkungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVormerkungen});
            // 
            // vormerkungenCollection
            // 
            this.vormerkungenCollection.DefaultSorting = "Medium.Titel;VormerkungVon";
            this.vormerkungenCollection.DisplayableProperties = "Medium.Titel;VormerkungVon;VormerkungBis;Bearbeiter";
            this.vormerkungenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboVormerkung);
            this.vormerkungenCollection.Session = this.sessionVormerkungen;
            this.vormerkungenCollection.TrackChanges = true;
            // 
            // sessionVormerkungen
            // 
            this.sessionVormerkungen.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionVormerkungen.TrackPropertiesModifications = false;
            // 
            // gridVormerkungen
            // 
            this.gridVormerkungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnVormerkungTitel,
            this.columnVormerkungVon,
            this.columnVormerkungBis,
            this.columnVormerkungBearbeiter});
            this.gridVormerkungen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridVormerkungen.GridControl = this.gridControlVormerkungen;
            this.gridVormerkungen.Name = "gridVormerkungen";
            this.gridVormerkungen.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridVormerkungen.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridVormerkungen.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridVormerkungen.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridVormerkungen.OptionsBehavior.Editable = false;
            this.gridVormerkungen.OptionsDetail.EnableMasterViewMode = false;
            this.gridVormerkungen.OptionsLayout.StoreAppearance = true;
            this.gridVormerkungen.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridVormerkungen.OptionsView.ShowIndicator = false;
            this.gridVormerkungen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnVormerkungTitel, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridVormerkungen.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridVorgaenge_CustomDrawGroupRow);
            this.gridVormerkungen.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridVormerkungen_PopupMenuShowing);
            this.gridVormerkungen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridVormerkungen_CustomUnboundColumnData);
            this.gridVormerkungen.DoubleClick += new System.EventHandler(this.gridVormerkungen_DoubleClick);
            // 
            // columnVormerkungTitel
            // 
            this.columnVormerkungTitel.Caption = "Titel";
            this.columnVormerkungTitel.FieldName = "Medium.Titel";
            this.columnVormerkungTitel.Name = "columnVormerkungTitel";
            this.columnVormerkungTitel.Visible = true;
            this.columnVormerkungTitel.VisibleIndex = 0;
            // 
            // columnVormerkungVon
            // 
            this.columnVormerkungVon.Caption = "Vorgemerkt Von";
            this.columnVormerkungVon.FieldName = "VormerkungVon";
            this.columnVormerkungVon.Name = "columnVormerkungVon";
            this.columnVormerkungVon.Visible = true;
            this.columnVormerkungVon.VisibleIndex = 1;
            this.columnVormerkungVon.Width = 76;
            // 
            // columnVormerkungBis
            // 
            this.columnVormerkungBis.Caption = "Vormerkung Bis";
            this.columnVormerkungBis.FieldName = "VormerkungBis";
            this.columnVormerkungBis.Name = "columnVormerkungBis";
            this.columnVormerkungBis.Visible = true;
            this.columnVormerkungBis.VisibleIndex = 2;
            this.columnVormerkungBis.Width = 76;
            // 
            // columnVormerkungBearbeiter
            // 
            this.columnVormerkungBearbeiter.Caption = "Bearbeiter";
            this.columnVormerkungBearbeiter.FieldName = "Bearbeiter";
            this.columnVormerkungBearbeiter.Name = "columnVormerkungBearbeiter";
            this.columnVormerkungBearbeiter.Visible = true;
            this.columnVormerkungBearbeiter.VisibleIndex = 3;
            this.columnVormerkungBearbeiter.Width = 76;
            // 
            // tabGebuehren
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabGebuehren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professionell);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabGebuehren, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabGebuehren.Controls.Add(this.gridControlGebühren);
            this.tabGebuehren.ImageOptions.Image = Symbole.Gebuehren;
            this.tabGebuehren.Name = "tabGebuehren";
            this.realPosition1.SetRestoreLocation(this.tabGebuehren, false);
            this.tabGebuehren.Size = new System.Drawing.Size(531, 256);
            toolTipTitleItem9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image16")));
            toolTipTitleItem9.Appearance.Options.UseImage = true;
            toolTipTitleItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image17")));
            toolTipTitleItem9.Text = "Gebührenkonto";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.tabGebuehren.SuperTip = superToolTip9;
            this.tabGebuehren.Tag = "Gebühren";
            // 
            // gridControlGebühren
            // 
            this.gridControlGebühren.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridControlGebühren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridControlGebühren, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.gridControlGebühren.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlGebühren.DataSource = this.gebührenCollection;
            this.gridControlGebühren.Location = new System.Drawing.Point(5, 3);
            this.gridControlGebühren.MainView = this.gridGebühren;
            this.gridControlGebühren.MenuManager = this.barManager1;
            this.gridControlGebühren.Name = "gridControlGebühren";
            this.realPosition1.SetRestoreLocation(this.gridControlGebühren, false);
            this.gridControlGebühren.Size = new System.Drawing.Size(517, 247);
            this.gridControlGebühren.TabIndex = 2;
            this.gridControlGebühren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridGebühren});
            // 
            // gebührenCollection
            // 
            this.gebührenCollection.DefaultSorting = "Datum;Betrag";
            this.gebührenCollection.DisplayableProperties = "Notiz;Betrag;Datum";
            this.gebührenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboGebuehren);
            this.gebührenCollection.Session = this.sessionGebuehren;
            this.gebührenCollection.TrackChanges = true;
            // 
            // sessionGebuehren
            // 
            this.sessionGebuehren.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionGebuehren.TrackPropertiesModifications = false;
            // 
            // gridGebühren
            // 
            this.gridGebühren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnGebuehrenDatum,
            this.columnGebuehrenNotiz,
            this.columnGebuehrenBetrag});
            this.gridGebühren.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridGebühren.GridControl = this.gridControlGebühren;
            this.gridGebühren.Name = "gridGebühren";
            this.gridGebühren.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridGebühren.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridGebühren.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridGebühren.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridGebühren.OptionsBehavior.Editable = false;
            this.gridGebühren.OptionsDetail.EnableMasterViewMode = false;
            this.gridGebühren.OptionsLayout.StoreAppearance = true;
            this.gridGebühren.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridGebühren.OptionsView.ShowFooter = true;
            this.gridGebühren.OptionsView.ShowIndicator = false;
            this.gridGebühren.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnGebuehrenDatum, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridGebühren.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridVorgaenge_CustomDrawGroupRow);
            this.gridGebühren.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridGebühren_PopupMenuShowing);
            this.gridGebühren.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridGebühren_CustomUnboundColumnData);
            // 
            // columnGebuehrenDatum
            // 
            this.columnGebuehrenDatum.Caption = "Datum";
            this.columnGebuehrenDatum.FieldName = "Datum";
            this.columnGebuehrenDatum.Name = "columnGebuehrenDatum";
            this.columnGebuehrenDatum.Visible = true;
            this.columnGebuehrenDatum.VisibleIndex = 0;
            // 
            // columnGebuehrenNotiz
            // 
            this.columnGebuehrenNotiz.Caption = "Notiz";
            this.columnGebuehrenNotiz.FieldName = "Notiz";
            this.columnGebuehrenNotiz.Name = "columnGebuehrenNotiz";
            this.columnGebuehrenNotiz.Visible = true;
            this.columnGebuehrenNotiz.VisibleIndex = 1;
            // 
            // columnGebuehrenBetrag
            // 
            this.columnGebuehrenBetrag.Caption = "Betrag";
            this.columnGebuehrenBetrag.DisplayFormat.FormatString = "{0:c}";
            this.columnGebuehrenBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.columnGebuehrenBetrag.FieldName = "Betrag";
            this.columnGebuehrenBetrag.Name = "columnGebuehrenBetrag";
            this.columnGebuehrenBetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Betrag", "Kontostand: {0:c}")});
            this.columnGebuehrenBetrag.Visible = true;
            this.columnGebuehrenBetrag.VisibleIndex = 2;
            // 
            // tabDateien
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabDateien, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Einzelplatz_Server_und_Client);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabDateien, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.tabDateien.Controls.Add(this.dateiControl1);
            this.tabDateien.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabDateien.ImageOptions.Image")));
            this.tabDateien.Name = "tabDateien";
            this.realPosition1.SetRestoreLocation(this.tabDateien, false);
            #endregion
        }
    }
}
