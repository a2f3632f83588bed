using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Medien.Listen
{
	partial class frmBooks : VeldaLinBaseForm
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBooks));

            this.filterAktivierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterDeaktivierenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctxButtonMediumHinzufügen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonMediumBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonMediumLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonLeiherBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonZusatzfunktionen = new DevExpress.XtraBars.BarSubItem();
            this.ctxButtonZusatzfunktionenMehrfachänderung = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonZusatzfunktionenKomplettieren = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonZusatzfunktionenInZwischenablage = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonZusatzfunktionenÄhnliche = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonPapierkorbWiederherstellen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonMedienseite = new DevExpress.XtraBars.BarSubItem();
            this.ctxButtonMedienseiteDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonMedienseiteAlsPdf = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonDruckaufgaben = new DevExpress.XtraBars.BarSubItem();
            this.ctxButtonDruckaufgabenReport = new DevExpress.XtraBars.BarSubItem();
            this.ctxButtonDruckaufgabenEtikett = new DevExpress.XtraBars.BarSubItem();
            this.ctxButtonDruckaufgabenEtikettenAssistent = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonKopieren = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonAntolinÖffnen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonDrucken = new DevExpress.XtraBars.BarButtonItem();

            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.barButtonMediumHinzufügen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMediumBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMediumLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLeiherBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrintMedienseite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSpaltenKonfigurieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonListeAktualisieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterAktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterErweitert = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterDeaktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barDropButtonVordefinierteFilter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterVerlieheneMedien = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterFavoriten = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterBewerteteMedien = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterAntolin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterDropMedientyp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterDropStichworte = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterDropKlasse = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterDropSprache = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterInventarisiert = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterNichtInventarisiert = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusFilter = new DevExpress.XtraBars.BarSubItem();
            this.barFilterStatusNeu = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusBeschädigt = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusGelesen = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusVorgemerkt = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusVerlust = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusAbgang = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusNichtAusleihbar = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusHandstück = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusAnschaffungGeplant = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterStatusGesperrt = new DevExpress.XtraBars.BarButtonItem();
            this.barFilterPapierkorb = new DevExpress.XtraBars.BarCheckItem();
            this.barFilterZuletztVerwendet = new DevExpress.XtraBars.BarSubItem();
            this.barFilterBenutzerFilter = new DevExpress.XtraBars.BarSubItem();
            this.editSchnellsuche = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barFilterActive = new DevExpress.XtraBars.BarStaticItem();
            this.barStatusMediumHinzufügen = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusMediumLöschen = new DevExpress.XtraBars.BarButtonItem();

            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();

            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);

            this.booksGridControl = new DevExpress.XtraGrid.GridControl();
            this.booksCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.DataSession = new DevExpress.Xpo.Session();
            this.gridBooks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUntertitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeitenzahl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISBN13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErscheinungsjahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBereich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedientyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuflage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublikationsort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignatur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerliehen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheckEditVerliehen = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVerliehenVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerliehenBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorgemerkt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorgemerktVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorgemerktBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbgangAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZugangAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAntolin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.respositoryCheckEditAntolin = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Textfield1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKlassifikation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenutzerbarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarNummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatenquelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNeu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditTick = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colVerlust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbgang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeschädigt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNichtZurAusleihe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHandstück = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnschaffungGeplant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelesen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEtikettiert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImWebOpacSichtbar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerkauft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Checkbox1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Checkbox2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Checkbox3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Checkbox4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGesperrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCheckEditGesperrt = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colInventarisiert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventarisiertAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltersstufe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReihe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleihstapel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErstelltVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErstelltAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLetzteÄnderung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLetzteÄnderungVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleihrechte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezugsquelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleihHinweis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystematik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzahlAusleihen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2010 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2011 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2012 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2013 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2014 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2015 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2016 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2017 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzAusleihen2018 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerfuegungGestelltVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSprachenText = new DevExpress.XtraGrid.Columns.GridColumn();

			this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();

            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.booksGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.booksCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckEditVerliehen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.respositoryCheckEditAntolin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckEditGesperrt)).BeginInit();
            this.SuspendLayout();

            // 
            // filterAktivierenToolStripMenuItem
            // 
            this.filterAktivierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("filterAktivierenToolStripMenuItem.Image")));
            this.filterAktivierenToolStripMenuItem.Name = "filterAktivierenToolStripMenuItem";
            this.filterAktivierenToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.filterAktivierenToolStripMenuItem.Text = "Filter aktivieren";
            this.filterAktivierenToolStripMenuItem.Click += new System.EventHandler(this.filterVerwendenToolStripMenuItem_Click);
            //
            // filterDeaktivierenToolStripMenuItem1
            // 
            this.filterDeaktivierenToolStripMenuItem1.Name = "filterDeaktivierenToolStripMenuItem1";
            this.filterDeaktivierenToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.filterDeaktivierenToolStripMenuItem1.Text = "Filter deaktivieren";
            this.filterDeaktivierenToolStripMenuItem1.Click += new System.EventHandler(this.filterDeaktivierenToolStripMenuItem_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonMediumHinzufügen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonMediumBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonMediumLöschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonLeiherBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonZusatzfunktionen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonMedienseite),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDruckaufgaben),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonKopieren, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonAntolinÖffnen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDrucken, true)});
            this.contextMenu.Manager = this.barManager1;
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.contextMenu_BeforePopup);
            // 
            // ctxButtonMediumHinzufügen
            // 
            this.ctxButtonMediumHinzufügen.Caption = "Medium hinzufügen";
            this.ctxButtonMediumHinzufügen.Id = 8;
            this.ctxButtonMediumHinzufügen.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.MedienHinzufuegen;
            this.ctxButtonMediumHinzufügen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonMediumHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonMediumHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonMediumHinzufügen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonMediumHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonMediumHinzufügen.Name = "ctxButtonMediumHinzufügen";
            this.ctxButtonMediumHinzufügen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumHinzufügen);
            // 
            // ctxButtonMediumBearbeiten
            // 
            this.ctxButtonMediumBearbeiten.Caption = "Medium bearbeiten";
            this.ctxButtonMediumBearbeiten.Enabled = false;
            this.ctxButtonMediumBearbeiten.Id = 9;
            this.ctxButtonMediumBearbeiten.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.MediumBearbeiten;
            this.ctxButtonMediumBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonMediumBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonMediumBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonMediumBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonMediumBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonMediumBearbeiten.Name = "ctxButtonMediumBearbeiten";
            this.ctxButtonMediumBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumBearbeiten);
            // 
            // ctxButtonMediumLöschen
            // 
            this.ctxButtonMediumLöschen.Caption = "Medium löschen";
            this.ctxButtonMediumLöschen.Enabled = false;
            this.ctxButtonMediumLöschen.Id = 10;
            this.ctxButtonMediumLöschen.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.MediumLoeschen;
            this.ctxButtonMediumLöschen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonMediumLöschen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonMediumLöschen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonMediumLöschen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonMediumLöschen, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonMediumLöschen.Name = "ctxButtonMediumLöschen";
            this.ctxButtonMediumLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumLöschen);
            // 
            // ctxButtonLeiherBearbeiten
            // 
            this.ctxButtonLeiherBearbeiten.Caption = "Leiher bearbeiten";
            this.ctxButtonLeiherBearbeiten.Enabled = false;
            this.ctxButtonLeiherBearbeiten.Id = 11;
            this.ctxButtonLeiherBearbeiten.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.LeiherBearbeiten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonLeiherBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonLeiherBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonLeiherBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonLeiherBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonLeiherBearbeiten.Name = "ctxButtonLeiherBearbeiten";
            this.ctxButtonLeiherBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.leiherBearbeiten);
            // 
            // ctxButtonZusatzfunktionen
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.ctxButtonZusatzfunktionen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.ctxButtonZusatzfunktionen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.ctxButtonZusatzfunktionen.Caption = "Zusatzfunktionen";
            this.ctxButtonZusatzfunktionen.Id = 59;
            this.ctxButtonZusatzfunktionen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctxButtonZusatzfunktionen.ImageOptions.Image")));
            this.ctxButtonZusatzfunktionen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ctxButtonZusatzfunktionen.ImageOptions.LargeImage")));
            this.ctxButtonZusatzfunktionen.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonZusatzfunktionenMehrfachänderung),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonZusatzfunktionenKomplettieren, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonZusatzfunktionenInZwischenablage),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonZusatzfunktionenÄhnliche),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonPapierkorbWiederherstellen, true)});
            this.ctxButtonZusatzfunktionen.Name = "ctxButtonZusatzfunktionen";
            //
            // ctxButtonZusatzfunktionenMehrfachänderung
            // 
            this.ctxButtonZusatzfunktionenMehrfachänderung.Caption = "Mehrfachänderung";
            this.ctxButtonZusatzfunktionenMehrfachänderung.Enabled = false;
            this.ctxButtonZusatzfunktionenMehrfachänderung.Id = 61;
            this.ctxButtonZusatzfunktionenMehrfachänderung.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.BooksBrown;
            this.ctxButtonZusatzfunktionenMehrfachänderung.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonZusatzfunktionenMehrfachänderung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonZusatzfunktionenMehrfachänderung, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonZusatzfunktionenMehrfachänderung, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonZusatzfunktionenMehrfachänderung, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonZusatzfunktionenMehrfachänderung.Name = "ctxButtonZusatzfunktionenMehrfachänderung";
            this.ctxButtonZusatzfunktionenMehrfachänderung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mehrfachÄnderung);
            // 
            // ctxButtonZusatzfunktionenKomplettieren
            // 
            this.ctxButtonZusatzfunktionenKomplettieren.Caption = "Datensätze online komplettieren";
            this.ctxButtonZusatzfunktionenKomplettieren.Id = 60;
            this.ctxButtonZusatzfunktionenKomplettieren.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.SqlInnerJoin;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonZusatzfunktionenKomplettieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonZusatzfunktionenKomplettieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonZusatzfunktionenKomplettieren, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonZusatzfunktionenKomplettieren, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonZusatzfunktionenKomplettieren.Name = "ctxButtonZusatzfunktionenKomplettieren";
            this.ctxButtonZusatzfunktionenKomplettieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.medienKomplettieren);
            // 
            // ctxButtonZusatzfunktionenInZwischenablage
            // 
            this.ctxButtonZusatzfunktionenInZwischenablage.Caption = "In Zwischenablage übernehmen";
            this.ctxButtonZusatzfunktionenInZwischenablage.Enabled = false;
            this.ctxButtonZusatzfunktionenInZwischenablage.Id = 62;
            this.ctxButtonZusatzfunktionenInZwischenablage.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Einfügen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonZusatzfunktionenInZwischenablage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonZusatzfunktionenInZwischenablage, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.ctxButtonZusatzfunktionenInZwischenablage.Name = "ctxButtonZusatzfunktionenInZwischenablage";
            this.ctxButtonZusatzfunktionenInZwischenablage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyToClipboard);
            // 
            // ctxButtonZusatzfunktionenÄhnliche
            // 
            this.ctxButtonZusatzfunktionenÄhnliche.Caption = "Ähnliche Medien suchen";
            this.ctxButtonZusatzfunktionenÄhnliche.Id = 63;
            this.ctxButtonZusatzfunktionenÄhnliche.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Suchen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonZusatzfunktionenÄhnliche, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonZusatzfunktionenÄhnliche, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.ctxButtonZusatzfunktionenÄhnliche.Name = "ctxButtonZusatzfunktionenÄhnliche";
            this.ctxButtonZusatzfunktionenÄhnliche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ähnlicheSuchen);
            // 
            // ctxButtonPapierkorbWiederherstellen
            // 
            this.ctxButtonPapierkorbWiederherstellen.Caption = "Wiederherstellen";
            this.ctxButtonPapierkorbWiederherstellen.Id = 73;
            this.ctxButtonPapierkorbWiederherstellen.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.arrow_curve_180_left;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonPapierkorbWiederherstellen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonPapierkorbWiederherstellen, VeldaLin.Data.XPO.SecurityRightsCategory.Medienexemplar_hart_loeschen);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonPapierkorbWiederherstellen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonPapierkorbWiederherstellen, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonPapierkorbWiederherstellen.Name = "ctxButtonPapierkorbWiederherstellen";
            this.ctxButtonPapierkorbWiederherstellen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ctxButtonPapierkorbWiederherstellen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonPapierkorbWiederherstellen_ItemClick);
            // 
            // ctxButtonMedienseite
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.ctxButtonMedienseite, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.ctxButtonMedienseite, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.ctxButtonMedienseite, true);
            this.securityMenuExtender1.SetBarSubItemSecurityUserRight(this.ctxButtonMedienseite, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.ctxButtonMedienseite.Caption = "Medienseite";
            this.ctxButtonMedienseite.Enabled = false;
            this.ctxButtonMedienseite.Id = 64;
            this.ctxButtonMedienseite.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Report;
            this.ctxButtonMedienseite.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonMedienseiteDrucken),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonMedienseiteAlsPdf)});
            this.ctxButtonMedienseite.Name = "ctxButtonMedienseite";
            // 
            // ctxButtonMedienseiteDrucken
            // 
            this.ctxButtonMedienseiteDrucken.Caption = "Medienseite drucken";
            this.ctxButtonMedienseiteDrucken.Id = 65;
            this.ctxButtonMedienseiteDrucken.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Drucken;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonMedienseiteDrucken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonMedienseiteDrucken, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonMedienseiteDrucken, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonMedienseiteDrucken, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.ctxButtonMedienseiteDrucken.Name = "ctxButtonMedienseiteDrucken";
            this.ctxButtonMedienseiteDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.medienseiteDrucken);
            // 
            // ctxButtonMedienseiteAlsPdf
            // 
            this.ctxButtonMedienseiteAlsPdf.Caption = "Medienseite als PDF speichern";
            this.ctxButtonMedienseiteAlsPdf.Id = 66;
            this.ctxButtonMedienseiteAlsPdf.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.ExportPDF;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonMedienseiteAlsPdf, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonMedienseiteAlsPdf, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonMedienseiteAlsPdf, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonMedienseiteAlsPdf, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.ctxButtonMedienseiteAlsPdf.Name = "ctxButtonMedienseiteAlsPdf";
            this.ctxButtonMedienseiteAlsPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.medienseiteAlsPdfSpeichern);
            // 
            // ctxButtonDruckaufgaben
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.ctxButtonDruckaufgaben, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.ctxButtonDruckaufgaben, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.ctxButtonDruckaufgaben, true);
            this.securityMenuExtender1.SetBarSubItemSecurityUserRight(this.ctxButtonDruckaufgaben, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.ctxButtonDruckaufgaben.Caption = "Druckaufgaben";
            this.ctxButtonDruckaufgaben.Enabled = false;
            this.ctxButtonDruckaufgaben.Id = 67;
            this.ctxButtonDruckaufgaben.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Drucken;
            this.ctxButtonDruckaufgaben.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDruckaufgabenReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDruckaufgabenEtikett),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDruckaufgabenEtikettenAssistent, true)});
            this.ctxButtonDruckaufgaben.Name = "ctxButtonDruckaufgaben";
            // 
            // ctxButtonDruckaufgabenReport
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.ctxButtonDruckaufgabenReport, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.ctxButtonDruckaufgabenReport, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.ctxButtonDruckaufgabenReport, true);
            this.securityMenuExtender1.SetBarSubItemSecurityUserRight(this.ctxButtonDruckaufgabenReport, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.ctxButtonDruckaufgabenReport.Caption = "Drucken in Report";
            this.ctxButtonDruckaufgabenReport.Id = 68;
            this.ctxButtonDruckaufgabenReport.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Report;
            this.ctxButtonDruckaufgabenReport.Name = "ctxButtonDruckaufgabenReport";
            // 
            // ctxButtonDruckaufgabenEtikett
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.ctxButtonDruckaufgabenEtikett, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.ctxButtonDruckaufgabenEtikett, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.ctxButtonDruckaufgabenEtikett, true);
            this.securityMenuExtender1.SetBarSubItemSecurityUserRight(this.ctxButtonDruckaufgabenEtikett, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.ctxButtonDruckaufgabenEtikett.Caption = "Drucken in Etikett";
            this.ctxButtonDruckaufgabenEtikett.Id = 70;
            this.ctxButtonDruckaufgabenEtikett.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.BarcodeSmall;
            this.ctxButtonDruckaufgabenEtikett.Name = "ctxButtonDruckaufgabenEtikett";
            // 
            // ctxButtonDruckaufgabenEtikettenAssistent
            // 
            this.ctxButtonDruckaufgabenEtikettenAssistent.Caption = "Etiketten-Assistent";
            this.ctxButtonDruckaufgabenEtikettenAssistent.Id = 69;
            this.ctxButtonDruckaufgabenEtikettenAssistent.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.BarcodeSmall;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonDruckaufgabenEtikettenAssistent, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonDruckaufgabenEtikettenAssistent, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonDruckaufgabenEtikettenAssistent, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonDruckaufgabenEtikettenAssistent, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonDruckaufgabenEtikettenAssistent.Name = "ctxButtonDruckaufgabenEtikettenAssistent";
            this.ctxButtonDruckaufgabenEtikettenAssistent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.etikettenAssistent);
            // 
            // ctxButtonKopieren
            // 
            this.ctxButtonKopieren.Caption = "Kopieren";
            this.ctxButtonKopieren.Enabled = false;
            this.ctxButtonKopieren.Id = 20;
            this.ctxButtonKopieren.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Kopieren;
            this.ctxButtonKopieren.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonKopieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonKopieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonKopieren, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonKopieren, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.ctxButtonKopieren.Name = "ctxButtonKopieren";
            this.ctxButtonKopieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumKopieren);
            // 
            // ctxButtonAntolinÖffnen
            // 
            this.ctxButtonAntolinÖffnen.Caption = "In Antolin öffnen";
            this.ctxButtonAntolinÖffnen.Enabled = false;
            this.ctxButtonAntolinÖffnen.Id = 21;
            this.ctxButtonAntolinÖffnen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctxButtonAntolinÖffnen.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonAntolinÖffnen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonAntolinÖffnen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.ctxButtonAntolinÖffnen.Name = "ctxButtonAntolinÖffnen";
            this.ctxButtonAntolinÖffnen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumInAntolinZeigen);
            // 
            // ctxButtonDrucken
            // 
            this.ctxButtonDrucken.Caption = "Drucken oder Export";
            this.ctxButtonDrucken.Id = 13;
            this.ctxButtonDrucken.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Drucken;
            this.ctxButtonDrucken.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonDrucken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonDrucken, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonDrucken, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonDrucken, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.ctxButtonDrucken.Name = "ctxButtonDrucken";
            this.ctxButtonDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeDrucken);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.statusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusLabel,
            this.barFilterActive,
            this.barStatusMediumHinzufügen,
            this.barStatusMediumLöschen,
            this.barButtonMediumHinzufügen,
            this.barButtonMediumBearbeiten,
            this.barButtonMediumLöschen,
            this.barButtonLeiherBearbeiten,
            this.ctxButtonMediumHinzufügen,
            this.ctxButtonMediumBearbeiten,
            this.ctxButtonMediumLöschen,
            this.ctxButtonLeiherBearbeiten,
            this.barButtonDrucken,
            this.ctxButtonDrucken,
            this.barButtonSpaltenKonfigurieren,
            this.barButtonListeAktualisieren,
            this.barButtonFilter,
            this.barButtonFilterAktivieren,
            this.barButtonFilterDeaktivieren,
            this.ctxButtonKopieren,
            this.ctxButtonAntolinÖffnen,
            this.editSchnellsuche,
            this.barDropButtonVordefinierteFilter,
            this.barButtonFilterVerlieheneMedien,
            this.barButtonFilterFavoriten,
            this.barButtonFilterBewerteteMedien,
            this.barButtonFilterAntolin,
            this.barButtonFilterDropMedientyp,
            this.barButtonFilterDropStichworte,
            this.barButtonFilterDropKlasse,
            this.barButtonFilterInventarisiert,
            this.barButtonFilterNichtInventarisiert,
            this.barButtonFilterDropSprache,
            this.barFilterStatusFilter,
            this.barFilterStatusGelesen,
            this.barFilterStatusVorgemerkt,
            this.barFilterStatusNeu,
            this.barFilterStatusBeschädigt,
            this.barFilterStatusVerlust,
            this.barFilterStatusGesperrt,
            this.barFilterStatusNichtAusleihbar,
            this.barFilterStatusAbgang,
            this.barFilterStatusHandstück,
            this.barFilterStatusAnschaffungGeplant,
            this.barFilterZuletztVerwendet,
            this.barFilterBenutzerFilter,
            this.barButtonPrintMedienseite,
            this.ctxButtonZusatzfunktionen,
            this.ctxButtonZusatzfunktionenKomplettieren,
            this.ctxButtonZusatzfunktionenMehrfachänderung,
            this.ctxButtonZusatzfunktionenInZwischenablage,
            this.ctxButtonZusatzfunktionenÄhnliche,
            this.ctxButtonMedienseite,
            this.ctxButtonMedienseiteDrucken,
            this.ctxButtonMedienseiteAlsPdf,
            this.ctxButtonDruckaufgaben,
            this.ctxButtonDruckaufgabenReport,
            this.ctxButtonDruckaufgabenEtikettenAssistent,
            this.ctxButtonDruckaufgabenEtikett,
            this.barButtonFilterErweitert,
            this.barFilterPapierkorb,
            this.ctxButtonPapierkorbWiederherstellen});
            this.barManager1.MaxItemId = 75;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.barManager1.StatusBar = this.statusBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Symbolleiste";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMediumHinzufügen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMediumBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMediumLöschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLeiherBearbeiten, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrintMedienseite, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDrucken),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSpaltenKonfigurieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonListeAktualisieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.editSchnellsuche)});
            this.toolBar.Text = "Symbolleiste";
            // 
            // barButtonMediumHinzufügen
            // 
            this.barButtonMediumHinzufügen.Caption = "Medium hinzufügen";
            this.barButtonMediumHinzufügen.Id = 4;
            this.barButtonMediumHinzufügen.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.MediumHinzfuegen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonMediumHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonMediumHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonMediumHinzufügen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonMediumHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.barButtonMediumHinzufügen.Name = "barButtonMediumHinzufügen";
            this.barButtonMediumHinzufügen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumHinzufügen);
            // 
            // barButtonMediumBearbeiten
            // 
            this.barButtonMediumBearbeiten.Caption = "Medium bearbeiten";
            this.barButtonMediumBearbeiten.Enabled = false;
            this.barButtonMediumBearbeiten.Id = 5;
            this.barButtonMediumBearbeiten.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.MediumBearbeiten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonMediumBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonMediumBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonMediumBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonMediumBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.barButtonMediumBearbeiten.Name = "barButtonMediumBearbeiten";
            this.barButtonMediumBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumBearbeiten);
            // 
            // barButtonMediumLöschen
            // 
            this.barButtonMediumLöschen.Caption = "Medium löschen";
            this.barButtonMediumLöschen.Enabled = false;
            this.barButtonMediumLöschen.Id = 6;
            this.barButtonMediumLöschen.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.MediumLoeschen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonMediumLöschen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonMediumLöschen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonMediumLöschen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonMediumLöschen, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.barButtonMediumLöschen.Name = "barButtonMediumLöschen";
            this.barButtonMediumLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumLöschen);
            // 
            // barButtonLeiherBearbeiten
            // 
            this.barButtonLeiherBearbeiten.Caption = "Leiher bearbeiten";
            this.barButtonLeiherBearbeiten.Enabled = false;
            this.barButtonLeiherBearbeiten.Id = 7;
            this.barButtonLeiherBearbeiten.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.LeiherBearbeiten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonLeiherBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonLeiherBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonLeiherBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonLeiherBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.barButtonLeiherBearbeiten.Name = "barButtonLeiherBearbeiten";
            this.barButtonLeiherBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.leiherBearbeiten);
            // 
            // barButtonPrintMedienseite
            //
            this.barButtonPrintMedienseite.Caption = "Medienseite drucken";
            this.barButtonPrintMedienseite.Enabled = false;
            this.barButtonPrintMedienseite.Id = 58;
            this.barButtonPrintMedienseite.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Report;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonPrintMedienseite, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonPrintMedienseite, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonPrintMedienseite, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonPrintMedienseite, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.barButtonPrintMedienseite.Name = "barButtonPrintMedienseite";
            this.barButtonPrintMedienseite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.medienseiteDrucken);
            // 
            // barButtonDrucken
            // 
            this.barButtonDrucken.Caption = "Liste drucken oder exportieren";
            this.barButtonDrucken.Id = 12;
            this.barButtonDrucken.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Drucken;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonDrucken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonDrucken, VeldaLin.Data.XPO.SecurityRightsCategory.Reports);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonDrucken, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonDrucken, VeldaLin.Data.XPO.SecurityUserRight.Sieht_nur);
            this.barButtonDrucken.Name = "barButtonDrucken";
            this.barButtonDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeDrucken);
            // 
            // barButtonSpaltenKonfigurieren
            // 
            this.barButtonSpaltenKonfigurieren.Caption = "Spalten konfigurieren";
            this.barButtonSpaltenKonfigurieren.Id = 15;
            this.barButtonSpaltenKonfigurieren.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.SpaltenKonfigurieren;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonSpaltenKonfigurieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonSpaltenKonfigurieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonSpaltenKonfigurieren.Name = "barButtonSpaltenKonfigurieren";
            this.barButtonSpaltenKonfigurieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.spaltenKonfigurieren);
            // 
            // barButtonListeAktualisieren
            // 
            this.barButtonListeAktualisieren.Caption = "Liste aktualisieren";
            this.barButtonListeAktualisieren.Id = 16;
            this.barButtonListeAktualisieren.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Refresh;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonListeAktualisieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonListeAktualisieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonListeAktualisieren.Name = "barButtonListeAktualisieren";
            this.barButtonListeAktualisieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeAktualisieren);
            // 
            // barButtonFilter
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barButtonFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barButtonFilter, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilter.Caption = "Filter";
            this.barButtonFilter.Id = 17;
            this.barButtonFilter.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Filter_16x16;
            this.barButtonFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterAktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterErweitert),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDeaktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDropButtonVordefinierteFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterZuletztVerwendet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterBenutzerFilter)});
            this.barButtonFilter.Name = "barButtonFilter";
            this.barButtonFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barButtonFilterAktivieren
            // 
            this.barButtonFilterAktivieren.Caption = "Filter aktivieren";
            this.barButtonFilterAktivieren.Id = 18;
            this.barButtonFilterAktivieren.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Filter_16x16;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterAktivieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterAktivieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterAktivieren.Name = "barButtonFilterAktivieren";
            this.barButtonFilterAktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterAktivieren);
            // 
            // barButtonFilterErweitert
            // 
            this.barButtonFilterErweitert.Caption = "Erweiterter Filter";
            this.barButtonFilterErweitert.Id = 71;
            this.barButtonFilterErweitert.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.FilterDatabase;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterErweitert, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterErweitert, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterErweitert.Name = "barButtonFilterErweitert";
            this.barButtonFilterErweitert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilterErweitert_ItemClick);
            // 
            // barButtonFilterDeaktivieren
            // 
            this.barButtonFilterDeaktivieren.Caption = "Filter deaktivieren";
            this.barButtonFilterDeaktivieren.Id = 19;
            this.barButtonFilterDeaktivieren.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.ClearFilter_16x16;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterDeaktivieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterDeaktivieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterDeaktivieren.Name = "barButtonFilterDeaktivieren";
            this.barButtonFilterDeaktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterDeaktivieren);
            // 
            // barDropButtonVordefinierteFilter
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barDropButtonVordefinierteFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barDropButtonVordefinierteFilter, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barDropButtonVordefinierteFilter.Caption = "Vordefinierte Filter";
            this.barDropButtonVordefinierteFilter.Id = 34;
            this.barDropButtonVordefinierteFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barDropButtonVordefinierteFilter.ImageOptions.Image")));
            this.barDropButtonVordefinierteFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barDropButtonVordefinierteFilter.ImageOptions.LargeImage")));
            this.barDropButtonVordefinierteFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterVerlieheneMedien),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterFavoriten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterBewerteteMedien),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterAntolin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDropMedientyp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDropStichworte),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDropKlasse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDropSprache),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterInventarisiert, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterNichtInventarisiert)});
            this.barDropButtonVordefinierteFilter.Name = "barDropButtonVordefinierteFilter";
            // 
            // barButtonFilterVerlieheneMedien
            // 
            this.barButtonFilterVerlieheneMedien.Caption = "Nur verliehene Medien";
            this.barButtonFilterVerlieheneMedien.Id = 35;
            this.barButtonFilterVerlieheneMedien.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonFilterVerlieheneMedien.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterVerlieheneMedien, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterVerlieheneMedien, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterVerlieheneMedien.Name = "barButtonFilterVerlieheneMedien";
            this.barButtonFilterVerlieheneMedien.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barButtonFilterFavoriten
            // 
            this.barButtonFilterFavoriten.Caption = "Nur eigene Favoriten";
            this.barButtonFilterFavoriten.Id = 36;
            this.barButtonFilterFavoriten.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Schlagwort;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterFavoriten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterFavoriten, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterFavoriten.Name = "barButtonFilterFavoriten";
            this.barButtonFilterFavoriten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barButtonFilterBewerteteMedien
            // 
            this.barButtonFilterBewerteteMedien.Caption = "Nur bewertete Medien";
            this.barButtonFilterBewerteteMedien.Id = 37;
            this.barButtonFilterBewerteteMedien.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Schlagwort;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterBewerteteMedien, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterBewerteteMedien, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterBewerteteMedien.Name = "barButtonFilterBewerteteMedien";
            this.barButtonFilterBewerteteMedien.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barButtonFilterAntolin
            // 
            this.barButtonFilterAntolin.Caption = "Nur Antolin-Medien";
            this.barButtonFilterAntolin.Id = 38;
            this.barButtonFilterAntolin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonFilterAntolin.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterAntolin, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterAntolin, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterAntolin.Name = "barButtonFilterAntolin";
            this.barButtonFilterAntolin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barButtonFilterDropMedientyp
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barButtonFilterDropMedientyp, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barButtonFilterDropMedientyp, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterDropMedientyp.Caption = "Filter nach Medientyp";
            this.barButtonFilterDropMedientyp.Id = 39;
            this.barButtonFilterDropMedientyp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonFilterDropMedientyp.ImageOptions.Image")));
            this.barButtonFilterDropMedientyp.Name = "barButtonFilterDropMedientyp";
            // 
            // barButtonFilterDropStichworte
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barButtonFilterDropStichworte, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barButtonFilterDropStichworte, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterDropStichworte.Caption = "Filter nach Stichwort";
            this.barButtonFilterDropStichworte.Id = 40;
            this.barButtonFilterDropStichworte.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Schlagwort;
            this.barButtonFilterDropStichworte.Name = "barButtonFilterDropStichworte";
            // 
            // barButtonFilterDropKlasse
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barButtonFilterDropKlasse, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barButtonFilterDropKlasse, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterDropKlasse.Caption = "Filter nach Klasse des Leihers";
            this.barButtonFilterDropKlasse.Id = 41;
            this.barButtonFilterDropKlasse.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Leiher;
            this.barButtonFilterDropKlasse.Name = "barButtonFilterDropKlasse";
            // 
            // barButtonFilterDropSprache
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barButtonFilterDropSprache, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barButtonFilterDropSprache, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterDropSprache.Caption = "Filter nach Sprache";
            this.barButtonFilterDropSprache.Id = 44;
            this.barButtonFilterDropSprache.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Language;
            this.barButtonFilterDropSprache.Name = "barButtonFilterDropSprache";
            // 
            // barButtonFilterInventarisiert
            // 
            this.barButtonFilterInventarisiert.Caption = "Inventarisierte Medien";
            this.barButtonFilterInventarisiert.Id = 42;
            this.barButtonFilterInventarisiert.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Akzeptieren;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterInventarisiert, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterInventarisiert, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterInventarisiert.Name = "barButtonFilterInventarisiert";
            this.barButtonFilterInventarisiert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barButtonFilterNichtInventarisiert
            // 
            this.barButtonFilterNichtInventarisiert.Caption = "Nicht inventarisierte Medien";
            this.barButtonFilterNichtInventarisiert.Id = 43;
            this.barButtonFilterNichtInventarisiert.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Abbrechen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterNichtInventarisiert, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterNichtInventarisiert, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barButtonFilterNichtInventarisiert.Name = "barButtonFilterNichtInventarisiert";
            this.barButtonFilterNichtInventarisiert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusFilter
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barFilterStatusFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barFilterStatusFilter, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusFilter.Caption = "Status-Filter";
            this.barFilterStatusFilter.Id = 45;
            this.barFilterStatusFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusFilter.ImageOptions.Image")));
            this.barFilterStatusFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barFilterStatusFilter.ImageOptions.LargeImage")));
            this.barFilterStatusFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusBeschädigt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusGelesen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusVorgemerkt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusVerlust),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusAbgang),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusNichtAusleihbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusHandstück),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusAnschaffungGeplant),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterStatusGesperrt, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterPapierkorb)});
            this.barFilterStatusFilter.Name = "barFilterStatusFilter";
            //
            // barFilterStatusNeu
            // 
            this.barFilterStatusNeu.Caption = "Neu";
            this.barFilterStatusNeu.Id = 48;
            this.barFilterStatusNeu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusNeu.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusNeu, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusNeu, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusNeu.Name = "barFilterStatusNeu";
            this.barFilterStatusNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusBeschädigt
            // 
            this.barFilterStatusBeschädigt.Caption = "Beschädigt";
            this.barFilterStatusBeschädigt.Id = 49;
            this.barFilterStatusBeschädigt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusBeschädigt.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusBeschädigt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusBeschädigt, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusBeschädigt.Name = "barFilterStatusBeschädigt";
            this.barFilterStatusBeschädigt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusGelesen
            // 
            this.barFilterStatusGelesen.Caption = "Gelesen";
            this.barFilterStatusGelesen.Id = 46;
            this.barFilterStatusGelesen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusGelesen.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusGelesen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusGelesen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusGelesen.Name = "barFilterStatusGelesen";
            this.barFilterStatusGelesen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusVorgemerkt
            // 
            this.barFilterStatusVorgemerkt.Caption = "Vorgemerkt";
            this.barFilterStatusVorgemerkt.Id = 47;
            this.barFilterStatusVorgemerkt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusVorgemerkt.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusVorgemerkt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusVorgemerkt, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusVorgemerkt.Name = "barFilterStatusVorgemerkt";
            this.barFilterStatusVorgemerkt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusVerlust
            // 
            this.barFilterStatusVerlust.Caption = "Verlust";
            this.barFilterStatusVerlust.Id = 50;
            this.barFilterStatusVerlust.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusVerlust.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusVerlust, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusVerlust, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusVerlust.Name = "barFilterStatusVerlust";
            this.barFilterStatusVerlust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusAbgang
            // 
            this.barFilterStatusAbgang.Caption = "Abgang";
            this.barFilterStatusAbgang.Id = 53;
            this.barFilterStatusAbgang.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusAbgang.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusAbgang, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusAbgang, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusAbgang.Name = "barFilterStatusAbgang";
            this.barFilterStatusAbgang.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusNichtAusleihbar
            // 
            this.barFilterStatusNichtAusleihbar.Caption = "Nicht zur Ausleihe";
            this.barFilterStatusNichtAusleihbar.Id = 52;
            this.barFilterStatusNichtAusleihbar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusNichtAusleihbar.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusNichtAusleihbar, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusNichtAusleihbar, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusNichtAusleihbar.Name = "barFilterStatusNichtAusleihbar";
            this.barFilterStatusNichtAusleihbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusHandstück
            // 
            this.barFilterStatusHandstück.Caption = "Handstück";
            this.barFilterStatusHandstück.Id = 54;
            this.barFilterStatusHandstück.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusHandstück.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusHandstück, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusHandstück, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusHandstück.Name = "barFilterStatusHandstück";
            this.barFilterStatusHandstück.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusAnschaffungGeplant
            // 
            this.barFilterStatusAnschaffungGeplant.Caption = "Anschaffung geplant";
            this.barFilterStatusAnschaffungGeplant.Id = 55;
            this.barFilterStatusAnschaffungGeplant.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterStatusAnschaffungGeplant.ImageOptions.Image")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusAnschaffungGeplant, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusAnschaffungGeplant, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusAnschaffungGeplant.Name = "barFilterStatusAnschaffungGeplant";
            this.barFilterStatusAnschaffungGeplant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            // 
            // barFilterStatusGesperrt
            // 
            this.barFilterStatusGesperrt.Caption = "Gesperrt";
            this.barFilterStatusGesperrt.Id = 51;
            this.barFilterStatusGesperrt.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Schloss;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterStatusGesperrt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterStatusGesperrt, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterStatusGesperrt.Name = "barFilterStatusGesperrt";
            this.barFilterStatusGesperrt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeFilterMenu);
            //
            // barFilterPapierkorb
            // 
            this.barFilterPapierkorb.Caption = "Papierkorb";
            this.barFilterPapierkorb.Id = 72;
            this.barFilterPapierkorb.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.bin_metal_full;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barFilterPapierkorb, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barFilterPapierkorb, VeldaLin.Data.XPO.SecurityRightsCategory.Medienexemplar_hart_loeschen);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barFilterPapierkorb, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barFilterPapierkorb, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.barFilterPapierkorb.Name = "barFilterPapierkorb";
            this.barFilterPapierkorb.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barFilterPapierkorb_CheckedChanged);
            // 
            // barFilterZuletztVerwendet
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barFilterZuletztVerwendet, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barFilterZuletztVerwendet, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterZuletztVerwendet.Caption = "Zuletzt verwendete Filter";
            this.barFilterZuletztVerwendet.Id = 56;
            this.barFilterZuletztVerwendet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterZuletztVerwendet.ImageOptions.Image")));
            this.barFilterZuletztVerwendet.Name = "barFilterZuletztVerwendet";
            // 
            // barFilterBenutzerFilter
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barFilterBenutzerFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barFilterBenutzerFilter, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barFilterBenutzerFilter.Caption = "Benutzerfilter";
            this.barFilterBenutzerFilter.Id = 57;
            this.barFilterBenutzerFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barFilterBenutzerFilter.ImageOptions.Image")));
            this.barFilterBenutzerFilter.Name = "barFilterBenutzerFilter";
            // 
            // editSchnellsuche
            // 
            this.editSchnellsuche.Caption = "Schnellsuche";
            this.editSchnellsuche.Edit = this.repositoryItemButtonEdit1;
            this.editSchnellsuche.EditWidth = 150;
            this.editSchnellsuche.Id = 30;
            this.editSchnellsuche.Name = "editSchnellsuche";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.NullValuePrompt = "Schnellsuche";
            this.repositoryItemButtonEdit1.NullValuePromptShowForEmptyValue = true;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemButtonEdit1_EditValueChanged);
            this.repositoryItemButtonEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemButtonEdit1_KeyDown);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Statusleiste";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatusMediumHinzufügen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatusMediumLöschen)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLabel.Caption = "Keine Medien geladen";
            this.statusLabel.Id = 0;
            this.statusLabel.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Medien;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.statusLabel.Size = new System.Drawing.Size(32, 0);
            this.statusLabel.Width = 32;
            // 
            // barFilterActive
            // 
            this.barFilterActive.Caption = "Filter aktiv";
            this.barFilterActive.Id = 1;
            this.barFilterActive.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Filter_16x16;
            this.barFilterActive.Name = "barFilterActive";
            this.barFilterActive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barFilterActive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStatusMediumHinzufügen
            // 
            this.barStatusMediumHinzufügen.Caption = "Medium hinzufügen";
            this.barStatusMediumHinzufügen.Id = 2;
            this.barStatusMediumHinzufügen.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.MediumHinzfuegen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barStatusMediumHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barStatusMediumHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barStatusMediumHinzufügen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barStatusMediumHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.barStatusMediumHinzufügen.Name = "barStatusMediumHinzufügen";
            this.barStatusMediumHinzufügen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumHinzufügen);
            // 
            // barStatusMediumLöschen
            // 
            this.barStatusMediumLöschen.Caption = "Medium löschen";
            this.barStatusMediumLöschen.Enabled = false;
            this.barStatusMediumLöschen.Id = 3;
            this.barStatusMediumLöschen.ImageOptions.Image = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.MediumLoeschen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barStatusMediumLöschen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barStatusMediumLöschen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barStatusMediumLöschen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barStatusMediumLöschen, VeldaLin.Data.XPO.SecurityUserRight.Darf_inserieren);
            this.barStatusMediumLöschen.Name = "barStatusMediumLöschen";
            this.barStatusMediumLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumLöschen);
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(734, 28);
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 488);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(734, 28);
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 460);
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(734, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 460);
            //
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // booksGridControl
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.booksGridControl, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.booksGridControl, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.booksGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.booksGridControl.DataSource = this.booksCollection;
            this.booksGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.booksGridControl.Location = new System.Drawing.Point(0, 28);
            this.booksGridControl.MainView = this.gridBooks;
            this.booksGridControl.MenuManager = this.barManager1;
            this.booksGridControl.Name = "booksGridControl";
            this.booksGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCheckEditVerliehen,
            this.repositoryCheckEditGesperrt,
            this.respositoryCheckEditAntolin,
            this.checkEditTick});
            this.realPosition1.SetRestoreLocation(this.booksGridControl, false);
            this.booksGridControl.Size = new System.Drawing.Size(734, 460);
            this.booksGridControl.TabIndex = 17;
            this.booksGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBooks});
            this.booksGridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.booksGridControl_ProcessGridKey);
            // 
            // booksCollection
            // 
            this.booksCollection.AllowEdit = true;
            this.booksCollection.AllowNew = true;
            this.booksCollection.AllowRemove = true;
            this.booksCollection.DeleteObjectOnRemove = true;
            this.booksCollection.DisplayableProperties = resources.GetString("booksCollection.DisplayableProperties");
            this.booksCollection.FixedFilterString = "[Archiviert] = False";
            this.booksCollection.ObjectType = typeof(dboBook);
            this.booksCollection.Session = this.DataSession;
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ReloadObject;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // gridBooks
            // 
            this.gridBooks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitel,
            this.colUntertitel,
            this.Textfield,
            this.colSeitenzahl,
            this.colAutor,
            this.colVerlag,
            this.colISBN,
            this.colISBN13,
            this.colISSN,
            this.colErscheinungsjahr,
            this.colBereich,
            this.colStandort,
            this.colMedientyp,
            this.colPreis,
            this.colAuflage,
            this.colPublikationsort,
            this.colSignatur,
            this.colVerliehen,
            this.colVerliehenVon,
            this.colVerliehenBis,
            this.colLeiherName,
            this.colVorgemerkt,
            this.colVorgemerktVon,
            this.colVorgemerktBis,
            this.colVormerker,
            this.colAbgangAm,
            this.colZugangAm,
            this.colAntolin,
            this.Textfield1,
            this.Textfield2,
            this.Textfield3,
            this.Textfield4,
            this.Textfield5,
            this.Textfield6,
            this.Textfield7,
            this.Textfield8,
            this.Textfield9,
            this.Textfield10,
            this.colKlassifikation,
            this.colBenutzerbarcode,
            this.colInventarNummer,
            this.colDatenquelle,
            this.colNeu,
            this.colVerlust,
            this.colAbgang,
            this.colBeschädigt,
            this.colNichtZurAusleihe,
            this.colHandstück,
            this.colAnschaffungGeplant,
            this.colGelesen,
            this.colEtikettiert,
            this.colImWebOpacSichtbar,
            this.colVerkauft,
            this.Checkbox1,
            this.Checkbox2,
            this.Checkbox3,
            this.Checkbox4,
            this.colGesperrt,
            this.colInventarisiert,
            this.colInventarisiertAm,
            this.colAltersstufe,
            this.colReihe,
            this.colAusleihstapel,
            this.colErstelltVon,
            this.colErstelltAm,
            this.colLetzteÄnderung,
            this.colLetzteÄnderungVon,
            this.colID,
            this.colAusleihrechte,
            this.colBezugsquelle,
            this.colAusleihHinweis,
            this.colSystematik,
            this.colAnzahlAusleihen,
            this.colAnzAusleihen2010,
            this.colAnzAusleihen2011,
            this.colAnzAusleihen2012,
            this.colAnzAusleihen2013,
            this.colAnzAusleihen2014,
            this.colAnzAusleihen2015,
            this.colAnzAusleihen2016,
            this.Textfield11,
            this.Textfield12,
            this.Textfield13,
            this.Textfield14,
            this.colLeiherKlasse,
            this.colAnzAusleihen2017,
            this.colAnzAusleihen2018,
            this.colVerfuegungGestelltVon,
            this.colSprachenText});
            this.gridBooks.GridControl = this.booksGridControl;
            this.gridBooks.Name = "gridBooks";
            this.gridBooks.OptionsBehavior.Editable = false;
            this.gridBooks.OptionsDetail.EnableMasterViewMode = false;
            this.gridBooks.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridBooks.OptionsLayout.Columns.StoreAppearance = true;
            this.gridBooks.OptionsLayout.StoreAllOptions = true;
            this.gridBooks.OptionsLayout.StoreAppearance = true;
            this.gridBooks.OptionsSelection.MultiSelect = true;
            this.gridBooks.OptionsView.ColumnAutoWidth = false;
            this.gridBooks.OptionsView.ShowIndicator = false;
            this.gridBooks.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridBooks.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTitel, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridBooks.VertScrollTipFieldName = "Titel";
            this.gridBooks.ViewCaption = "Medienliste";
            this.gridBooks.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridBooks_CustomDrawGroupRow);
            this.gridBooks.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridBooks_RowStyle);
            this.gridBooks.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridBooks_PopupMenuShowing);
            this.gridBooks.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridBooks_SelectionChanged);
            this.gridBooks.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridBooks_CustomDrawEmptyForeground);
            this.gridBooks.ColumnFilterChanged += new System.EventHandler(this.gridBooks_ColumnFilterChanged);
            this.gridBooks.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridBooks_CustomUnboundColumnData);

            this.gridBooks.DoubleClick += new System.EventHandler(this.gridBooks_DoubleClick);
            this.gridBooks.RowCountChanged += new System.EventHandler(this.gridBooks_RowCountChanged);

            //
            // colTitel
            // 
            this.colTitel.Caption = "Titel";
            this.colTitel.FieldName = "Titel";
            this.colTitel.Name = "colTitel";
            this.colTitel.Visible = true;
            this.colTitel.VisibleIndex = 1;
            // 
            // colUntertitel
            // 
            this.colUntertitel.FieldName = "Untertitel";
            this.colUntertitel.Name = "colUntertitel";
            this.colUntertitel.Visible = true;
            this.colUntertitel.VisibleIndex = 2;
            // 
            // Textfield
            // 
            this.Textfield.FieldName = "Zusatzfeld";
            this.Textfield.Name = "Textfield";
            this.Textfield.Visible = true;
            this.Textfield.VisibleIndex = 3;
            // 
            // colSeitenzahl
            // 
            this.colSeitenzahl.FieldName = "Seitenzahl";
            this.colSeitenzahl.Name = "colSeitenzahl";
            this.colSeitenzahl.Visible = true;
            this.colSeitenzahl.VisibleIndex = 4;
            // 
            // colAutor
            // 
            this.colAutor.Caption = "Autor";
            this.colAutor.FieldName = "Autor.Name";
            this.colAutor.Name = "colAutor";
            this.colAutor.Visible = true;
            this.colAutor.VisibleIndex = 5;
            // 
            // colVerlag
            // 
            this.colVerlag.Caption = "Verlag";
            this.colVerlag.FieldName = "Verlag.Name";
            this.colVerlag.Name = "colVerlag";
            this.colVerlag.Visible = true;
            this.colVerlag.VisibleIndex = 6;
            // 
            // colISBN
            // 
            this.colISBN.FieldName = "ISBN";
            this.colISBN.Name = "colISBN";
            this.colISBN.Visible = true;
            this.colISBN.VisibleIndex = 7;
            // 
            // colISBN13
            // 
            this.colISBN13.FieldName = "ISBN13";
            this.colISBN13.Name = "colISBN13";
            this.colISBN13.Visible = true;
            this.colISBN13.VisibleIndex = 8;
            // 
            // colISSN
            // 
            this.colISSN.FieldName = "ISSN";
            this.colISSN.Name = "colISSN";
            this.colISSN.Visible = true;
            this.colISSN.VisibleIndex = 9;
            // 
            // colErscheinungsjahr
            // 
            this.colErscheinungsjahr.FieldName = "Erscheinungsjahr";
            this.colErscheinungsjahr.Name = "colErscheinungsjahr";
            this.colErscheinungsjahr.Visible = true;
            this.colErscheinungsjahr.VisibleIndex = 10;
            // 
            // colBereich
            // 
            this.colBereich.Caption = "Bereich";
            this.colBereich.FieldName = "Bereich.Name";
            this.colBereich.Name = "colBereich";
            this.colBereich.Visible = true;
            this.colBereich.VisibleIndex = 11;
            // 
            // colStandort
            // 
            this.colStandort.Caption = "Standort";
            this.colStandort.FieldName = "Standort.Name";
            this.colStandort.Name = "colStandort";
            this.colStandort.Visible = true;
            this.colStandort.VisibleIndex = 12;
            // 
            // colMedientyp
            // 
            this.colMedientyp.Caption = "Medientyp";
            this.colMedientyp.FieldName = "Medientyp.Name";
            this.colMedientyp.Name = "colMedientyp";
            this.colMedientyp.Visible = true;
            this.colMedientyp.VisibleIndex = 13;
            // 
            // colPreis
            // 
            this.colPreis.DisplayFormat.FormatString = "{0:c}";
            this.colPreis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreis.FieldName = "Preis";
            this.colPreis.Name = "colPreis";
            this.colPreis.Visible = true;
            this.colPreis.VisibleIndex = 14;
            // 
            // colAuflage
            // 
            this.colAuflage.FieldName = "Auflage";
            this.colAuflage.Name = "colAuflage";
            this.colAuflage.Visible = true;
            this.colAuflage.VisibleIndex = 15;
            // 
            // colPublikationsort
            // 
            this.colPublikationsort.FieldName = "Publikationsort";
            this.colPublikationsort.Name = "colPublikationsort";
            this.colPublikationsort.Visible = true;
            this.colPublikationsort.VisibleIndex = 16;
            // 
            // colSignatur
            // 
            this.colSignatur.FieldName = "Signatur";
            this.colSignatur.Name = "colSignatur";
            this.colSignatur.Visible = true;
            this.colSignatur.VisibleIndex = 17;
            // 
            // colVerliehen
            // 
            this.colVerliehen.AppearanceHeader.Options.UseTextOptions = true;
            this.colVerliehen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVerliehen.ColumnEdit = this.repositoryCheckEditVerliehen;
            this.colVerliehen.FieldName = "Verliehen";
            this.colVerliehen.Name = "colVerliehen";
            this.colVerliehen.Visible = true;
            this.colVerliehen.VisibleIndex = 18;
            //
            // repositoryCheckEditVerliehen
            // 
            this.repositoryCheckEditVerliehen.AutoHeight = false;
            this.repositoryCheckEditVerliehen.Caption = "";
            this.repositoryCheckEditVerliehen.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryCheckEditVerliehen.ImageOptions.ImageChecked = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.DotGreen;
            this.repositoryCheckEditVerliehen.Name = "repositoryCheckEditVerliehen";
            //
            // colVerliehenVon
            // 
            this.colVerliehenVon.Caption = "Verliehen Von";
            this.colVerliehenVon.FieldName = "AusleiheVon";
            this.colVerliehenVon.Name = "colVerliehenVon";
            this.colVerliehenVon.OptionsFilter.AllowFilter = false;
            this.colVerliehenVon.Visible = true;
            this.colVerliehenVon.VisibleIndex = 19;
            // 
            // colVerliehenBis
            // 
            this.colVerliehenBis.Caption = "Verliehen Bis";
            this.colVerliehenBis.FieldName = "AusleiheBis";
            this.colVerliehenBis.Name = "colVerliehenBis";
            this.colVerliehenBis.OptionsFilter.AllowFilter = false;
            this.colVerliehenBis.Visible = true;
            this.colVerliehenBis.VisibleIndex = 20;
            // 
            // colLeiherName
            // 
            this.colLeiherName.Caption = "Leiher";
            this.colLeiherName.FieldName = "VerliehenAn";
            this.colLeiherName.Name = "colLeiherName";
            this.colLeiherName.OptionsFilter.AllowFilter = false;
            this.colLeiherName.Visible = true;
            this.colLeiherName.VisibleIndex = 21;
            // 
            // colVorgemerkt
            // 
            this.colVorgemerkt.AppearanceHeader.Options.UseTextOptions = true;
            this.colVorgemerkt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVorgemerkt.ColumnEdit = this.repositoryCheckEditVerliehen;
            this.colVorgemerkt.FieldName = "Vorgemerkt";
            this.colVorgemerkt.Name = "colVorgemerkt";
            this.colVorgemerkt.Visible = true;
            this.colVorgemerkt.VisibleIndex = 22;
            // 
            // colVorgemerktVon
            // 
            this.colVorgemerktVon.Caption = "Vorgemerkt Von";
            this.colVorgemerktVon.FieldName = "VormerkungVon";
            this.colVorgemerktVon.Name = "colVorgemerktVon";
            this.colVorgemerktVon.OptionsFilter.AllowFilter = false;
            this.colVorgemerktVon.Visible = true;
            this.colVorgemerktVon.VisibleIndex = 23;
            // 
            // colVorgemerktBis
            // 
            this.colVorgemerktBis.Caption = "Vorgemerkt Bis";
            this.colVorgemerktBis.FieldName = "VormerkungBis";
            this.colVorgemerktBis.Name = "colVorgemerktBis";
            this.colVorgemerktBis.OptionsFilter.AllowFilter = false;
            this.colVorgemerktBis.Visible = true;
            this.colVorgemerktBis.VisibleIndex = 24;
            // 
            // colVormerker
            // 
            this.colVormerker.Caption = "Vorgemerkt An";
            this.colVormerker.FieldName = "VorgemerktAn";
            this.colVormerker.Name = "colVormerker";
            this.colVormerker.OptionsFilter.AllowFilter = false;
            this.colVormerker.Visible = true;
            this.colVormerker.VisibleIndex = 25;
            // 
            // colAbgangAm
            // 
            this.colAbgangAm.FieldName = "AbgangAm";
            this.colAbgangAm.Name = "colAbgangAm";
            // 
            // colZugangAm
            // 
            this.colZugangAm.FieldName = "ZugangAm";
            this.colZugangAm.Name = "colZugangAm";
            // 
            // colAntolin
            // 
            this.colAntolin.AppearanceHeader.Options.UseTextOptions = true;
            this.colAntolin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAntolin.ColumnEdit = this.respositoryCheckEditAntolin;
            this.colAntolin.FieldName = "Antolin";
            this.colAntolin.Name = "colAntolin";
            this.colAntolin.Visible = true;
            this.colAntolin.VisibleIndex = 28;
            //
            // respositoryCheckEditAntolin
            // 
            this.respositoryCheckEditAntolin.AutoHeight = false;
            this.respositoryCheckEditAntolin.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.respositoryCheckEditAntolin.ImageOptions.ImageChecked = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Antolin;
            this.respositoryCheckEditAntolin.Name = "respositoryCheckEditAntolin";
            // 
            // Textfield1
            // 
            this.Textfield1.FieldName = "Zusatzfeld1";
            this.Textfield1.Name = "Textfield1";
            // 
            // Textfield2
            // 
            this.Textfield2.FieldName = "Zusatzfeld2";
            this.Textfield2.Name = "Textfield2";
            // 
            // Textfield3
            // 
            this.Textfield3.FieldName = "Zusatzfeld3";
            this.Textfield3.Name = "Textfield3";
            // 
            // Textfield4
            // 
            this.Textfield4.FieldName = "Zusatzfeld4";
            this.Textfield4.Name = "Textfield4";
            // 
            // Textfield5
            // 
            this.Textfield5.FieldName = "Zusatzfeld5";
            this.Textfield5.Name = "Textfield5";
            // 
            // Textfield6
            // 
            this.Textfield6.FieldName = "Zusatzfeld6";
            this.Textfield6.Name = "Textfield6";
            // 
            // Textfield7
            // 
            this.Textfield7.FieldName = "Zusatzfeld7";
            this.Textfield7.Name = "Textfield7";
            // 
            // Textfield8
            // 
            this.Textfield8.FieldName = "Zusatzfeld8";
            this.Textfield8.Name = "Textfield8";
            // 
            // Textfield9
            // 
            this.Textfield9.FieldName = "Zusatzfeld9";
            this.Textfield9.Name = "Textfield9";
            // 
            // Textfield10
            // 
            this.Textfield10.FieldName = "Zusatzfeld10";
            this.Textfield10.Name = "Textfield10";
            // 
            // colKlassifikation
            // 
            this.colKlassifikation.FieldName = "Klassifikation";
            this.colKlassifikation.Name = "colKlassifikation";
            this.colKlassifikation.Visible = true;
            this.colKlassifikation.VisibleIndex = 29;
            // 
            // colBenutzerbarcode
            // 
            this.colBenutzerbarcode.FieldName = "Benutzerbarcode";
            this.colBenutzerbarcode.Name = "colBenutzerbarcode";
            this.colBenutzerbarcode.Visible = true;
            this.colBenutzerbarcode.VisibleIndex = 30;
            // 
            // colInventarNummer
            // 
            this.colInventarNummer.FieldName = "InventarNummer";
            this.colInventarNummer.Name = "colInventarNummer";
            this.colInventarNummer.Visible = true;
            this.colInventarNummer.VisibleIndex = 31;
            // 
            // colDatenquelle
            // 
            this.colDatenquelle.FieldName = "Datenquelle";
            this.colDatenquelle.Name = "colDatenquelle";
            this.colDatenquelle.Visible = true;
            this.colDatenquelle.VisibleIndex = 32;
            // 
            // colNeu
            // 
            this.colNeu.AppearanceHeader.Options.UseTextOptions = true;
            this.colNeu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNeu.ColumnEdit = this.checkEditTick;
            this.colNeu.FieldName = "Neu";
            this.colNeu.Name = "colNeu";
            //
            // checkEditTick
            // 
            this.checkEditTick.AutoHeight = false;
            this.checkEditTick.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkEditTick.ImageOptions.ImageChecked = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Akzeptieren;
            this.checkEditTick.Name = "checkEditTick";
            // 
            // colVerlust
            // 
            this.colVerlust.AppearanceHeader.Options.UseTextOptions = true;
            this.colVerlust.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVerlust.ColumnEdit = this.checkEditTick;
            this.colVerlust.FieldName = "Verlust";
            this.colVerlust.Name = "colVerlust";
            // 
            // colAbgang
            // 
            this.colAbgang.AppearanceHeader.Options.UseTextOptions = true;
            this.colAbgang.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAbgang.ColumnEdit = this.checkEditTick;
            this.colAbgang.FieldName = "Abgang";
            this.colAbgang.Name = "colAbgang";
            // 
            // colBeschädigt
            // 
            this.colBeschädigt.AppearanceHeader.Options.UseTextOptions = true;
            this.colBeschädigt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBeschädigt.ColumnEdit = this.checkEditTick;
            this.colBeschädigt.FieldName = "Beschädigt";
            this.colBeschädigt.Name = "colBeschädigt";
            // 
            // colNichtZurAusleihe
            // 
            this.colNichtZurAusleihe.AppearanceHeader.Options.UseTextOptions = true;
            this.colNichtZurAusleihe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNichtZurAusleihe.Caption = "Nicht ausleihbar";
            this.colNichtZurAusleihe.ColumnEdit = this.checkEditTick;
            this.colNichtZurAusleihe.FieldName = "NichtZurAusleihe";
            this.colNichtZurAusleihe.Name = "colNichtZurAusleihe";
            // 
            // colHandstück
            // 
            this.colHandstück.AppearanceHeader.Options.UseTextOptions = true;
            this.colHandstück.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHandstück.ColumnEdit = this.checkEditTick;
            this.colHandstück.FieldName = "Handstück";
            this.colHandstück.Name = "colHandstück";
            // 
            // colAnschaffungGeplant
            // 
            this.colAnschaffungGeplant.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnschaffungGeplant.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnschaffungGeplant.Caption = "Anschaffung geplant";
            this.colAnschaffungGeplant.ColumnEdit = this.checkEditTick;
            this.colAnschaffungGeplant.FieldName = "AnschaffungGeplant";
            this.colAnschaffungGeplant.Name = "colAnschaffungGeplant";
            // 
            // colGelesen
            // 
            this.colGelesen.AppearanceHeader.Options.UseTextOptions = true;
            this.colGelesen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGelesen.ColumnEdit = this.checkEditTick;
            this.colGelesen.FieldName = "Gelesen";
            this.colGelesen.Name = "colGelesen";
            // 
            // colEtikettiert
            // 
            this.colEtikettiert.AppearanceHeader.Options.UseTextOptions = true;
            this.colEtikettiert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEtikettiert.ColumnEdit = this.checkEditTick;
            this.colEtikettiert.FieldName = "Etikettiert";
            this.colEtikettiert.Name = "colEtikettiert";
            // 
            // colImWebOpacSichtbar
            // 
            this.colImWebOpacSichtbar.AppearanceHeader.Options.UseTextOptions = true;
            this.colImWebOpacSichtbar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImWebOpacSichtbar.Caption = "webOPAC";
            this.colImWebOpacSichtbar.ColumnEdit = this.checkEditTick;
            this.colImWebOpacSichtbar.FieldName = "ImWebOpacSichtbar";
            this.colImWebOpacSichtbar.Name = "colImWebOpacSichtbar";
            // 
            // colVerkauft
            // 
            this.colVerkauft.AppearanceHeader.Options.UseTextOptions = true;
            this.colVerkauft.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVerkauft.ColumnEdit = this.checkEditTick;
            this.colVerkauft.FieldName = "Verkauft";
            this.colVerkauft.Name = "colVerkauft";
            // 
            // Checkbox1
            // 
            this.Checkbox1.AppearanceHeader.Options.UseTextOptions = true;
            this.Checkbox1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Checkbox1.FieldName = "BenutzerCheckbox1";
            this.Checkbox1.Name = "Checkbox1";
            // 
            // Checkbox2
            // 
            this.Checkbox2.AppearanceHeader.Options.UseTextOptions = true;
            this.Checkbox2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Checkbox2.FieldName = "BenutzerCheckbox2";
            this.Checkbox2.Name = "Checkbox2";
            // 
            // Checkbox3
            // 
            this.Checkbox3.AppearanceHeader.Options.UseTextOptions = true;
            this.Checkbox3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Checkbox3.FieldName = "BenutzerCheckbox3";
            this.Checkbox3.Name = "Checkbox3";
            // 
            // Checkbox4
            // 
            this.Checkbox4.AppearanceHeader.Options.UseTextOptions = true;
            this.Checkbox4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Checkbox4.FieldName = "BenutzerCheckbox4";
            this.Checkbox4.Name = "Checkbox4";
            // 
            // colGesperrt
            // 
            this.colGesperrt.AppearanceHeader.Options.UseTextOptions = true;
            this.colGesperrt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGesperrt.ColumnEdit = this.repositoryCheckEditGesperrt;
            this.colGesperrt.FieldName = "Gesperrt";
            this.colGesperrt.Name = "colGesperrt";
            this.colGesperrt.Visible = true;
            this.colGesperrt.VisibleIndex = 35;
            //
            // repositoryCheckEditGesperrt
            // 
            this.repositoryCheckEditGesperrt.AutoHeight = false;
            this.repositoryCheckEditGesperrt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryCheckEditGesperrt.ImageOptions.ImageChecked = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.Schloss;
            this.repositoryCheckEditGesperrt.Name = "repositoryCheckEditGesperrt";
            // 
            // colInventarisiert
            // 
            this.colInventarisiert.FieldName = "Inventarisiert";
            this.colInventarisiert.Name = "colInventarisiert";
            // 
            // colInventarisiertAm
            // 
            this.colInventarisiertAm.FieldName = "InventarisiertAm";
            this.colInventarisiertAm.Name = "colInventarisiertAm";
            // 
            // colAltersstufe
            // 
            this.colAltersstufe.Caption = "Altersstufe";
            this.colAltersstufe.FieldName = "Altersstufe.Name";
            this.colAltersstufe.Name = "colAltersstufe";
            this.colAltersstufe.Visible = true;
            this.colAltersstufe.VisibleIndex = 36;
            // 
            // colReihe
            // 
            this.colReihe.Caption = "Reihe";
            this.colReihe.FieldName = "Buchband.Name";
            this.colReihe.Name = "colReihe";
            this.colReihe.Visible = true;
            this.colReihe.VisibleIndex = 37;
            // 
            // colAusleihstapel
            // 
            this.colAusleihstapel.Caption = "Ausleihstapel";
            this.colAusleihstapel.FieldName = "Ausleihstapel.Name";
            this.colAusleihstapel.Name = "colAusleihstapel";
            this.colAusleihstapel.Visible = true;
            this.colAusleihstapel.VisibleIndex = 38;
            // 
            // colErstelltVon
            // 
            this.colErstelltVon.Caption = "Erstellt von";
            this.colErstelltVon.FieldName = "ErstelltVon";
            this.colErstelltVon.Name = "colErstelltVon";
            this.colErstelltVon.Visible = true;
            this.colErstelltVon.VisibleIndex = 34;
            // 
            // colErstelltAm
            // 
            this.colErstelltAm.FieldName = "ErstelltAm";
            this.colErstelltAm.Name = "colErstelltAm";
            this.colErstelltAm.Visible = true;
            this.colErstelltAm.VisibleIndex = 33;
            // 
            // colLetzteÄnderung
            // 
            this.colLetzteÄnderung.Caption = "Letzte Änderung";
            this.colLetzteÄnderung.FieldName = "LetzteÄnderung";
            this.colLetzteÄnderung.Name = "colLetzteÄnderung";
            this.colLetzteÄnderung.Visible = true;
            this.colLetzteÄnderung.VisibleIndex = 26;
            // 
            // colLetzteÄnderungVon
            // 
            this.colLetzteÄnderungVon.Caption = "Letzte Änderung von";
            this.colLetzteÄnderungVon.FieldName = "LetzteÄnderungVon";
            this.colLetzteÄnderungVon.Name = "colLetzteÄnderungVon";
            this.colLetzteÄnderungVon.Visible = true;
            this.colLetzteÄnderungVon.VisibleIndex = 27;
            // 
            // colID
            // 
            this.colID.AppearanceHeader.Options.UseTextOptions = true;
            this.colID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            // 
            // colAusleihrechte
            // 
            this.colAusleihrechte.Caption = "Ausleihrechte";
            this.colAusleihrechte.FieldName = "AusleihrechteStufe.Name";
            this.colAusleihrechte.Name = "colAusleihrechte";
            this.colAusleihrechte.Visible = true;
            this.colAusleihrechte.VisibleIndex = 39;
            // 
            // colBezugsquelle
            // 
            this.colBezugsquelle.Caption = "Bezugsquelle";
            this.colBezugsquelle.FieldName = "Bezugsquelle";
            this.colBezugsquelle.Name = "colBezugsquelle";
            // 
            // colAusleihHinweis
            // 
            this.colAusleihHinweis.Caption = "Ausleihhinweis";
            this.colAusleihHinweis.FieldName = "AusleihHinweis";
            this.colAusleihHinweis.Name = "colAusleihHinweis";
            // 
            // colSystematik
            // 
            this.colSystematik.Caption = "Systematik";
            this.colSystematik.FieldName = "Systematik";
            this.colSystematik.Name = "colSystematik";
            this.colSystematik.Visible = true;
            this.colSystematik.VisibleIndex = 40;
            // 
            // colAnzahlAusleihen
            // 
            this.colAnzahlAusleihen.Caption = "Anzahl Ausleihen";
            this.colAnzahlAusleihen.FieldName = "AnzahlAusleihen";
            this.colAnzahlAusleihen.Name = "colAnzahlAusleihen";
            this.colAnzahlAusleihen.Visible = true;
            this.colAnzahlAusleihen.VisibleIndex = 41;
            // 
            // colAnzAusleihen2010
            // 
            this.colAnzAusleihen2010.Caption = "Ausleihen 2010";
            this.colAnzAusleihen2010.FieldName = "AnzahlAusleihen2010";
            this.colAnzAusleihen2010.Name = "colAnzAusleihen2010";
            this.colAnzAusleihen2010.Visible = true;
            this.colAnzAusleihen2010.VisibleIndex = 42;
            // 
            // colAnzAusleihen2011
            // 
            this.colAnzAusleihen2011.Caption = "Ausleihen 2011";
            this.colAnzAusleihen2011.FieldName = "AnzahlAusleihen2011";
            this.colAnzAusleihen2011.Name = "colAnzAusleihen2011";
            this.colAnzAusleihen2011.Visible = true;
            this.colAnzAusleihen2011.VisibleIndex = 43;
            // 
            // colAnzAusleihen2012
            // 
            this.colAnzAusleihen2012.Caption = "Ausleihen 2012";
            this.colAnzAusleihen2012.FieldName = "AnzahlAusleihen2012";
            this.colAnzAusleihen2012.Name = "colAnzAusleihen2012";
            this.colAnzAusleihen2012.Visible = true;
            this.colAnzAusleihen2012.VisibleIndex = 44;
            // 
            // colAnzAusleihen2013
            // 
            this.colAnzAusleihen2013.Caption = "Ausleihen 2013";
            this.colAnzAusleihen2013.FieldName = "AnzahlAusleihen2013";
            this.colAnzAusleihen2013.Name = "colAnzAusleihen2013";
            this.colAnzAusleihen2013.Visible = true;
            this.colAnzAusleihen2013.VisibleIndex = 45;
            // 
            // colAnzAusleihen2014
            // 
            this.colAnzAusleihen2014.Caption = "Ausleihen 2014";
            this.colAnzAusleihen2014.FieldName = "AnzahlAusleihen2014";
            this.colAnzAusleihen2014.Name = "colAnzAusleihen2014";
            this.colAnzAusleihen2014.Visible = true;
            this.colAnzAusleihen2014.VisibleIndex = 46;
            // 
            // colAnzAusleihen2015
            // 
            this.colAnzAusleihen2015.Caption = "Ausleihen 2015";
            this.colAnzAusleihen2015.FieldName = "AnzahlAusleihen2015";
            this.colAnzAusleihen2015.Name = "colAnzAusleihen2015";
            this.colAnzAusleihen2015.Visible = true;
            this.colAnzAusleihen2015.VisibleIndex = 47;
            // 
            // colAnzAusleihen2016
            // 
            this.colAnzAusleihen2016.Caption = "Ausleihen 2016";
            this.colAnzAusleihen2016.FieldName = "AnzahlAusleihen2016";
            this.colAnzAusleihen2016.Name = "colAnzAusleihen2016";
            this.colAnzAusleihen2016.Visible = true;
            this.colAnzAusleihen2016.VisibleIndex = 48;
            // 
            // Textfield11
            // 
            this.Textfield11.FieldName = "Zusatzfeld11";
            this.Textfield11.Name = "Textfield11";
            this.Textfield11.Visible = true;
            this.Textfield11.VisibleIndex = 49;
            // 
            // Textfield12
            // 
            this.Textfield12.FieldName = "Zusatzfeld12";
            this.Textfield12.Name = "Textfield12";
            this.Textfield12.Visible = true;
            this.Textfield12.VisibleIndex = 50;
            // 
            // Textfield13
            // 
            this.Textfield13.FieldName = "Zusatzfeld13";
            this.Textfield13.Name = "Textfield13";
            this.Textfield13.Visible = true;
            this.Textfield13.VisibleIndex = 51;
            // 
            // Textfield14
            // 
            this.Textfield14.FieldName = "Zusatzfeld14";
            this.Textfield14.Name = "Textfield14";
            this.Textfield14.Visible = true;
            this.Textfield14.VisibleIndex = 52;
            // 
            // colLeiherKlasse
            // 
            this.colLeiherKlasse.Caption = "Klasse";
            this.colLeiherKlasse.FieldName = "VerliehenAnKlasse";
            this.colLeiherKlasse.Name = "colLeiherKlasse";
            this.colLeiherKlasse.OptionsFilter.AllowFilter = false;
            this.colLeiherKlasse.Visible = true;
            this.colLeiherKlasse.VisibleIndex = 53;
            // 
            // colAnzAusleihen2017
            // 
            this.colAnzAusleihen2017.Caption = "Anzahl Ausleihen 2017";
            this.colAnzAusleihen2017.FieldName = "AnzahlAusleihen2017";
            this.colAnzAusleihen2017.Name = "colAnzAusleihen2017";
            this.colAnzAusleihen2017.Visible = true;
            this.colAnzAusleihen2017.VisibleIndex = 54;
            // 
            // colAnzAusleihen2018
            // 
            this.colAnzAusleihen2018.Caption = "Ausleihen 2018";
            this.colAnzAusleihen2018.FieldName = "AnzahlAusleihen2018";
            this.colAnzAusleihen2018.Name = "colAnzAusleihen2018";
            this.colAnzAusleihen2018.Visible = true;
            this.colAnzAusleihen2018.VisibleIndex = 55;
            // 
            // colVerfuegungGestelltVon
            // 
            this.colVerfuegungGestelltVon.Caption = "Zur Verfügung gestellt von";
            this.colVerfuegungGestelltVon.FieldName = "ZurVerfügungGestelltVon";
            this.colVerfuegungGestelltVon.Name = "colVerfuegungGestelltVon";
            this.colVerfuegungGestelltVon.OptionsColumn.AllowEdit = false;
            this.colVerfuegungGestelltVon.Visible = true;
            this.colVerfuegungGestelltVon.VisibleIndex = 56;
            //
            // colSprachenText
            // 
            this.colSprachenText.Caption = "Sprache(n)";
            this.colSprachenText.FieldName = "SprachenText";
            this.colSprachenText.Name = "colSprachenText";
            this.colSprachenText.OptionsColumn.AllowEdit = false;
            this.colSprachenText.Visible = true;
            this.colSprachenText.VisibleIndex = 57;

            this.securityMenuExtender1.BarManager = this.barManager1;
            this.securityMenuExtender1.Parent = this;
            this.AllowCancellation = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.noneLicense);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.Medien_Verwaltung);
            this.ClientSize = new System.Drawing.Size(734, 516);
            this.CollectGarbageAfterDispose = true;
            this.Controls.Add(this.booksGridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HelpKeyword = "Medienliste";
            this.Icon = global::VeldaLin.Verwaltung.Medien.Listen.Symbole.VeldaLin;
            this.KeyPreview = true;
            this.Name = "frmBooks";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medienverwaltung";
            this.BeforeFormClosing += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onBeforeFormClosing(this.frmBooks_BeforeFormClosing);
            this.Shown += new System.EventHandler(this.frmBooks_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.booksGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.booksCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckEditVerliehen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.respositoryCheckEditAntolin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckEditGesperrt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
