#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;

#endregion

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    internal partial class BookEditDialog : VeldaLinBaseForm
    {
        /// <summary>
        /// Lays out the stock, cover, extended and free-field tabs; disposal date and reason start
        /// disabled.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            VeldaLin.Verwaltung.Medien.Helper.ISBNTypeContainer isbnTypeContainer1 = new VeldaLin.Verwaltung.Medien.Helper.ISBNTypeContainer();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookEditDialog));

            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtBezugsquelle, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtBezugsquelle, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.txtBezugsquelle.Location = new System.Drawing.Point(174, 53);
            this.txtBezugsquelle.Name = "txtBezugsquelle";
            this.txtBezugsquelle.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBezugsquelle.Properties.Appearance.Options.UseFont = true;
            this.txtBezugsquelle.Properties.MaxLength = 255;
            this.txtBezugsquelle.Properties.NullValuePrompt = "Ihre Bezugsquelle des Mediums";
            this.txtBezugsquelle.Properties.NullValuePromptShowForEmptyValue = true;
            this.realPosition1.SetRestoreLocation(this.txtBezugsquelle, false);
            this.txtBezugsquelle.Size = new System.Drawing.Size(375, 20);
            this.txtBezugsquelle.TabIndex = 1;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtBezugsquelle, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtBezugsquelle, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtBezugsquelle, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.txtBezugsquelle.TextChanged += new System.EventHandler(this.InputCtrlChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Appearance.BackColor = System.Drawing.Color.White;
            this.groupBox7.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupBox7, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupBox7, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.groupBox7.Controls.Add(this.chkAbgang);
            this.groupBox7.Controls.Add(this.txtGrundAbgang);
            this.groupBox7.Controls.Add(this.dateAbgang);
            this.groupBox7.Location = new System.Drawing.Point(5, 226);
            this.groupBox7.Name = "groupBox7";
            this.realPosition1.SetRestoreLocation(this.groupBox7, false);
            this.groupBox7.Size = new System.Drawing.Size(569, 56);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.Text = "Abgang";
            // 
            // chkAbgang
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkAbgang, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkAbgang, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkAbgang, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkAbgang, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.chkAbgang.Location = new System.Drawing.Point(18, 28);
            this.chkAbgang.Name = "chkAbgang";
            this.chkAbgang.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAbgang.Properties.Appearance.Options.UseBackColor = true;
            this.chkAbgang.Properties.Caption = "Abgang am:";
            this.realPosition1.SetRestoreLocation(this.chkAbgang, false);
            this.chkAbgang.Size = new System.Drawing.Size(83, 19);
            this.chkAbgang.TabIndex = 0;
            this.chkAbgang.CheckedChanged += new System.EventHandler(this.chkAbgang_CheckedChanged);
            // 
            // txtGrundAbgang
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtGrundAbgang, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtGrundAbgang, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtGrundAbgang, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtGrundAbgang, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.txtGrundAbgang.Enabled = false;
            this.txtGrundAbgang.Location = new System.Drawing.Point(309, 27);
            this.txtGrundAbgang.Name = "txtGrundAbgang";
            this.txtGrundAbgang.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGrundAbgang.Properties.Appearance.Options.UseFont = true;
            this.txtGrundAbgang.Properties.NullValuePrompt = "Abgangsgrund";
            this.realPosition1.SetRestoreLocation(this.txtGrundAbgang, false);
            this.txtGrundAbgang.Size = new System.Drawing.Size(238, 20);
            this.txtGrundAbgang.TabIndex = 2;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtGrundAbgang, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtGrundAbgang, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtGrundAbgang, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.txtGrundAbgang.TextChanged += new System.EventHandler(this.InputCtrlChanged);
            // 
            // dateAbgang
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.dateAbgang, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.dateAbgang, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.dateAbgang, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.dateAbgang, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.dateAbgang.EditValue = null;
            this.dateAbgang.Enabled = false;
            this.dateAbgang.Location = new System.Drawing.Point(172, 27);
            this.dateAbgang.Name = "dateAbgang";
            this.dateAbgang.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateAbgang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateAbgang.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateAbgang.Properties.NullText = "Kein Abgang";
            this.realPosition1.SetRestoreLocation(this.dateAbgang, false);
            this.dateAbgang.Size = new System.Drawing.Size(131, 20);
            this.dateAbgang.TabIndex = 1;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.dateAbgang, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.dateAbgang, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.dateAbgang, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.dateAbgang.TextChanged += new System.EventHandler(this.InputCtrlChanged);
            // 
            // progressBarX1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.progressBarX1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.progressBarX1, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.progressBarX1.EditValue = 0;
            this.progressBarX1.Location = new System.Drawing.Point(137, 333);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressBarX1.Properties.Stopped = true;
            this.realPosition1.SetRestoreLocation(this.progressBarX1, false);
            this.progressBarX1.Size = new System.Drawing.Size(318, 22);
            this.progressBarX1.TabIndex = 50;
            this.progressBarX1.Visible = false;
            // 
            // picCover
            // 
            this.picCover.BackColor = System.Drawing.Color.Transparent;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.picCover, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.picCover, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.picCover.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picCover.Location = new System.Drawing.Point(137, 12);
            this.picCover.Name = "picCover";
            this.realPosition1.SetRestoreLocation(this.picCover, false);
            this.picCover.Size = new System.Drawing.Size(324, 313);
            this.picCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picCover.TabIndex = 49;
            this.picCover.TabStop = false;
            // 
            // imagesTab
            // 
            this.imagesTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagesTab.ImageStream")));
            this.imagesTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imagesTab.Images.SetKeyName(0, "note.png");
            this.imagesTab.Images.SetKeyName(1, "tag_green.png");
            this.imagesTab.Images.SetKeyName(2, "clock_go.png");
            this.imagesTab.Images.SetKeyName(3, "picture.png");
            this.imagesTab.Images.SetKeyName(4, "table_go.png");
            this.imagesTab.Images.SetKeyName(5, "disk.png");
            this.imagesTab.Images.SetKeyName(6, "box.png");
            this.imagesTab.Images.SetKeyName(7, "application_form.png");
            this.imagesTab.Images.SetKeyName(8, "textfield.png");
            // 
            // cmdEtikett
            // 
            this.cmdEtikett.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdEtikett.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdEtikett, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdEtikett, VeldaLin.Data.XPO.SecurityRightsCategory.Printing);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdEtikett, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdEtikett, VeldaLin.Data.XPO.SecurityUserRight.ReadOnly);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdEtikett, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdEtikett, VeldaLin.Data.XPO.SecurityRightsCategory.Printing);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdEtikett, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdEtikett, VeldaLin.Data.XPO.SecurityUserRight.ReadOnly);
            this.cmdEtikett.ImageOptions.Image = Symbole.BarcodeSmall;
            this.cmdEtikett.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdEtikett.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdEtikett.Location = new System.Drawing.Point(56, 451);
            this.cmdEtikett.Name = "cmdEtikett";
            this.realPosition1.SetRestoreLocation(this.cmdEtikett, false);
            this.cmdEtikett.Size = new System.Drawing.Size(25, 23);
            toolTipTitleItem11.Text = "Etikett drucken";
            toolTipItem21.Appearance.Image = ((Image)(resources.GetObject("resource.Image4")));
            toolTipItem21.Appearance.Options.UseImage = true;
            toolTipItem21.ImageOptions.Image = ((Image)(resources.GetObject("resource.Image5")));
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Druckt das aktuell geöffnete Medium auf dem in den Einstellungen festgelegten Standardetikett für Mediendaten.";
            superToolTip9.Items.Add(toolTipTitleItem11);
            superToolTip9.Items.Add(toolTipItem21);
            this.cmdEtikett.SuperTip = superToolTip9;
            this.cmdEtikett.TabIndex = 1;
            this.cmdEtikett.Click += new System.EventHandler(this.cmdEtikett_Click);
            this.toolTipController1.AllowHtmlText = true;
            // 
            // cmdPrintPage
            // 
            this.cmdPrintPage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdPrintPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdPrintPage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdPrintPage, VeldaLin.Data.XPO.SecurityRightsCategory.Printing);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdPrintPage, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdPrintPage, VeldaLin.Data.XPO.SecurityUserRight.ReadOnly);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdPrintPage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdPrintPage, VeldaLin.Data.XPO.SecurityRightsCategory.Printing);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdPrintPage, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdPrintPage, VeldaLin.Data.XPO.SecurityUserRight.ReadOnly);
            this.cmdPrintPage.ImageOptions.Image = Symbole.Drucken;
            this.cmdPrintPage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdPrintPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdPrintPage.Location = new System.Drawing.Point(85, 451);
            this.cmdPrintPage.Name = "cmdPrintPage";
            this.realPosition1.SetRestoreLocation(this.cmdPrintPage, false);
            this.cmdPrintPage.Size = new System.Drawing.Size(25, 23);
            toolTipTitleItem12.Text = "Medienseite drucken";
            toolTipItem22.Appearance.Image = ((Image)(resources.GetObject("resource.Image8")));
            toolTipItem22.Appearance.Options.UseImage = true;
            toolTipItem22.ImageOptions.Image = ((Image)(resources.GetObject("resource.Image9")));
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Öffnet den Ausdruck einer Medienseite mit Informationen zum gerade geöffneten Medi" +
    "um";
            superToolTip10.Items.Add(toolTipTitleItem12);
            superToolTip10.Items.Add(toolTipItem22);
            this.cmdPrintPage.SuperTip = superToolTip10;
            this.cmdPrintPage.TabIndex = 2;
            this.cmdPrintPage.Click += new System.EventHandler(this.cmdPrintPage_Click);
            // 
            // txtID
            // 
            this.txtID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtID, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtID, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.txtID.Location = new System.Drawing.Point(494, 452);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editorButtonImageOptions2.Image = ((Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.txtID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Änderungen verwerfen und Mediendaten neu laden", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtID_Properties_ButtonClick);
            this.realPosition1.SetRestoreLocation(this.txtID, false);
            this.txtID.Size = new System.Drawing.Size(96, 22);
            this.txtID.TabIndex = 10;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtID, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            // 
            // cmdTrackLastChange
            // 
            this.cmdTrackLastChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdTrackLastChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdTrackLastChange, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdTrackLastChange, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdTrackLastChange, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdTrackLastChange, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdTrackLastChange, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdTrackLastChange, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdTrackLastChange, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdTrackLastChange, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.cmdTrackLastChange.ImageOptions.Image = Symbole.Today;
            this.cmdTrackLastChange.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdTrackLastChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdTrackLastChange.Location = new System.Drawing.Point(114, 451);
            this.cmdTrackLastChange.Name = "cmdTrackLastChange";
            this.realPosition1.SetRestoreLocation(this.cmdTrackLastChange, false);
            this.cmdTrackLastChange.Size = new System.Drawing.Size(25, 23);
            toolTipTitleItem13.Text = "Änderungshistorie";
            toolTipItem23.Appearance.Image = ((Image)(resources.GetObject("resource.Image10")));
            toolTipItem23.Appearance.Options.UseImage = true;
            toolTipItem23.ImageOptions.Image = ((Image)(resources.GetObject("resource.Image11")));
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Öffnet den Dialog mit der Änderungshistorie für das gerade geöffnete Medium";
            superToolTip11.Items.Add(toolTipTitleItem13);
            superToolTip11.Items.Add(toolTipItem23);
            this.cmdTrackLastChange.SuperTip = superToolTip11;
            this.cmdTrackLastChange.TabIndex = 3;
            this.cmdTrackLastChange.Click += new System.EventHandler(this.cmdTrackLastChange_Click);
            // 
            // btnKomplettierung
            // 
            this.btnKomplettierung.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKomplettierung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.btnKomplettierung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.btnKomplettierung, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.btnKomplettierung, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.btnKomplettierung, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.btnKomplettierung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.btnKomplettierung, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.btnKomplettierung, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.btnKomplettierung, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.btnKomplettierung.ImageOptions.Image = ((Image)(resources.GetObject("btnKomplettierung.ImageOptions.Image")));
            this.btnKomplettierung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKomplettierung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKomplettierung.Location = new System.Drawing.Point(143, 451);
            this.btnKomplettierung.Name = "btnKomplettierung";
            this.realPosition1.SetRestoreLocation(this.btnKomplettierung, false);
            this.btnKomplettierung.Size = new System.Drawing.Size(25, 23);
            toolTipTitleItem14.Text = "Mediendaten komplettieren";
            toolTipItem24.Appearance.Image = ((Image)(resources.GetObject("resource.Image12")));
            toolTipItem24.Appearance.Options.UseImage = true;
            toolTipItem24.ImageOptions.Image = ((Image)(resources.GetObject("resource.Image13")));
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Öffnet den Komplettierungs-Dialog, mit dem die Mediendaten des gerade geöffneten M" +
    "ediums vervollständigt werden können";
            superToolTip12.Items.Add(toolTipTitleItem14);
            superToolTip12.Items.Add(toolTipItem24);
            this.btnKomplettierung.SuperTip = superToolTip12;
            this.btnKomplettierung.TabIndex = 4;
            this.btnKomplettierung.Click += new System.EventHandler(this.btnKomplettierung_Click);
            // 
            // cmdOpenAntolin
            // 
            this.cmdOpenAntolin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdOpenAntolin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdOpenAntolin, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdOpenAntolin, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdOpenAntolin, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdOpenAntolin, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdOpenAntolin, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdOpenAntolin, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdOpenAntolin, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdOpenAntolin, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.cmdOpenAntolin.Enabled = false;
            this.cmdOpenAntolin.ImageOptions.Image = Symbole.Antolin;
            this.cmdOpenAntolin.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdOpenAntolin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOpenAntolin.Location = new System.Drawing.Point(172, 451);
            this.cmdOpenAntolin.Name = "cmdOpenAntolin";
            this.realPosition1.SetRestoreLocation(this.cmdOpenAntolin, false);
            this.cmdOpenAntolin.Size = new System.Drawing.Size(25, 23);
            toolTipTitleItem15.Text = "Antolin-Medium";
            toolTipItem25.Appearance.Image = ((Image)(resources.GetObject("resource.Image6")));
            toolTipItem25.Appearance.Options.UseImage = true;
            toolTipItem25.ImageOptions.Image = ((Image)(resources.GetObject("resource.Image7")));
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Bei diesem Medium handelt es sich um ein Antolin-Buch. Klicken Sie hier, um die A" +
    "ntolin-Seite zu öffnen";
            superToolTip13.Items.Add(toolTipTitleItem15);
            superToolTip13.Items.Add(toolTipItem25);
            this.cmdOpenAntolin.SuperTip = superToolTip13;
            this.cmdOpenAntolin.TabIndex = 6;
            this.cmdOpenAntolin.Click += new System.EventHandler(this.cmdOpenAntolin_Click);
            // 
            // cmdAddFavorite
            // 
            this.cmdAddFavorite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAddFavorite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdAddFavorite, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdAddFavorite, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdAddFavorite, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdAddFavorite, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdAddFavorite, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdAddFavorite, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdAddFavorite, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdAddFavorite, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.cmdAddFavorite.ImageOptions.Image = ((Image)(resources.GetObject("cmdAddFavorite.ImageOptions.Image")));
            this.cmdAddFavorite.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddFavorite.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdAddFavorite.Location = new System.Drawing.Point(201, 451);
            this.cmdAddFavorite.Name = "cmdAddFavorite";
            this.realPosition1.SetRestoreLocation(this.cmdAddFavorite, false);
            this.cmdAddFavorite.Size = new System.Drawing.Size(25, 23);
            toolTipTitleItem16.Text = "Favorit";
            toolTipItem26.Appearance.Image = ((Image)(resources.GetObject("resource.Image2")));
            toolTipItem26.Appearance.Options.UseImage = true;
            toolTipItem26.ImageOptions.Image = ((Image)(resources.GetObject("resource.Image3")));
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Nimmt das Medium in die Favoriten-Liste auf";
            superToolTip14.Items.Add(toolTipTitleItem16);
            superToolTip14.Items.Add(toolTipItem26);
            this.cmdAddFavorite.SuperTip = superToolTip14;
            this.cmdAddFavorite.TabIndex = 7;
            this.cmdAddFavorite.CheckedChanged += new System.EventHandler(this.cmdAddFavorite_CheckedChanged);
            // 
            // tabGrunddaten
            // 
            this.tabGrunddaten.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabGrunddaten.Appearance.PageClient.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabGrunddaten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabGrunddaten, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.tabGrunddaten.Controls.Add(this.Grunddaten);
            this.tabGrunddaten.Controls.Add(this.groupVerliehen);
            this.tabGrunddaten.Controls.Add(this.groupVorgemerkt);
            this.tabGrunddaten.ImageOptions.Image = Symbole.MediumOffen;
            this.tabGrunddaten.Name = "tabGrunddaten";
            this.realPosition1.SetRestoreLocation(this.tabGrunddaten, false);
            this.tabGrunddaten.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem18.Appearance.Image = Symbole.MediumOffen;
            toolTipTitleItem18.Appearance.Options.UseImage = true;
            toolTipTitleItem18.ImageOptions.Image = Symbole.MediumOffen;
            toolTipTitleItem18.Text = "Grunddaten";
            superToolTip16.Items.Add(toolTipTitleItem18);
            this.tabGrunddaten.SuperTip = superToolTip16;
            this.tabGrunddaten.Tag = "Grunddaten";
            this.tabGrunddaten.Text = "Grunddaten";

            this.Grunddaten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.Grunddaten.Auflage = "";
            this.Grunddaten.Autor = "";
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Grunddaten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Grunddaten, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.Grunddaten.Bereich = "";
            this.Grunddaten.BookData = null;
            this.Grunddaten.DataChanged = true;
            this.Grunddaten.Erscheinungsjahr = "";
            this.Grunddaten.Isbn = "";
            isbnTypeContainer1.ASIN = null;
            isbnTypeContainer1.DisplayedISBNType = VeldaLin.Data.XPO.ISBN.IsbnCodeType.NotDefined;
            isbnTypeContainer1.DOI = null;
            isbnTypeContainer1.ISBN10 = null;
            isbnTypeContainer1.ISBN13 = null;
            isbnTypeContainer1.ISSN = null;
            this.Grunddaten.IsbnTypeContainer = isbnTypeContainer1;
            this.Grunddaten.Location = new System.Drawing.Point(5, 3);
            this.Grunddaten.Medientyp = "";
            this.Grunddaten.Name = "Grunddaten";
            this.Grunddaten.Preis = "";
            this.Grunddaten.Publikationsort = "";
            this.realPosition1.SetRestoreLocation(this.Grunddaten, false);
            this.Grunddaten.Seitenzahl = "";
            this.Grunddaten.SessionObject = null;
            this.Grunddaten.Signatur = "";
            this.Grunddaten.Size = new System.Drawing.Size(569, 246);
            this.Grunddaten.Standort = "";
            this.Grunddaten.TabIndex = 60;
            this.Grunddaten.Titel = "";
            this.Grunddaten.Untertitel = "";
            this.Grunddaten.Verlag = "";
            this.Grunddaten.Zusatzfeld = "";
            this.Grunddaten.OnBereichChanged += new Verwaltung.Medien.Controls.EditControlGrunddaten.BereichChanged(this.Grunddaten_OnBereichChanged);
            // 
            // tabBilder
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabBilder, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabBilder, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.tabBilder.Controls.Add(this.progressBarX1);
            this.tabBilder.Controls.Add(this.picCover);
            this.tabBilder.ImageOptions.Image = Symbole.Covers;
            this.tabBilder.Name = "tabBilder";
            this.realPosition1.SetRestoreLocation(this.tabBilder, false);
            this.tabBilder.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem19.Appearance.Image = Symbole.Covers;
            toolTipTitleItem19.Appearance.Options.UseImage = true;
            toolTipTitleItem19.ImageOptions.Image = Symbole.Covers;
            toolTipTitleItem19.Text = "Cover-Bild";
            superToolTip17.Items.Add(toolTipTitleItem19);
            this.tabBilder.SuperTip = superToolTip17;
            this.tabBilder.Tag = "Cover";
            // 
            // tabErweitert
            // 
            this.tabErweitert.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabErweitert.Appearance.PageClient.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabErweitert, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabErweitert, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.tabErweitert.Controls.Add(this.Erweitert);
            this.tabErweitert.Controls.Add(this.groupBox5);
            this.tabErweitert.ImageOptions.Image = Symbole.UiCheckBoxSeries;
            this.tabErweitert.Name = "tabErweitert";
            this.realPosition1.SetRestoreLocation(this.tabErweitert, false);
            this.tabErweitert.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem20.Appearance.Image = Symbole.UiCheckBoxSeries;
            toolTipTitleItem20.Appearance.Options.UseImage = true;
            toolTipTitleItem20.ImageOptions.Image = Symbole.UiCheckBoxSeries;
            toolTipTitleItem20.Text = "Erweiterte Mediendaten";
            superToolTip18.Items.Add(toolTipTitleItem20);
            this.tabErweitert.SuperTip = superToolTip18;
            this.tabErweitert.Tag = "Erweitert";

            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Erweitert, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Erweitert, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.Erweitert.BookData = null;
            this.Erweitert.DataChanged = false;
            this.Erweitert.Location = new System.Drawing.Point(5, 63);
            this.Erweitert.Name = "Erweitert";
            this.realPosition1.SetRestoreLocation(this.Erweitert, false);
            this.Erweitert.SessionObject = null;
            this.Erweitert.Size = new System.Drawing.Size(569, 305);
            this.Erweitert.TabIndex = 17;
            this.Erweitert.OnRequestReload += new Verwaltung.Medien.Controls.editControlErweitert.RequestReload(this.Erweitert_OnRequestReload);
            this.Erweitert.OnSaveBook += new Verwaltung.Medien.Controls.editControlBase.SaveBook(this.Erweitert_OnSaveBook);
            // 
            // tabBestand
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabBestand, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabBestand, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.tabBestand.Controls.Add(this.groupControl3);
            this.tabBestand.Controls.Add(this.groupControl2);
            this.tabBestand.Controls.Add(this.groupBox7);
            this.tabBestand.Controls.Add(this.groupBox8);
            this.tabBestand.ImageOptions.Image = Symbole.Abgang;
            this.tabBestand.Name = "tabBestand";
            this.realPosition1.SetRestoreLocation(this.tabBestand, false);
            this.tabBestand.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem21.Appearance.Image = Symbole.Abgang;
            toolTipTitleItem21.Appearance.Options.UseImage = true;
            toolTipTitleItem21.ImageOptions.Image = Symbole.Abgang;
            toolTipTitleItem21.Text = "Bestandsdaten";
            superToolTip19.Items.Add(toolTipTitleItem21);
            this.tabBestand.SuperTip = superToolTip19;
            this.tabBestand.Tag = "Bestand";
            // 
            // groupControl3
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupControl3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupControl3, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.groupControl3.Controls.Add(this.dateZuletztInventarisiert);
            this.groupControl3.Controls.Add(this.txtDonatedBy);
            this.groupControl3.Controls.Add(this.comInventStatus);
            this.groupControl3.Controls.Add(this.label26);
            this.groupControl3.Controls.Add(this.label20);
            this.groupControl3.Controls.Add(this.txtDatenquelle);
            this.groupControl3.Controls.Add(this.labelDatenquelle);
            this.groupControl3.Controls.Add(this.txtInventarNummer);
            this.groupControl3.Controls.Add(this.label3);
            this.groupControl3.Controls.Add(this.txtBezugsquelle);
            this.groupControl3.Controls.Add(this.labelX2);
            this.groupControl3.Location = new System.Drawing.Point(5, 3);
            this.groupControl3.Name = "groupControl3";
            this.realPosition1.SetRestoreLocation(this.groupControl3, false);
            this.groupControl3.Size = new System.Drawing.Size(571, 156);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "Bestand";
            // 
            // groupControl2
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupControl2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupControl2, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtAusleihhinweis);
            this.groupControl2.Location = new System.Drawing.Point(5, 288);
            this.groupControl2.Name = "groupControl2";
            this.realPosition1.SetRestoreLocation(this.groupControl2, false);
            this.groupControl2.Size = new System.Drawing.Size(569, 55);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Ausleihhinweis";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.labelControl7, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.labelControl7, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.labelControl7.Location = new System.Drawing.Point(18, 27);
            this.labelControl7.Name = "labelControl7";
            this.realPosition1.SetRestoreLocation(this.labelControl7, false);
            this.labelControl7.Size = new System.Drawing.Size(90, 20);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Ausleihhinweis:";
            // 
            // txtAusleihhinweis
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtAusleihhinweis, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtAusleihhinweis, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtAusleihhinweis, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtAusleihhinweis, VeldaLin.Data.XPO.SecurityUserRight.Change);
            this.txtAusleihhinweis.Location = new System.Drawing.Point(172, 27);
            this.txtAusleihhinweis.Name = "txtAusleihhinweis";
            this.txtAusleihhinweis.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAusleihhinweis.Properties.Appearance.Options.UseFont = true;
            this.txtAusleihhinweis.Properties.MaxLength = 255;
            this.txtAusleihhinweis.Properties.NullValuePrompt = "Ausleihhinweis, wird bei einer Ausleihe dem Bibliothekspersonal angezeigt";
            this.txtAusleihhinweis.Properties.NullValuePromptShowForEmptyValue = true;
            this.realPosition1.SetRestoreLocation(this.txtAusleihhinweis, false);
            this.txtAusleihhinweis.Size = new System.Drawing.Size(375, 20);
            this.txtAusleihhinweis.TabIndex = 3;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtAusleihhinweis, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtAusleihhinweis, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtAusleihhinweis, VeldaLin.Data.XPO.SecurityUserRight.Change);
            // 
            // tabFreifelder
            // 
            this.tabFreifelder.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabFreifelder.Appearance.PageClient.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.tabFreifelder, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.tabFreifelder, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.tabFreifelder.Controls.Add(this.Benutzerfelder);
            this.tabFreifelder.Controls.Add(this.groupControl1);
            this.tabFreifelder.Controls.Add(this.Systemfelder);
            this.tabFreifelder.ImageOptions.Image = Symbole.Freifelder;
            this.tabFreifelder.Name = "tabFreifelder";
            this.realPosition1.SetRestoreLocation(this.tabFreifelder, false);
            this.tabFreifelder.Size = new System.Drawing.Size(583, 371);
            toolTipTitleItem17.Appearance.Image = Symbole.Freifelder;
            toolTipTitleItem17.Appearance.Options.UseImage = true;
            toolTipTitleItem17.ImageOptions.Image = Symbole.Freifelder;
            toolTipTitleItem17.Text = "Freifelder";
            superToolTip15.Items.Add(toolTipTitleItem17);
            this.tabFreifelder.SuperTip = superToolTip15;
            this.tabFreifelder.Tag = "Freifelder";
            // 
            // Benutzerfelder
            this.Benutzerfelder.BackColor = System.Drawing.Color.White;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Benutzerfelder, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Benutzerfelder, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.Benutzerfelder.DataChanged = true;
            this.Benutzerfelder.Location = new System.Drawing.Point(5, 138);
            this.Benutzerfelder.Name = "Benutzerfelder";
            this.realPosition1.SetRestoreLocation(this.Benutzerfelder, false);
            this.Benutzerfelder.SessionObject = null;
            this.Benutzerfelder.Size = new System.Drawing.Size(569, 222);
            this.Benutzerfelder.TabIndex = 58;
            this.Benutzerfelder.Zusatzfeld2 = "";
            // 
            // groupControl1
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupControl1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupControl1, VeldaLin.Data.XPO.SecurityRightsCategory.Undefined);
            this.groupControl1.Controls.Add(this.textEdit4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.textEdit5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.comboBoxEdit1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.textEdit3);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(6, 138);
            this.groupControl1.Name = "groupControl1";
            this.realPosition1.SetRestoreLocation(this.groupControl1, false);
            this.groupControl1.Size = new System.Drawing.Size(569, 110);
            this.groupControl1.TabIndex = 59;
            this.groupControl1.Text = "Mandatsdaten";
        }
    }
}
