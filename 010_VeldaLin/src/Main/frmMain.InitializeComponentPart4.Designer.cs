using System;
using System.Windows.Forms;
using VeldaLin.BaseLib;

namespace VeldaLin.Main
{
    public partial class frmMain
    {
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

        ((DevExpress.XtraBars.BarLinkContainerItem)(this.barMenuExtrasTools)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasToolswebOpacPasswords),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasToolsProtokolleÖffnen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasToolsBarcodeTester, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasToolsNetBookKonfigExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasToolsNetBookKonfigImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasToolsCompressDbExit, true)});
            this.barMenuExtrasTools.Name = "barMenuExtrasTools";
            // 
            // barMenuExtrasToolswebOpacPasswords
            // 
            this.barMenuExtrasToolswebOpacPasswords.Caption = "Passwörter für webOPAC generieren";
            this.barMenuExtrasToolswebOpacPasswords.Id = 115;
            this.barMenuExtrasToolswebOpacPasswords.ImageOptions.Image = Symbole.Schloss;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasToolswebOpacPasswords, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasToolswebOpacPasswords, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasToolswebOpacPasswords, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasToolswebOpacPasswords, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasToolswebOpacPasswords.Name = "barMenuExtrasToolswebOpacPasswords";
            this.barMenuExtrasToolswebOpacPasswords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GenerateWebOpacPasswörter);
            // 
            // barMenuExtrasToolsProtokolleÖffnen
            // 
            this.barMenuExtrasToolsProtokolleÖffnen.Caption = "Protokollordner öffnen";
            this.barMenuExtrasToolsProtokolleÖffnen.Id = 118;
            this.barMenuExtrasToolsProtokolleÖffnen.ImageOptions.Image = Symbole.Protokolle;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasToolsProtokolleÖffnen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasToolsProtokolleÖffnen, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasToolsProtokolleÖffnen, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasToolsProtokolleÖffnen, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasToolsProtokolleÖffnen.Name = "barMenuExtrasToolsProtokolleÖffnen";
            this.barMenuExtrasToolsProtokolleÖffnen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProtokolleÖffnen);
            // 
            // barMenuExtrasToolsBarcodeTester
            // 
            this.barMenuExtrasToolsBarcodeTester.Caption = "Barcode-Tester öffnen";
            this.barMenuExtrasToolsBarcodeTester.Id = 152;
            this.barMenuExtrasToolsBarcodeTester.ImageOptions.Image = Symbole.BarcodeSmall;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasToolsBarcodeTester, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasToolsBarcodeTester, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasToolsBarcodeTester, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasToolsBarcodeTester, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasToolsBarcodeTester.Name = "barMenuExtrasToolsBarcodeTester";
            this.barMenuExtrasToolsBarcodeTester.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuExtrasToolsBarcodeTester_ItemClick);
            // 
            // barMenuExtrasToolsNetBookKonfigExport
            // 
            this.barMenuExtrasToolsNetBookKonfigExport.Caption = "VeldaLin-Konfiguration exportieren";
            this.barMenuExtrasToolsNetBookKonfigExport.Id = 156;
            this.barMenuExtrasToolsNetBookKonfigExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barMenuExtrasToolsNetBookKonfigExport.ImageOptions.Image")));
            this.barMenuExtrasToolsNetBookKonfigExport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barMenuExtrasToolsNetBookKonfigExport.ImageOptions.LargeImage")));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasToolsNetBookKonfigExport, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasToolsNetBookKonfigExport, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasToolsNetBookKonfigExport, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasToolsNetBookKonfigExport, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasToolsNetBookKonfigExport.Name = "barMenuExtrasToolsNetBookKonfigExport";
            this.barMenuExtrasToolsNetBookKonfigExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuExtrasToolsNetBookKonfigExport_ItemClick);
            // 
            // barMenuExtrasToolsNetBookKonfigImport
            // 
            this.barMenuExtrasToolsNetBookKonfigImport.Caption = "VeldaLin-Konfiguration importieren";
            this.barMenuExtrasToolsNetBookKonfigImport.Id = 157;
            this.barMenuExtrasToolsNetBookKonfigImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barMenuExtrasToolsNetBookKonfigImport.ImageOptions.Image")));
            this.barMenuExtrasToolsNetBookKonfigImport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barMenuExtrasToolsNetBookKonfigImport.ImageOptions.LargeImage")));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasToolsNetBookKonfigImport, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasToolsNetBookKonfigImport, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasToolsNetBookKonfigImport, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasToolsNetBookKonfigImport, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasToolsNetBookKonfigImport.Name = "barMenuExtrasToolsNetBookKonfigImport";
            this.barMenuExtrasToolsNetBookKonfigImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuExtrasToolsNetBookKonfigImport_ItemClick);
            // 
            // barMenuExtrasToolsCompressDbExit
            // 
            this.barMenuExtrasToolsCompressDbExit.Caption = "Beim Beenden Datenbank komprimieren";
            this.barMenuExtrasToolsCompressDbExit.Id = 197;
            this.barMenuExtrasToolsCompressDbExit.ImageOptions.Image = Symbole.Wartung;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasToolsCompressDbExit, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasToolsCompressDbExit, Data.XPO.SecurityRightsCategory.Supervisor);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasToolsCompressDbExit, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasToolsCompressDbExit, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasToolsCompressDbExit.Name = "barMenuExtrasToolsCompressDbExit";
            this.barMenuExtrasToolsCompressDbExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuExtrasToolsCompressDbExit_ItemClick);
            // 
            // barMenuExtrasImport
            // 
            securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuExtrasImport, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuExtrasImport, Data.XPO.SecurityRightsCategory.None);
            securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.barMenuExtrasImport, true);
            securityMenuExtender1.SetBarSubItemSecurityUserRight(this.barMenuExtrasImport, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasImport.Caption = "Datenimport";
            this.barMenuExtrasImport.Id = 121;
            this.barMenuExtrasImport.ImageOptions.Image = Symbole.ImportExcelCsv;
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.barMenuExtrasImport)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasImportImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasImportMABMARC),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasImportSchildNRW)});
            this.barMenuExtrasImport.Name = "barMenuExtrasImport";
            // 
            // barMenuExtrasImportImport
            // 
            this.barMenuExtrasImportImport.Caption = "Datenimport-Modul";
            this.barMenuExtrasImportImport.Id = 122;
            this.barMenuExtrasImportImport.ImageOptions.Image = Symbole.ImportExcelCsv;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasImportImport, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasImportImport, Data.XPO.SecurityRightsCategory.None);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasImportImport, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasImportImport, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasImportImport.Name = "barMenuExtrasImportImport";
            this.barMenuExtrasImportImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Datenimport);
            // 
            // barMenuExtrasImportMABMARC
            // 
            this.barMenuExtrasImportMABMARC.Caption = "Import aus MAB / MARC";
            this.barMenuExtrasImportMABMARC.Id = 123;
            this.barMenuExtrasImportMABMARC.ImageOptions.Image = Symbole.DiskHand;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasImportMABMARC, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasImportMABMARC, Data.XPO.SecurityRightsCategory.None);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasImportMABMARC, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasImportMABMARC, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasImportMABMARC.Name = "barMenuExtrasImportMABMARC";
            this.barMenuExtrasImportMABMARC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MabImport);
            // 
            // barMenuExtrasImportSchildNRW
            // 
            this.barMenuExtrasImportSchildNRW.Caption = "SchildNRW-Import";
            this.barMenuExtrasImportSchildNRW.Id = 167;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasImportSchildNRW, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasImportSchildNRW, Data.XPO.SecurityRightsCategory.Benutzer);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasImportSchildNRW, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasImportSchildNRW, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasImportSchildNRW.Name = "barMenuExtrasImportSchildNRW";
            this.barMenuExtrasImportSchildNRW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuExtrasImportSchildNRW_ItemClick);
            // 
            // barMenuExtrasWebOpac
            // 
            securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuExtrasWebOpac, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuExtrasWebOpac, Data.XPO.SecurityRightsCategory.None);
            securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.barMenuExtrasWebOpac, true);
            securityMenuExtender1.SetBarSubItemSecurityUserRight(this.barMenuExtrasWebOpac, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasWebOpac.Caption = "webOPAC";
            this.barMenuExtrasWebOpac.Id = 144;
            this.barMenuExtrasWebOpac.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barMenuExtrasWebOpac.ImageOptions.Image")));
            this.barMenuExtrasWebOpac.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barMenuExtrasWebOpac.ImageOptions.LargeImage")));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.barMenuExtrasWebOpac)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasWebOpacSyncronisieren)});
            this.barMenuExtrasWebOpac.Name = "barMenuExtrasWebOpac";
            // 
            // barMenuExtrasWebOpacSyncronisieren
            // 
            this.barMenuExtrasWebOpacSyncronisieren.Caption = "Synchronisieren im Hintergrund";
            this.barMenuExtrasWebOpacSyncronisieren.Id = 145;
            this.barMenuExtrasWebOpacSyncronisieren.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barMenuExtrasWebOpacSyncronisieren.ImageOptions.Image")));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasWebOpacSyncronisieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasWebOpacSyncronisieren, Data.XPO.SecurityRightsCategory.None);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasWebOpacSyncronisieren, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasWebOpacSyncronisieren, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuExtrasWebOpacSyncronisieren.Name = "barMenuExtrasWebOpacSyncronisieren";
            this.barMenuExtrasWebOpacSyncronisieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuExtrasWebOpacSyncronisieren_ItemClick);
            // 
            // barMenuExtrasSessions
            // 
            this.barMenuExtrasSessions.Caption = "Angemeldete Benutzer";
            this.barMenuExtrasSessions.Id = 110;
            this.barMenuExtrasSessions.ImageOptions.Image = Symbole.Mitarbeiter;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuExtrasSessions, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Leihsystem);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuExtrasSessions, Data.XPO.SecurityRightsCategory.SystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuExtrasSessions, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuExtrasSessions, Data.XPO.SecurityUserRight.Anzeigen);
            this.barMenuExtrasSessions.Name = "barMenuExtrasSessions";
            this.barMenuExtrasSessions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SessionListe);
            // 
            // barMenuFenster
            // 
            securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuFenster, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuFenster, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFenster.Caption = "&Fenster";
            this.barMenuFenster.Id = 88;
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.barMenuFenster)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSymbolleisten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSeitenleisten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterKaskadieren, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterÜbereinander),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterAlleSchließen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterAktivesFensterEntdocken, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterArbeitsfläche, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuExtrasMdiList, true)});
            this.barMenuFenster.Name = "barMenuFenster";
            // 
            // barMenuFensterSymbolleisten
            // 
            securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuFensterSymbolleisten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuFensterSymbolleisten, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSymbolleisten.Caption = "Symbolleisten";
            this.barMenuFensterSymbolleisten.Id = 128;
            this.barMenuFensterSymbolleisten.ImageOptions.Image = Symbole.UiToolbar;
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.barMenuFensterSymbolleisten)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSymbolleistenSymbolleiste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSymbolleistenSuchleiste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSymbolleistenStatusleiste, true)});
            this.barMenuFensterSymbolleisten.Name = "barMenuFensterSymbolleisten";
            // 
            // barMenuFensterSymbolleistenSymbolleiste
            // 
            this.barMenuFensterSymbolleistenSymbolleiste.Caption = "Hauptsymbolleiste";
            this.barMenuFensterSymbolleistenSymbolleiste.Id = 130;
            this.barMenuFensterSymbolleistenSymbolleiste.ImageOptions.Image = Symbole.UiToolbar;
            this.barMenuFensterSymbolleistenSymbolleiste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F1));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSymbolleistenSymbolleiste, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSymbolleistenSymbolleiste, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSymbolleistenSymbolleiste.Name = "barMenuFensterSymbolleistenSymbolleiste";
            this.barMenuFensterSymbolleistenSymbolleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterSymbolleistenSuchleiste
            // 
            this.barMenuFensterSymbolleistenSuchleiste.Caption = "Suchsymbolleiste";
            this.barMenuFensterSymbolleistenSuchleiste.Id = 131;
            this.barMenuFensterSymbolleistenSuchleiste.ImageOptions.Image = Symbole.UiToolbar;
            this.barMenuFensterSymbolleistenSuchleiste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F2));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSymbolleistenSuchleiste, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSymbolleistenSuchleiste, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSymbolleistenSuchleiste.Name = "barMenuFensterSymbolleistenSuchleiste";
            this.barMenuFensterSymbolleistenSuchleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterSymbolleistenStatusleiste
            // 
            this.barMenuFensterSymbolleistenStatusleiste.Caption = "Statusleiste";
            this.barMenuFensterSymbolleistenStatusleiste.Id = 132;
            this.barMenuFensterSymbolleistenStatusleiste.ImageOptions.Image = Symbole.UiStatusBar;
            this.barMenuFensterSymbolleistenStatusleiste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSymbolleistenStatusleiste, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSymbolleistenStatusleiste, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSymbolleistenStatusleiste.Name = "barMenuFensterSymbolleistenStatusleiste";
            this.barMenuFensterSymbolleistenStatusleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterSeitenleisten
            // 
            securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuFensterSeitenleisten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuFensterSeitenleisten, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSeitenleisten.Caption = "Seitenleisten";
            this.barMenuFensterSeitenleisten.Id = 133;
            this.barMenuFensterSeitenleisten.ImageOptions.Image = Symbole.ApplicationDock;
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.barMenuFensterSeitenleisten)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSeitenleistenNavigationsleiste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSeitenleisteToolbox),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSeitenleisteBarcodeleiste, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSeitenleisteAufgaben),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSeitenleisteTermine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterSeitenleisteHeuteErledigt)});
            this.barMenuFensterSeitenleisten.Name = "barMenuFensterSeitenleisten";
            this.barMenuFensterSeitenleisten.Popup += new System.EventHandler(this.barMenuFensterSeitenleisten_Popup);
            // 
            // barMenuFensterSeitenleistenNavigationsleiste
            // 
            this.barMenuFensterSeitenleistenNavigationsleiste.Caption = "Navigationsleiste";
            this.barMenuFensterSeitenleistenNavigationsleiste.Id = 134;
            this.barMenuFensterSeitenleistenNavigationsleiste.ImageOptions.Image = Symbole.ApplicationDock;
            this.barMenuFensterSeitenleistenNavigationsleiste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F4));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSeitenleistenNavigationsleiste, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSeitenleistenNavigationsleiste, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSeitenleistenNavigationsleiste.Name = "barMenuFensterSeitenleistenNavigationsleiste";
            this.barMenuFensterSeitenleistenNavigationsleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterSeitenleisteToolbox
            // 
            this.barMenuFensterSeitenleisteToolbox.Caption = "Toolbox";
            this.barMenuFensterSeitenleisteToolbox.Id = 135;
            this.barMenuFensterSeitenleisteToolbox.ImageOptions.Image = Symbole.toolbox;
            this.barMenuFensterSeitenleisteToolbox.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F4));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSeitenleisteToolbox, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSeitenleisteToolbox, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSeitenleisteToolbox.Name = "barMenuFensterSeitenleisteToolbox";
            this.barMenuFensterSeitenleisteToolbox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterSeitenleisteBarcodeleiste
            // 
            this.barMenuFensterSeitenleisteBarcodeleiste.Caption = "Barcode-Leiste";
            this.barMenuFensterSeitenleisteBarcodeleiste.Id = 136;
            this.barMenuFensterSeitenleisteBarcodeleiste.ImageOptions.Image = Symbole.BarcodeSmall;
            this.barMenuFensterSeitenleisteBarcodeleiste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSeitenleisteBarcodeleiste, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSeitenleisteBarcodeleiste, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSeitenleisteBarcodeleiste.Name = "barMenuFensterSeitenleisteBarcodeleiste";
            this.barMenuFensterSeitenleisteBarcodeleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterSeitenleisteAufgaben
            // 
            this.barMenuFensterSeitenleisteAufgaben.Caption = "Aufgaben-Leiste";
            this.barMenuFensterSeitenleisteAufgaben.Id = 137;
            this.barMenuFensterSeitenleisteAufgaben.ImageOptions.Image = Symbole.TaskList;
            this.barMenuFensterSeitenleisteAufgaben.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F6));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSeitenleisteAufgaben, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSeitenleisteAufgaben, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSeitenleisteAufgaben.Name = "barMenuFensterSeitenleisteAufgaben";
            this.barMenuFensterSeitenleisteAufgaben.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterSeitenleisteTermine
            // 
            this.barMenuFensterSeitenleisteTermine.Caption = "Termin-Leiste";
            this.barMenuFensterSeitenleisteTermine.Id = 138;
            this.barMenuFensterSeitenleisteTermine.ImageOptions.Image = Symbole.KalenderAufgaben;
            this.barMenuFensterSeitenleisteTermine.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F7));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSeitenleisteTermine, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSeitenleisteTermine, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSeitenleisteTermine.Name = "barMenuFensterSeitenleisteTermine";
            this.barMenuFensterSeitenleisteTermine.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterSeitenleisteHeuteErledigt
            // 
            this.barMenuFensterSeitenleisteHeuteErledigt.Caption = "Heute erledigt-Leiste";
            this.barMenuFensterSeitenleisteHeuteErledigt.Id = 199;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterSeitenleisteHeuteErledigt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterSeitenleisteHeuteErledigt, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterSeitenleisteHeuteErledigt.Name = "barMenuFensterSeitenleisteHeuteErledigt";
            this.barMenuFensterSeitenleisteHeuteErledigt.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusBarVisibleChangedFromMenu);
            // 
            // barMenuFensterKaskadieren
            // 
            this.barMenuFensterKaskadieren.Caption = "Fenster kaskadieren";
            this.barMenuFensterKaskadieren.Id = 95;
            this.barMenuFensterKaskadieren.ImageOptions.Image = Symbole.FensterKaskadieren;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterKaskadieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterKaskadieren, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterKaskadieren.Name = "barMenuFensterKaskadieren";
            this.barMenuFensterKaskadieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FensterKaskadieren);
            // 
            // barMenuFensterÜbereinander
            // 
            this.barMenuFensterÜbereinander.Caption = "Fenster übereinander";
            this.barMenuFensterÜbereinander.Id = 96;
            this.barMenuFensterÜbereinander.ImageOptions.Image = Symbole.FensterUebereinander;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterÜbereinander, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterÜbereinander, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterÜbereinander.Name = "barMenuFensterÜbereinander";
            this.barMenuFensterÜbereinander.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FensterÜbereinander);
            // 
            // barMenuFensterAlleSchließen
            // 
            this.barMenuFensterAlleSchließen.Caption = "Alle Fenster &schließen";
            this.barMenuFensterAlleSchließen.Id = 97;
            this.barMenuFensterAlleSchließen.ImageOptions.Image = Symbole.FensterCloseAll;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterAlleSchließen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterAlleSchließen, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterAlleSchließen.Name = "barMenuFensterAlleSchließen";
            this.barMenuFensterAlleSchließen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FensterAlleSchließen);
            // 
            // barMenuFensterAktivesFensterEntdocken
            // 
            this.barMenuFensterAktivesFensterEntdocken.Caption = "Aktives Fenster entdocken";
            this.barMenuFensterAktivesFensterEntdocken.Enabled = false;
            this.barMenuFensterAktivesFensterEntdocken.Id = 146;
            this.barMenuFensterAktivesFensterEntdocken.ImageOptions.Image = Symbole.application_sub;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterAktivesFensterEntdocken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterAktivesFensterEntdocken, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterAktivesFensterEntdocken.Name = "barMenuFensterAktivesFensterEntdocken";
            this.barMenuFensterAktivesFensterEntdocken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFensterAktivesFensterEntdocken_ItemClick);
            // 
            // barMenuFensterArbeitsfläche
            // 
            securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuFensterArbeitsfläche, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuFensterArbeitsfläche, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterArbeitsfläche.Caption = "Arbeitsfläche";
            this.barMenuFensterArbeitsfläche.Id = 126;
            this.barMenuFensterArbeitsfläche.ImageOptions.Image = Symbole.DesktopSpeichern;
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.barMenuFensterArbeitsfläche)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterArbeitsflächeResetLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterMenuReset),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterGridReset),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFensterArbeitfsflächeSave, true)});
            this.barMenuFensterArbeitsfläche.Name = "barMenuFensterArbeitsfläche";
            // 
            // barMenuFensterArbeitsflächeResetLayout
            // 
            this.barMenuFensterArbeitsflächeResetLayout.Caption = "Fensterlayout zurücksetzen";
            this.barMenuFensterArbeitsflächeResetLayout.Id = 125;
            this.barMenuFensterArbeitsflächeResetLayout.ImageOptions.Image = Symbole.DesktopRuecksetzen;
            this.barMenuFensterArbeitsflächeResetLayout.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | ((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R))));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterArbeitsflächeResetLayout, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterArbeitsflächeResetLayout, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterArbeitsflächeResetLayout.Name = "barMenuFensterArbeitsflächeResetLayout";
            this.barMenuFensterArbeitsflächeResetLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FensterlayoutZurücksetzen);
            // 
            // barMenuFensterMenuReset
            // 
            this.barMenuFensterMenuReset.Caption = "Menübefehle zurücksetzen";
            this.barMenuFensterMenuReset.Id = 143;
            this.barMenuFensterMenuReset.ImageOptions.Image = Symbole.UiMenu;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterMenuReset, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterMenuReset, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterMenuReset.Name = "barMenuFensterMenuReset";
            this.barMenuFensterMenuReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuleisteZurücksetzen);
            // 
            // barMenuFensterGridReset
            // 
            this.barMenuFensterGridReset.Caption = "Listenkonfigurationen zurücksetzen";
            this.barMenuFensterGridReset.Id = 148;
            this.barMenuFensterGridReset.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barMenuFensterGridReset.ImageOptions.Image")));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterGridReset, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterGridReset, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterGridReset.Name = "barMenuFensterGridReset";
            this.barMenuFensterGridReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFensterGridReset_ItemClick);
            // 
            // barMenuFensterArbeitfsflächeSave
            // 
            this.barMenuFensterArbeitfsflächeSave.Caption = "Fensterlayout speichern";
            this.barMenuFensterArbeitfsflächeSave.Id = 127;
            this.barMenuFensterArbeitfsflächeSave.ImageOptions.Image = Symbole.DesktopSpeichern;
            this.barMenuFensterArbeitfsflächeSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | ((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S))));
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuFensterArbeitfsflächeSave, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuFensterArbeitfsflächeSave, Data.XPO.SecurityRightsCategory.None);
            this.barMenuFensterArbeitfsflächeSave.Name = "barMenuFensterArbeitfsflächeSave";
            this.barMenuFensterArbeitfsflächeSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveWindowLayout);
            // 
            // barMenuExtrasMdiList
            // 
            this.barMenuExtrasMdiList.Caption = "barMdiChildrenListItem1";
            this.barMenuExtrasMdiList.Id = 94;
            this.barMenuExtrasMdiList.Name = "barMenuExtrasMdiList";
            // 
            // barMenuHilfe
            // 
            securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuHilfe, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuHilfe, Data.XPO.SecurityRightsCategory.None);
            this.barMenuHilfe.Caption = "&?";
            this.barMenuHilfe.Id = 6;
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.barMenuHilfe)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuHilfeHilfedatei),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuHilfeFAQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuHilfeFernwartung),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuHilfeOnlineshop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuHilfeLizenzAktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuHilfeUpdate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuHilfeSendErrorReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuHilfeInfo, true)});
            this.barMenuHilfe.Name = "barMenuHilfe";
            // 
            // barMenuHilfeHilfedatei
            // 
            this.barMenuHilfeHilfedatei.Caption = "Hilfedatei";
            this.barMenuHilfeHilfedatei.Id = 50;
            this.barMenuHilfeHilfedatei.ImageOptions.Image = Symbole.Hilfe;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuHilfeHilfedatei, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuHilfeHilfedatei, Data.XPO.SecurityRightsCategory.None);
            this.barMenuHilfeHilfedatei.Name = "barMenuHilfeHilfedatei";
            this.barMenuHilfeHilfedatei.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HilfeÖffnen);
            // 
            // barMenuHilfeFAQ
            // 
            this.barMenuHilfeFAQ.Caption = "FAQ / VeldaLin-News";
            this.barMenuHilfeFAQ.Id = 51;
            this.barMenuHilfeFAQ.ImageOptions.Image = Symbole.FAQ;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuHilfeFAQ, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuHilfeFAQ, Data.XPO.SecurityRightsCategory.None);
            this.barMenuHilfeFAQ.Name = "barMenuHilfeFAQ";
            this.barMenuHilfeFAQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FaqÖffnen);
            // 
            // barMenuHilfeFernwartung
            // 
            this.barMenuHilfeFernwartung.Caption = "Fernunterstützung";
            this.barMenuHilfeFernwartung.Id = 52;
            this.barMenuHilfeFernwartung.ImageOptions.Image = Symbole.RemoteControl;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuHilfeFernwartung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuHilfeFernwartung, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuHilfeFernwartung, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuHilfeFernwartung, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuHilfeFernwartung.Name = "barMenuHilfeFernwartung";
            this.barMenuHilfeFernwartung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RemoteControl);
            // 
            // barMenuHilfeOnlineshop
            // 
            this.barMenuHilfeOnlineshop.Caption = "VeldaLin Lizenz online kaufen";
            this.barMenuHilfeOnlineshop.Id = 53;
            this.barMenuHilfeOnlineshop.ImageOptions.Image = Symbole.LizenzKaufen;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuHilfeOnlineshop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuHilfeOnlineshop, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuHilfeOnlineshop, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuHilfeOnlineshop, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuHilfeOnlineshop.Name = "barMenuHilfeOnlineshop";
            this.barMenuHilfeOnlineshop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnlineshopÖffnen);
            // 
            // barMenuHilfeLizenzAktivieren
            // 
            this.barMenuHilfeLizenzAktivieren.Caption = "Lizenznummer freischalten";
            this.barMenuHilfeLizenzAktivieren.Id = 54;
            this.barMenuHilfeLizenzAktivieren.ImageOptions.Image = Symbole.LizenzFreischalten;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuHilfeLizenzAktivieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuHilfeLizenzAktivieren, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuHilfeLizenzAktivieren, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuHilfeLizenzAktivieren, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuHilfeLizenzAktivieren.Name = "barMenuHilfeLizenzAktivieren";
            this.barMenuHilfeLizenzAktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LizenzFreischalten);
            // 
            // barMenuHilfeUpdate
            // 
            this.barMenuHilfeUpdate.Caption = "Auf VeldaLin-Updates prüfen";
            this.barMenuHilfeUpdate.Id = 55;
            this.barMenuHilfeUpdate.ImageOptions.Image = Symbole.Update;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuHilfeUpdate, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuHilfeUpdate, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuHilfeUpdate, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuHilfeUpdate, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuHilfeUpdate.Name = "barMenuHilfeUpdate";
            this.barMenuHilfeUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UpdatePrüfen);
            // 
            // barMenuHilfeSendErrorReports
            // 
            this.barMenuHilfeSendErrorReports.Caption = "Fehlerdaten übermitteln...";
            this.barMenuHilfeSendErrorReports.Id = 168;
            this.barMenuHilfeSendErrorReports.ImageOptions.Image = Symbole.exclamation;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuHilfeSendErrorReports, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuHilfeSendErrorReports, Data.XPO.SecurityRightsCategory.None);
            this.barMenuHilfeSendErrorReports.Name = "barMenuHilfeSendErrorReports";
            this.barMenuHilfeSendErrorReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuHilfeSendErrorReports_ItemClick);
            // 
            // barMenuHilfeInfo
            // 
            this.barMenuHilfeInfo.Caption = "Über...";
            this.barMenuHilfeInfo.Id = 56;
            this.barMenuHilfeInfo.ImageOptions.Image = Symbole.Information;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuHilfeInfo, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuHilfeInfo, Data.XPO.SecurityRightsCategory.None);
            this.barMenuHilfeInfo.Name = "barMenuHilfeInfo";
            this.barMenuHilfeInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Über);
            // 
            // barMenuUpdateVerfügbar
            // 
            this.barMenuUpdateVerfügbar.Caption = "Update verfügbar";
            this.barMenuUpdateVerfügbar.Id = 57;
            this.barMenuUpdateVerfügbar.ImageOptions.Image = Symbole.Update;
            securityMenuExtender1.SetMenuRequiredLicenseRight(this.barMenuUpdateVerfügbar, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.webOPAC);
            securityMenuExtender1.SetMenuSecurityRightsCategory(this.barMenuUpdateVerfügbar, Data.XPO.SecurityRightsCategory.LeihsystemAdmin);
            securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barMenuUpdateVerfügbar, true);
            securityMenuExtender1.SetMenuSecurityUserRight(this.barMenuUpdateVerfügbar, Data.XPO.SecurityUserRight.Ändern);
            this.barMenuUpdateVerfügbar.Name = "barMenuUpdateVerfügbar";
        }
    }
}
