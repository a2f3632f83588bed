using System;
namespace VeldaLin.Verwaltung.Leiher
{
    partial class frmEditLeiher
    {
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditLeiher));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.label12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label12.Appearance.Options.UseBackColor = true;
            this.label12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label12, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label12, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(7, 156);
            this.label12.Name = "label12";
            this.realPosition1.SetRestoreLocation(this.label12, false);
            this.label12.Size = new System.Drawing.Size(68, 22);
            this.label12.TabIndex = 50;
            this.label12.Text = "Kontoinhaber:";
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtKontonummer, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtKontonummer, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtKontonummer, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtKontonummer, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.txtKontonummer.Location = new System.Drawing.Point(93, 130);
            this.txtKontonummer.Name = "txtKontonummer";
            this.txtKontonummer.Properties.MaxLength = 255;
            this.realPosition1.SetRestoreLocation(this.txtKontonummer, false);
            this.txtKontonummer.Size = new System.Drawing.Size(167, 20);
            this.txtKontonummer.TabIndex = 7;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtKontonummer, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtKontonummer, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtKontonummer, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.txtKontonummer.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.label11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label11.Appearance.Options.UseBackColor = true;
            this.label11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label11, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label11, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(7, 130);
            this.label11.Name = "label11";
            this.realPosition1.SetRestoreLocation(this.label11, false);
            this.label11.Size = new System.Drawing.Size(70, 22);
            this.label11.TabIndex = 48;
            this.label11.Text = "Kontonummer:";
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkLeiherGesperrt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.chkLeiherGesperrt, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.chkLeiherGesperrt, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.chkLeiherGesperrt, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.chkLeiherGesperrt.Location = new System.Drawing.Point(431, 221);
            this.chkLeiherGesperrt.Name = "chkLeiherGesperrt";
            this.chkLeiherGesperrt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkLeiherGesperrt.Properties.Appearance.Options.UseBackColor = true;
            this.chkLeiherGesperrt.Properties.Caption = "Gesperrt";
            this.realPosition1.SetRestoreLocation(this.chkLeiherGesperrt, false);
            this.chkLeiherGesperrt.Size = new System.Drawing.Size(91, 19);
            this.chkLeiherGesperrt.TabIndex = 16;
            this.chkLeiherGesperrt.CheckedChanged += new System.EventHandler(this.chkLeiherGesperrt_CheckedChanged);
            this.cmdMehrfach.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdMehrfach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdMehrfach, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdMehrfach, VeldaLin.Data.XPO.SecurityRightsCategory.MediumInLeiherZuordnen_AenderungSpeichern);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdMehrfach, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdMehrfach, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdMehrfach, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdMehrfach, VeldaLin.Data.XPO.SecurityRightsCategory.MediumInLeiherZuordnen_AenderungSpeichern);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdMehrfach, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdMehrfach, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.cmdMehrfach.ImageOptions.Image = Symbole.Stapelausleihe;
            this.cmdMehrfach.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdMehrfach.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdMehrfach.Location = new System.Drawing.Point(107, 341);
            this.cmdMehrfach.Name = "cmdMehrfach";
            this.realPosition1.SetRestoreLocation(this.cmdMehrfach, false);
            this.cmdMehrfach.Size = new System.Drawing.Size(29, 23);
            // toolTipTitleItem2
            // 
            toolTipTitleItem2.Text = "Stapelausleihe";
            // 
            // toolTipItem4
            // 
            toolTipItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image22")));
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image23")));
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Öffnet die Stapelausleihe für den aktuell gewählten Leiher.";
            // 
            // superToolTip2
            // 
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem4);
            this.cmdMehrfach.SuperTip = superToolTip2;
            this.cmdMehrfach.TabIndex = 3;
            this.cmdMehrfach.Click += new System.EventHandler(this.cmdMehrfach_Click);
            this.btnKontoauszug.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKontoauszug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.btnKontoauszug, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.btnKontoauszug, VeldaLin.Data.XPO.SecurityRightsCategory.MediumInLeiherZuordnen_ReporteErstellen);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.btnKontoauszug, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.btnKontoauszug, VeldaLin.Data.XPO.SecurityUserRight.ReadOnly);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.btnKontoauszug, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.btnKontoauszug, VeldaLin.Data.XPO.SecurityRightsCategory.MediumInLeiherZuordnen_ReporteErstellen);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.btnKontoauszug, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.btnKontoauszug, VeldaLin.Data.XPO.SecurityUserRight.ReadOnly);
            this.btnKontoauszug.DropDownControl = this.popupReporte;
            this.btnKontoauszug.ImageOptions.Image = Symbole.Report;
            this.btnKontoauszug.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKontoauszug.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKontoauszug.Location = new System.Drawing.Point(57, 341);
            this.btnKontoauszug.Name = "btnKontoauszug";
            this.realPosition1.SetRestoreLocation(this.btnKontoauszug, false);
            this.btnKontoauszug.Size = new System.Drawing.Size(44, 23);
            // 
            // toolTipItem1
            // 
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image24")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image25")));
            // 
            // superToolTip5
            // 
            superToolTip5.Items.Add(toolTipItem1);
            this.btnKontoauszug.SuperTip = superToolTip5;
            this.btnKontoauszug.TabIndex = 1;
            // 
            // popupReporte
            // 
            this.popupReporte.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonKontoauszug), new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonBeitrittsFormular, true), new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDatenschutzFormular), new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonReporteQuittung, true)});
            this.popupReporte.Manager = barManager1;
            this.popupReporte.Name = "popupReporte";
            // 
            // ctxButtonKontoauszug
            // 
            this.ctxButtonKontoauszug.Caption = "Kontoauszug drucken...";
            this.ctxButtonKontoauszug.Enabled = false;
            this.ctxButtonKontoauszug.Id = 11;
            this.ctxButtonKontoauszug.ImageOptions.Image = Symbole.Rechnung;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonKontoauszug, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonKontoauszug, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.ctxButtonKontoauszug.Name = "ctxButtonKontoauszug";
            this.ctxButtonKontoauszug.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonKontoauszug_ItemClick);
            // 
            // ctxButtonBeitrittsFormular
            // 
            this.ctxButtonBeitrittsFormular.Caption = "Formular Beitritt";
            this.ctxButtonBeitrittsFormular.Id = 12;
            this.ctxButtonBeitrittsFormular.ImageOptions.Image = Symbole.ExportPDF;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonBeitrittsFormular, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonBeitrittsFormular, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.ctxButtonBeitrittsFormular.Name = "ctxButtonBeitrittsFormular";
            this.ctxButtonBeitrittsFormular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonBeitrittsFormular_ItemClick);
            // 
            // ctxButtonDatenschutzFormular
            // 
            this.ctxButtonDatenschutzFormular.Caption = "Formular Datenschutz";
            this.ctxButtonDatenschutzFormular.Id = 13;
            this.ctxButtonDatenschutzFormular.ImageOptions.Image = Symbole.ExportPDF;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonDatenschutzFormular, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonDatenschutzFormular, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.ctxButtonDatenschutzFormular.Name = "ctxButtonDatenschutzFormular";
            this.ctxButtonDatenschutzFormular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonDatenschutzFormular_ItemClick);
            // 
            // ctxButtonReporteQuittung
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.ctxButtonReporteQuittung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.ctxButtonReporteQuittung, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.ctxButtonReporteQuittung.Caption = "Quittungen";
            this.ctxButtonReporteQuittung.Id = 16;
            this.ctxButtonReporteQuittung.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctxButtonReporteQuittung.ImageOptions.Image")));
            this.ctxButtonReporteQuittung.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ctxButtonReporteQuittung.ImageOptions.LargeImage")));
            this.ctxButtonReporteQuittung.Name = "ctxButtonReporteQuittung";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.imageFromTWAIN,
            this.imageDelete,
            this.imageFromWebcam,
            this.imageFromFile,
            this.imageFromClipboard,
            this.ctxButtonKontoauszug,
            this.ctxButtonBeitrittsFormular,
            this.ctxButtonDatenschutzFormular,
            this.ctxPrint,
            this.ctxButtonReporteQuittung});
            this.barManager1.MaxItemId = 17;
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(546, 0);
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 372);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(546, 0);
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 372);
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(546, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 372);
            // 
            // imageFromTWAIN
            // 
            this.imageFromTWAIN.Caption = "Bild aus TWAIN-Gerät (Scanner...)";
            this.imageFromTWAIN.Id = 1;
            this.imageFromTWAIN.ImageOptions.Image = Symbole.Scanner;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.imageFromTWAIN, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.imageFromTWAIN, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.imageFromTWAIN.Name = "imageFromTWAIN";
            this.imageFromTWAIN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imageFromTWAIN_ItemClick);
            // 
            // imageDelete
            // 
            this.imageDelete.Caption = "Verknüpftes Bild löschen";
            this.imageDelete.Id = 2;
            this.imageDelete.ImageOptions.Image = Symbole.Abbrechen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.imageDelete, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.imageDelete, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.imageDelete.Name = "imageDelete";
            this.imageDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imageDelete_ItemClick);
            // 
            // imageFromWebcam
            // 
            this.imageFromWebcam.Caption = "Bild aus Webcam";
            this.imageFromWebcam.Id = 8;
            this.imageFromWebcam.ImageOptions.Image = Symbole.Webcam;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.imageFromWebcam, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.imageFromWebcam, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.imageFromWebcam.Name = "imageFromWebcam";
            this.imageFromWebcam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imageFromWebcam_ItemClick);
            // 
            // imageFromFile
            // 
            this.imageFromFile.Caption = "Bild aus Datei";
            this.imageFromFile.Id = 9;
            this.imageFromFile.ImageOptions.Image = Symbole.Open;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.imageFromFile, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.imageFromFile, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.imageFromFile.Name = "imageFromFile";
            this.imageFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imageFromFile_ItemClick);
            // 
            // imageFromClipboard
            // 
            this.imageFromClipboard.Caption = "Bild aus Zwischenablage";
            this.imageFromClipboard.Enabled = false;
            this.imageFromClipboard.Id = 10;
            this.imageFromClipboard.ImageOptions.Image = Symbole.Einfügen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.imageFromClipboard, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.imageFromClipboard, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.imageFromClipboard.Name = "imageFromClipboard";
            this.imageFromClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.imageFromClipboard_ItemClick);
            // 
            // ctxPrint
            // 
            this.ctxPrint.Caption = "&Drucken oder Export";
            this.ctxPrint.Id = 14;
            this.ctxPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctxPrint.ImageOptions.Image")));
            this.ctxPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ctxPrint.ImageOptions.LargeImage")));
            this.ctxPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxPrint, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxPrint, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.ctxPrint.Name = "ctxPrint";
            this.ctxPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxPrint_ItemClick);
            this.cmdSetImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdSetImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdSetImage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdSetImage, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdSetImage, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdSetImage, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdSetImage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdSetImage, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdSetImage, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdSetImage, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.cmdSetImage.DropDownControl = this.popupImages;
            this.cmdSetImage.ImageOptions.Image = Symbole.ImportImage;
            this.cmdSetImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdSetImage.Location = new System.Drawing.Point(8, 341);
            this.cmdSetImage.Name = "cmdSetImage";
            this.realPosition1.SetRestoreLocation(this.cmdSetImage, false);
            this.cmdSetImage.Size = new System.Drawing.Size(43, 23);
            this.cmdSetImage.TabIndex = 0;
            this.cmdSetImage.Click += new System.EventHandler(this.cmdSetImage_Click);
            // 
            // popupImages
            // 
            this.popupImages.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.imageFromWebcam),
            new DevExpress.XtraBars.LinkPersistInfo(this.imageFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.imageFromTWAIN),
            new DevExpress.XtraBars.LinkPersistInfo(this.imageFromClipboard, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.imageDelete, true)});
            this.popupImages.Manager = this.barManager1;
            this.popupImages.Name = "popupImages";
            this.popupImages.Popup += new System.EventHandler(this.popupImages_Popup);
            this.cmdTrackLastChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdTrackLastChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdTrackLastChange, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdTrackLastChange, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdTrackLastChange, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdTrackLastChange, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdTrackLastChange, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdTrackLastChange, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdTrackLastChange, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdTrackLastChange, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.cmdTrackLastChange.ImageOptions.Image = Symbole.Today;
            this.cmdTrackLastChange.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdTrackLastChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdTrackLastChange.Location = new System.Drawing.Point(142, 341);
            this.cmdTrackLastChange.Name = "cmdTrackLastChange";
            this.realPosition1.SetRestoreLocation(this.cmdTrackLastChange, false);
            this.cmdTrackLastChange.Size = new System.Drawing.Size(29, 23);
            // 
            // toolTipTitleItem3
            // 
            toolTipTitleItem3.Text = "Änderungshistorie";
            // 
            // toolTipItem5
            // 
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Öffnet den Dialog mit der Änderungshistorie für das gerade geöffnete Medium";
            // 
            // superToolTip3
            // 
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem5);
            this.cmdTrackLastChange.SuperTip = superToolTip3;
            this.cmdTrackLastChange.TabIndex = 5;
            this.cmdTrackLastChange.Click += new System.EventHandler(this.cmdTrackLastChange_Click);
            this.cmdPrintLeiherAusweis.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdPrintLeiherAusweis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdPrintLeiherAusweis, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdPrintLeiherAusweis, VeldaLin.Data.XPO.SecurityRightsCategory.Berichte_Drucken);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdPrintLeiherAusweis, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdPrintLeiherAusweis, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdPrintLeiherAusweis, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdPrintLeiherAusweis, VeldaLin.Data.XPO.SecurityRightsCategory.Berichte_Drucken);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdPrintLeiherAusweis, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdPrintLeiherAusweis, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.cmdPrintLeiherAusweis.ImageOptions.Image = Symbole.BarcodeSmall;
            this.cmdPrintLeiherAusweis.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdPrintLeiherAusweis.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdPrintLeiherAusweis.Location = new System.Drawing.Point(177, 341);
            this.cmdPrintLeiherAusweis.Name = "cmdPrintLeiherAusweis";
            this.realPosition1.SetRestoreLocation(this.cmdPrintLeiherAusweis, false);
            this.cmdPrintLeiherAusweis.Size = new System.Drawing.Size(29, 23);
            // 
            // toolTipTitleItem1
            // 
            toolTipTitleItem1.Text = "Leserausweis drucken";
            // 
            // toolTipItem2
            // 
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Druckt einen Leiherausweis für den aktuell geöffneten Leiher auf die in den Druck" +
    "einstellungen festgelegte Standardvorlage für Leiherausweise.";
            // 
            // superToolTip1
            // 
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem2);
            this.cmdPrintLeiherAusweis.SuperTip = superToolTip1;
            this.cmdPrintLeiherAusweis.TabIndex = 8;
            this.cmdPrintLeiherAusweis.Click += new System.EventHandler(this.cmdPrintLeiherAusweis_Click);
            // 
            // txtLand
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtLand, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtLand, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtLand, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtLand, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.txtLand.EditValue = "Deutschland";
            this.txtLand.Location = new System.Drawing.Point(76, 221);
            this.txtLand.Name = "txtLand";
            this.txtLand.Properties.MaxLength = 255;
            this.realPosition1.SetRestoreLocation(this.txtLand, false);
            this.txtLand.Size = new System.Drawing.Size(180, 20);
            this.txtLand.TabIndex = 7;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtLand, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtLand, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtLand, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.txtLand.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPLZ_ButtonClick);
            this.txtLand.TextChanged += new System.EventHandler(this.txtPLZ_TextChanged);
            this.lblBundesland.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblBundesland.Appearance.Options.UseBackColor = true;
            this.lblBundesland.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblBundesland, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblBundesland, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.lblBundesland.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBundesland.Location = new System.Drawing.Point(7, 196);
            this.lblBundesland.Name = "lblBundesland";
            this.realPosition1.SetRestoreLocation(this.lblBundesland, false);
            this.lblBundesland.Size = new System.Drawing.Size(59, 22);
            this.lblBundesland.TabIndex = 71;
            this.lblBundesland.Text = "Bundesland:";
            this.lblLand.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLand.Appearance.Options.UseBackColor = true;
            this.lblLand.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.lblLand, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.lblLand, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.lblLand.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLand.Location = new System.Drawing.Point(7, 220);
            this.lblLand.Name = "lblLand";
            this.realPosition1.SetRestoreLocation(this.lblLand, false);
            this.lblLand.Size = new System.Drawing.Size(59, 22);
            this.lblLand.TabIndex = 70;
            this.lblLand.Text = "Land:";
            this.label3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label3.Appearance.Options.UseBackColor = true;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label3, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(271, 108);
            this.label3.Name = "label3";
            this.realPosition1.SetRestoreLocation(this.label3, false);
            this.label3.Size = new System.Drawing.Size(77, 20);
            this.label3.TabIndex = 68;
            this.label3.Text = "Eintritt am:";
            this.txtNotiz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtNotiz, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtNotiz, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtNotiz, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtNotiz, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.txtNotiz.Location = new System.Drawing.Point(5, 3);
            this.txtNotiz.Name = "txtNotiz";
            this.realPosition1.SetRestoreLocation(this.txtNotiz, false);
            this.txtNotiz.Size = new System.Drawing.Size(517, 212);
            this.txtNotiz.TabIndex = 0;
            this.txtNotiz.DataChanged += new VeldaLin.BaseLib.Controls.RichTextBoxEx.SimpleRichTextBox.dDataChanged(this.txtNotiz_OnDataChanged);
            
            this.txtNotiz.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.Textfield1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textfield1.Appearance.Options.UseBackColor = true;
            this.Textfield1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield1, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.Textfield1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield1.Location = new System.Drawing.Point(7, 14);
            this.Textfield1.Name = "Textfield1";
            this.realPosition1.SetRestoreLocation(this.Textfield1, false);
            this.Textfield1.Size = new System.Drawing.Size(45, 20);
            this.Textfield1.TabIndex = 73;
            this.Textfield1.Text = "Zusatz 1:";
            this.Textfield2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textfield2.Appearance.Options.UseBackColor = true;
            this.Textfield2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield2, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield2, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.Textfield2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield2.Location = new System.Drawing.Point(7, 39);
            this.Textfield2.Name = "Textfield2";
            this.realPosition1.SetRestoreLocation(this.Textfield2, false);
            this.Textfield2.Size = new System.Drawing.Size(45, 20);
            this.Textfield2.TabIndex = 74;
            this.Textfield2.Text = "Zusatz 2:";
            this.Textfield3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textfield3.Appearance.Options.UseBackColor = true;
            this.Textfield3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield3, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield3, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.Textfield3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield3.Location = new System.Drawing.Point(7, 64);
            this.Textfield3.Name = "Textfield3";
            this.realPosition1.SetRestoreLocation(this.Textfield3, false);
            this.Textfield3.Size = new System.Drawing.Size(45, 20);
            this.Textfield3.TabIndex = 75;
            this.Textfield3.Text = "Zusatz 3:";
            this.Textfield4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textfield4.Appearance.Options.UseBackColor = true;
            this.Textfield4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.Textfield4, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.Textfield4, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.Textfield4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textfield4.Location = new System.Drawing.Point(7, 89);
            this.Textfield4.Name = "Textfield4";
            this.realPosition1.SetRestoreLocation(this.Textfield4, false);
            this.Textfield4.Size = new System.Drawing.Size(45, 20);
            this.Textfield4.TabIndex = 76;
            this.Textfield4.Text = "Zusatz 4:";
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtBenutzerbarcode, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtBenutzerbarcode, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtBenutzerbarcode, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtBenutzerbarcode, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.txtBenutzerbarcode.Location = new System.Drawing.Point(360, 41);
            this.txtBenutzerbarcode.Name = "txtBenutzerbarcode";
            this.txtBenutzerbarcode.Properties.MaxLength = 255;
            this.realPosition1.SetRestoreLocation(this.txtBenutzerbarcode, false);
            this.txtBenutzerbarcode.Size = new System.Drawing.Size(162, 20);
            this.txtBenutzerbarcode.TabIndex = 6;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtBenutzerbarcode, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Editieren);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtBenutzerbarcode, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtBenutzerbarcode, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.txtBenutzerbarcode.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.label18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.label18.Appearance.Options.UseBackColor = true;
            this.label18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label18, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label18, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(285, 39);
            this.label18.Name = "label18";
            this.realPosition1.SetRestoreLocation(this.label18, false);
            this.label18.Size = new System.Drawing.Size(43, 22);
            this.label18.TabIndex = 81;
            this.label18.Text = "Barcode:";
            // 
            // cmdEinzahlung
            // 
            this.cmdEinzahlung.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdEinzahlung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdEinzahlung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdEinzahlung, VeldaLin.Data.XPO.SecurityRightsCategory.Berichte_Drucken);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdEinzahlung, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdEinzahlung, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdEinzahlung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdEinzahlung, VeldaLin.Data.XPO.SecurityRightsCategory.Berichte_Drucken);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdEinzahlung, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdEinzahlung, VeldaLin.Data.XPO.SecurityUserRight.ReadWrite);
            this.cmdEinzahlung.ImageOptions.Image = Symbole.GebuehrenPlus;
            this.cmdEinzahlung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdEinzahlung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdEinzahlung.Location = new System.Drawing.Point(212, 341);
            this.cmdEinzahlung.Name = "cmdEinzahlung";
            this.realPosition1.SetRestoreLocation(this.cmdEinzahlung, false);
            this.cmdEinzahlung.Size = new System.Drawing.Size(29, 23);
            // 
            // toolTipTitleItem4
            // 
            toolTipTitleItem4.Text = "Einzahlung / Auszahlung";
            // 
            // toolTipItem3
            // 
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Dialog zum Durchführen einer Auszahlung oder Einzahlung öffnen";
            // 
            // superToolTip4
            // 
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem3);
            this.cmdEinzahlung.SuperTip = superToolTip4;
            this.cmdEinzahlung.TabIndex = 15;
            this.cmdEinzahlung.Click += new System.EventHandler(this.cmdEinzahlung_Click);
            //
            // txtID
            //
            this.txtID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtID, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Basic);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtID, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Bearbeiten);
            this.txtID.Location = new System.Drawing.Point(440, 342);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.txtID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinLeft, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Vorherige ID", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Änderungen verwerfen und Leiher neu laden", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinRight, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Nächste ID", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtID.Properties.ReadOnly = true;
            this.realPosition1.SetRestoreLocation(this.txtID, false);
            this.txtID.Size = new System.Drawing.Size(96, 22);
        }
    }
}
