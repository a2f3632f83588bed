using System;
using System.Drawing;
using System.Windows.Forms;

namespace VeldaLin.Verwaltung.Leiher
{
    partial class frmEditLeiher
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditLeiher));
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            this.tabDateien.Size = new System.Drawing.Size(531, 256);
            this.tabDateien.Tag = "Dateiarchiv";
            // 
            // dateiControl1
            // 
            this.dateiControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dateiControl1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dateiControl1, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.dateiControl1.GridCaption = "";
            this.dateiControl1.Location = new System.Drawing.Point(5, 3);
            this.dateiControl1.Name = "dateiControl1";
            this.dateiControl1.PublishInWebOpacAvailable = false;
            this.realPosition1.SetRestoreLocation(this.dateiControl1, false);
            this.dateiControl1.Size = new System.Drawing.Size(517, 247);
            this.dateiControl1.TabIndex = 0;
            this.dateiControl1.EnsureSaved += new Controls.DateiControl.OnEnsureSaved(this.dateiControl1_EnsureSaved);
            // 
            // tabEinstellungen
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabEinstellungen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabEinstellungen, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.tabEinstellungen.Controls.Add(this.groupControl2);
            this.tabEinstellungen.Controls.Add(this.groupBox2);
            this.tabEinstellungen.Controls.Add(this.groupBox1);
            this.tabEinstellungen.ImageOptions.Image = global::VeldaLin.Verwaltung.Symbole.UiCheckBoxSeries;
            this.tabEinstellungen.Name = "tabEinstellungen";
            this.realPosition1.SetRestoreLocation(this.tabEinstellungen, false);
            this.tabEinstellungen.Size = new System.Drawing.Size(531, 256);
            toolTipTitleItem10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image18")));
            toolTipTitleItem10.Appearance.Options.UseImage = true;
            toolTipTitleItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image19")));
            toolTipTitleItem10.Text = "Weitere Einstellungen";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.tabEinstellungen.SuperTip = superToolTip10;
            this.tabEinstellungen.Tag = "Einstellungen";
            // 
            // groupControl2
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupControl2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupControl2, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.dateTimeJahreskarteBis);
            this.groupControl2.Controls.Add(this.dateTimeJahreskarteVon);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Location = new System.Drawing.Point(3, 198);
            this.groupControl2.Name = "groupControl2";
            this.realPosition1.SetRestoreLocation(this.groupControl2, false);
            this.groupControl2.Size = new System.Drawing.Size(521, 52);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Jahreskarten-Besitzer";
            // 
            // labelControl12
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl12, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl12, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.labelControl12.Location = new System.Drawing.Point(324, 29);
            this.labelControl12.Name = "labelControl12";
            this.realPosition1.SetRestoreLocation(this.labelControl12, false);
            this.labelControl12.Size = new System.Drawing.Size(17, 13);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "bis:";
            // 
            // dateTimeJahreskarteBis
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dateTimeJahreskarteBis, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dateTimeJahreskarteBis, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.dateTimeJahreskarteBis.EditValue = null;
            this.dateTimeJahreskarteBis.Location = new System.Drawing.Point(359, 26);
            this.dateTimeJahreskarteBis.MenuManager = this.barManager1;
            this.dateTimeJahreskarteBis.Name = "dateTimeJahreskarteBis";
            this.dateTimeJahreskarteBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimeJahreskarteBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimeJahreskarteBis.Properties.NullValuePrompt = "Keine Jahreskarte";
            this.realPosition1.SetRestoreLocation(this.dateTimeJahreskarteBis, false);
            this.dateTimeJahreskarteBis.Size = new System.Drawing.Size(146, 20);
            this.dateTimeJahreskarteBis.TabIndex = 2;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.dateTimeJahreskarteBis, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            // 
            // dateTimeJahreskarteVon
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dateTimeJahreskarteVon, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dateTimeJahreskarteVon, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.dateTimeJahreskarteVon.EditValue = null;
            this.dateTimeJahreskarteVon.Location = new System.Drawing.Point(142, 26);
            this.dateTimeJahreskarteVon.MenuManager = this.barManager1;
            this.dateTimeJahreskarteVon.Name = "dateTimeJahreskarteVon";
            this.dateTimeJahreskarteVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimeJahreskarteVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimeJahreskarteVon.Properties.NullValuePrompt = "Keine Jahreskarte";
            this.realPosition1.SetRestoreLocation(this.dateTimeJahreskarteVon, false);
            this.dateTimeJahreskarteVon.Size = new System.Drawing.Size(146, 20);
            this.dateTimeJahreskarteVon.TabIndex = 1;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.dateTimeJahreskarteVon, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            // 
            // labelControl11
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl11, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl11, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.labelControl11.Location = new System.Drawing.Point(14, 29);
            this.labelControl11.Name = "labelControl11";
            this.realPosition1.SetRestoreLocation(this.labelControl11, false);
            this.labelControl11.Size = new System.Drawing.Size(111, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Jahreskarte gültig von:";
            // 
            // groupBox2
            // 
            this.groupBox2.Appearance.BackColor = System.Drawing.Color.White;
            this.groupBox2.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupBox2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupBox2, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.groupBox2.Controls.Add(this.chkDatenschutzEinverständnis);
            this.groupBox2.Controls.Add(this.chkIgnoreBookLimit);
            this.groupBox2.Controls.Add(this.chkLeserausweisGedruckt);
            this.groupBox2.Location = new System.Drawing.Point(3, 113);
            this.groupBox2.Name = "groupBox2";
            this.realPosition1.SetRestoreLocation(this.groupBox2, false);
            this.groupBox2.Size = new System.Drawing.Size(521, 79);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Einstellungen - Sonstige";
            // 
            // chkDatenschutzEinverständnis
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkDatenschutzEinverständnis, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkDatenschutzEinverständnis, VeldaLin.Data.XPO.SecurityRightsCategory.LeiherEinstellungen);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkDatenschutzEinverständnis, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkDatenschutzEinverständnis, VeldaLin.Data.XPO.SecurityUserRight.edit);
            this.chkDatenschutzEinverständnis.Location = new System.Drawing.Point(14, 50);
            this.chkDatenschutzEinverständnis.Name = "chkDatenschutzEinverständnis";
            this.chkDatenschutzEinverständnis.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkDatenschutzEinverständnis.Properties.Appearance.Options.UseBackColor = true;
            this.chkDatenschutzEinverständnis.Properties.Caption = "Einverständnis nach EU-DSGVO";
            this.realPosition1.SetRestoreLocation(this.chkDatenschutzEinverständnis, false);
            this.chkDatenschutzEinverständnis.Size = new System.Drawing.Size(197, 19);
            this.chkDatenschutzEinverständnis.TabIndex = 20;
            this.chkDatenschutzEinverständnis.CheckedChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // chkIgnoreBookLimit
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkIgnoreBookLimit, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkIgnoreBookLimit, VeldaLin.Data.XPO.SecurityRightsCategory.LeiherEinstellungen);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkIgnoreBookLimit, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkIgnoreBookLimit, VeldaLin.Data.XPO.SecurityUserRight.edit);
            this.chkIgnoreBookLimit.Location = new System.Drawing.Point(305, 25);
            this.chkIgnoreBookLimit.Name = "chkIgnoreBookLimit";
            this.chkIgnoreBookLimit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkIgnoreBookLimit.Properties.Appearance.Options.UseBackColor = true;
            this.chkIgnoreBookLimit.Properties.Caption = "Ausleihlimits nicht beachten";
            this.realPosition1.SetRestoreLocation(this.chkIgnoreBookLimit, false);
            this.chkIgnoreBookLimit.Size = new System.Drawing.Size(197, 19);
            this.chkIgnoreBookLimit.TabIndex = 19;
            // 
            // chkLeserausweisGedruckt
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkLeserausweisGedruckt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkLeserausweisGedruckt, VeldaLin.Data.XPO.SecurityRightsCategory.LeiherEinstellungen);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkLeserausweisGedruckt, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkLeserausweisGedruckt, VeldaLin.Data.XPO.SecurityUserRight.edit);
            this.chkLeserausweisGedruckt.Location = new System.Drawing.Point(14, 25);
            this.chkLeserausweisGedruckt.Name = "chkLeserausweisGedruckt";
            this.chkLeserausweisGedruckt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkLeserausweisGedruckt.Properties.Appearance.Options.UseBackColor = true;
            this.chkLeserausweisGedruckt.Properties.Caption = "Leserausweis ausgegeben";
            this.realPosition1.SetRestoreLocation(this.chkLeserausweisGedruckt, false);
            this.chkLeserausweisGedruckt.Size = new System.Drawing.Size(188, 19);
            this.chkLeserausweisGedruckt.TabIndex = 18;
            this.chkLeserausweisGedruckt.CheckedChanged += new System.EventHandler(this.CheckBoxChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.BackColor = System.Drawing.Color.White;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupBox1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupBox1, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.groupBox1.Controls.Add(this.txtGebuehrenBefreiungGrund);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.checkedComboBoxEdit1);
            this.groupBox1.Controls.Add(this.chkFamilenbeitragJahresgebuehren);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.dateLetzteBeitragszahlung);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.gridLeiherZahlungBeitrag);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.realPosition1.SetRestoreLocation(this.groupBox1, false);
            this.groupBox1.Size = new System.Drawing.Size(521, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Einstellungen - Gebühren && regelmäßige Zahlungen (Beiträge)";
            // 
            // txtGebuehrenBefreiungGrund
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtGebuehrenBefreiungGrund, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtGebuehrenBefreiungGrund, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.txtGebuehrenBefreiungGrund.Location = new System.Drawing.Point(147, 80);
            this.txtGebuehrenBefreiungGrund.MenuManager = this.barManager1;
            this.txtGebuehrenBefreiungGrund.Name = "txtGebuehrenBefreiungGrund";
            this.realPosition1.SetRestoreLocation(this.txtGebuehrenBefreiungGrund, false);
            this.txtGebuehrenBefreiungGrund.Size = new System.Drawing.Size(358, 20);
            this.txtGebuehrenBefreiungGrund.TabIndex = 25;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtGebuehrenBefreiungGrund, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            // 
            // labelControl14
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl14, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl14, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.labelControl14.Location = new System.Drawing.Point(16, 83);
            this.labelControl14.Name = "labelControl14";
            this.realPosition1.SetRestoreLocation(this.labelControl14, false);
            this.labelControl14.Size = new System.Drawing.Size(109, 13);
            this.labelControl14.TabIndex = 24;
            this.labelControl14.Text = "Gebührenbefreiungen:";
            // 
            // labelControl13
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl13, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl13, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.labelControl13.Location = new System.Drawing.Point(15, 58);
            this.labelControl13.Name = "labelControl13";
            this.realPosition1.SetRestoreLocation(this.labelControl13, false);
            this.labelControl13.Size = new System.Drawing.Size(109, 13);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Text = "Gebührenbefreiungen:";
            // 
            // checkedComboBoxEdit1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.checkedComboBoxEdit1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.checkedComboBoxEdit1, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.checkedComboBoxEdit1.EditValue = "";
            this.checkedComboBoxEdit1.Location = new System.Drawing.Point(147, 55);
            this.checkedComboBoxEdit1.MenuManager = this.barManager1;
            this.checkedComboBoxEdit1.Name = "checkedComboBoxEdit1";
            this.checkedComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Befreit von Ausleihgebühren"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Befreit von Überfälligkeitsgebühren"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Befreit von Jahresgebühren"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Befreit von Ausweisgebühren")});
            this.realPosition1.SetRestoreLocation(this.checkedComboBoxEdit1, false);
            this.checkedComboBoxEdit1.Size = new System.Drawing.Size(181, 20);
            this.checkedComboBoxEdit1.TabIndex = 22;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.checkedComboBoxEdit1, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            // 
            // chkFamilenbeitragJahresgebuehren
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkFamilenbeitragJahresgebuehren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkFamilenbeitragJahresgebuehren, VeldaLin.Data.XPO.SecurityRightsCategory.LeiherEinstellungen);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkFamilenbeitragJahresgebuehren, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkFamilenbeitragJahresgebuehren, VeldaLin.Data.XPO.SecurityUserRight.edit);
            this.chkFamilenbeitragJahresgebuehren.Location = new System.Drawing.Point(353, 55);
            this.chkFamilenbeitragJahresgebuehren.Name = "chkFamilenbeitragJahresgebuehren";
            this.chkFamilenbeitragJahresgebuehren.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkFamilenbeitragJahresgebuehren.Properties.Appearance.Options.UseBackColor = true;
            this.chkFamilenbeitragJahresgebuehren.Properties.Caption = "Familienbeitrag berechnen";
            this.realPosition1.SetRestoreLocation(this.chkFamilenbeitragJahresgebuehren, false);
            this.chkFamilenbeitragJahresgebuehren.Size = new System.Drawing.Size(152, 19);
            this.chkFamilenbeitragJahresgebuehren.TabIndex = 16;
            this.chkFamilenbeitragJahresgebuehren.TabStop = false;
            this.chkFamilenbeitragJahresgebuehren.CheckedChanged += new System.EventHandler(this.CheckBoxChanged);
            // 
            // labelControl9
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl9, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl9, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.labelControl9.Location = new System.Drawing.Point(268, 33);
            this.labelControl9.Name = "labelControl9";
            this.realPosition1.SetRestoreLocation(this.labelControl9, false);
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Beitragszahlung durch:";
            // 
            // dateLetzteBeitragszahlung
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dateLetzteBeitragszahlung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dateLetzteBeitragszahlung, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.dateLetzteBeitragszahlung.EditValue = null;
            this.dateLetzteBeitragszahlung.Location = new System.Drawing.Point(147, 30);
            this.dateLetzteBeitragszahlung.MenuManager = this.barManager1;
            this.dateLetzteBeitragszahlung.Name = "dateLetzteBeitragszahlung";
            this.dateLetzteBeitragszahlung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLetzteBeitragszahlung.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLetzteBeitragszahlung.Properties.NullValuePrompt = "Bisher keine Zahlung";
            this.dateLetzteBeitragszahlung.Properties.NullValuePromptShowForEmptyValue = true;
            this.realPosition1.SetRestoreLocation(this.dateLetzteBeitragszahlung, false);
            this.dateLetzteBeitragszahlung.Size = new System.Drawing.Size(97, 20);
            this.dateLetzteBeitragszahlung.TabIndex = 18;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.dateLetzteBeitragszahlung, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            // 
            // labelControl8
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl8, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl8, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.labelControl8.Location = new System.Drawing.Point(15, 33);
            this.labelControl8.Name = "labelControl8";
            this.realPosition1.SetRestoreLocation(this.labelControl8, false);
            this.labelControl8.Size = new System.Drawing.Size(113, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Letzte Beitragszahlung:";
            // 
            // gridLeiherZahlungBeitrag
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.gridLeiherZahlungBeitrag, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.gridLeiherZahlungBeitrag, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.gridLeiherZahlungBeitrag.Location = new System.Drawing.Point(390, 30);
            this.gridLeiherZahlungBeitrag.MenuManager = this.barManager1;
            this.gridLeiherZahlungBeitrag.Name = "gridLeiherZahlungBeitrag";
            this.gridLeiherZahlungBeitrag.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gridLeiherZahlungBeitrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.gridLeiherZahlungBeitrag.Properties.DataSource = this.sourceLeiherBeitragsZahlung;
            this.gridLeiherZahlungBeitrag.Properties.DisplayMember = "This";
            this.gridLeiherZahlungBeitrag.Properties.NullText = "";
            this.gridLeiherZahlungBeitrag.Properties.NullValuePrompt = "Selbstzahler";
            this.gridLeiherZahlungBeitrag.Properties.NullValuePromptShowForEmptyValue = true;
            this.gridLeiherZahlungBeitrag.Properties.PopupView = this.searchLookUpEdit1View;
            this.realPosition1.SetRestoreLocation(this.gridLeiherZahlungBeitrag, false);
            this.gridLeiherZahlungBeitrag.Size = new System.Drawing.Size(115, 20);
            this.gridLeiherZahlungBeitrag.TabIndex = 20;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.gridLeiherZahlungBeitrag, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.gridLeiherZahlungBeitrag.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLeiherZahlungBeitrag_ButtonClick);
            this.gridLeiherZahlungBeitrag.EditValueChanged += new System.EventHandler(this.gridLeiherZahlungBeitrag_EditValueChanged);
            // 
            // sourceLeiherBeitragsZahlung
            // 
            this.sourceLeiherBeitragsZahlung.DisplayableProperties = "This;ID;Vorname;Name;Strasse;PLZ;Ort;Klasse;AnredeText";
            this.sourceLeiherBeitragsZahlung.ObjectType = typeof(VeldaLin.Data.XPO.dboLeiher);
            this.sourceLeiherBeitragsZahlung.Session = this.sessionLeiherBeitrag;
            // 
            // sessionLeiherBeitrag
            // 
            this.sessionLeiherBeitrag.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionLeiherBeitrag.TrackPropertiesModifications = false;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Vorname";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Name";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Strasse";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "PLZ";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Ort";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Klasse";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "AnredeText";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // tabAusleihAnzahl
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabAusleihAnzahl, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabAusleihAnzahl, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.tabAusleihAnzahl.Controls.Add(this.ctrlAusleihzahlen1);
            this.tabAusleihAnzahl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAusleihAnzahl.ImageOptions.Image")));
            this.tabAusleihAnzahl.Name = "tabAusleihAnzahl";
            this.realPosition1.SetRestoreLocation(this.tabAusleihAnzahl, false);
            this.tabAusleihAnzahl.Size = new System.Drawing.Size(531, 256);
            // 
            // ctrlAusleihzahlen1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.ctrlAusleihzahlen1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.ctrlAusleihzahlen1, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.ctrlAusleihzahlen1.Location = new System.Drawing.Point(3, 3);
            this.ctrlAusleihzahlen1.Name = "ctrlAusleihzahlen1";
            this.realPosition1.SetRestoreLocation(this.ctrlAusleihzahlen1, false);
            this.ctrlAusleihzahlen1.Size = new System.Drawing.Size(521, 165);
            this.ctrlAusleihzahlen1.TabIndex = 0;
            // 
            // tabBild
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabBild, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabBild, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.tabBild.Controls.Add(this.picUser);
            this.tabBild.Controls.Add(this.pictureBox3);
            this.tabBild.ImageOptions.Image = global::VeldaLin.Verwaltung.Symbole.Covers;
            this.tabBild.Name = "tabBild";
            this.realPosition1.SetRestoreLocation(this.tabBild, false);
            this.tabBild.Size = new System.Drawing.Size(531, 256);
            toolTipTitleItem11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image20")));
            toolTipTitleItem11.Appearance.Options.UseImage = true;
            toolTipTitleItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image21")));
            toolTipTitleItem11.Text = "Bilddatei";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.tabBild.SuperTip = superToolTip11;
            this.tabBild.Tag = "Bild";
            // 
            // dialogHeader
            // 
            this.dialogHeader.BackColor = System.Drawing.Color.White;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dialogHeader, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dialogHeader, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.dialogHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogHeader.HeaderImage = global::VeldaLin.Verwaltung.Symbole.LeiherBearbeiten;
            this.dialogHeader.HeaderText = "<b><size=12><i>Leiher </i><color=#B02B2C>bearbeiten</color></size></b>";
            this.dialogHeader.Location = new System.Drawing.Point(0, 0);
            this.dialogHeader.Name = "dialogHeader";
            this.realPosition1.SetRestoreLocation(this.dialogHeader, false);
            this.dialogHeader.Size = new System.Drawing.Size(546, 45);
            this.dialogHeader.TabIndex = 77;
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = this.barManager1;
            this.securityMenuExtender1.Parent = this;
            // 
            // popupListViews
            // 
            this.popupListViews.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxPrint)});
            this.popupListViews.Manager = this.barManager1;
            this.popupListViews.Name = "popupListViews";
            // 
            // frmEditLeiher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Verwaltung);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.ClientSize = new System.Drawing.Size(546, 372);
            this.CollectGarbageAfterDispose = true;
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.cmdEinzahlung);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.dialogHeader);
            this.Controls.Add(this.cmdPrintLeiherAusweis);
            this.Controls.Add(this.mainTab);
            this.Controls.Add(this.cmdMehrfach);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdTrackLastChange);
            this.Controls.Add(this.cmdSetImage);
            this.Controls.Add(this.btnKontoauszug);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = global::VeldaLin.Verwaltung.Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditLeiher";
            this.PreventClosingIfBusy = true;
            this.PreventClosingWithUnsavedChanges = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Leiher bearbeiten";
            this.DataChangedChanged += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dDataChangedChanged(this.frmEditLeiher_DataChangedChanged);
            this.SaveChangesBeforeClose += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.dSaveChangedBeforeClose(this.frmEditLeiher_SaveChangesBeforeClose);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditLeiher_FormClosing);
            this.Load += new EventHandler(this.frmEditLeiher_Load);
            this.Shown += new EventHandler(this.frmEditLeiher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditLeiher_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkWeiblich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMännlich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKlasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpacPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStraße.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankleitzahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontoinhaber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontonummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeiherGesperrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBenutzerbarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).EndInit();
            this.mainTab.ResumeLayout(false);
            this.tabGrunddaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateAustritt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAustritt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnredeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpAnrede.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionAnreden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBundesland.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEintritt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEintritt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGeburtstag.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGeburtstag.Properties)).EndInit();
            this.tabKommunikation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkErinnerungenSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErinnerungenEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).EndInit();
            this.tabZusatzfelder.ResumeLayout(false);
            this.tabZusatzfelder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihhinweis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputFieldZusatz1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpStandort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.standortCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihrechte.Properties)).EndInit();
            this.tabGruppen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeiherGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leiherGruppenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionLeiherGruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeiherGruppen)).EndInit();
            this.tabNotiz.ResumeLayout(false);
            this.tabAusleihen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVorgaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historieCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionHistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVorgaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryHistoryAbgeschlossen)).EndInit();
            this.tabVormerkungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVormerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vormerkungenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionVormerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVormerkungen)).EndInit();
            this.tabGebuehren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGebühren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gebührenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionGebuehren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGebühren)).EndInit();
            this.tabDateien.ResumeLayout(false);
            this.tabEinstellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeJahreskarteBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeJahreskarteBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeJahreskarteVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeJahreskarteVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDatenschutzEinverständnis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreBookLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeserausweisGedruckt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGebuehrenBefreiungGrund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamilenbeitragJahresgebuehren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLetzteBeitragszahlung.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLetzteBeitragszahlung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeiherZahlungBeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLeiherBeitragsZahlung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionLeiherBeitrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.tabAusleihAnzahl.ResumeLayout(false);
            this.tabBild.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupListViews)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
