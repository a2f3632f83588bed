using System;
using System.Linq;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.Verwaltung.Historie.Listen
{
    internal class frmVormerkungen : VeldaLinBaseForm
	{
		/// <summary> 
		/// Bereinigung der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVormerkungen));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.ctxButtonMediumBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonLeiherBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonVormerkungLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonWeiterführen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonMediumBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLeiherBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVormerkungLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVormerkungWeiterführen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSpaltenKonfigurieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterAktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonErweiterterFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterDeaktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVordefinierteFilter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonVordefinerteFilterAktuellerBenutzer = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSchnellsuche = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.labelStatus = new DevExpress.XtraBars.BarStaticItem();
            this.labelFilterActive = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.vormerkungenCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.DataSession = new DevExpress.Xpo.Session();
            this.gridVormerkungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkungVon1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkungBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBearbeiter1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedienID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenutzerBarcodeMedium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenutzerBarcodeLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignaturMedium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMediumMedientyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastChangeBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErinnert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colErinnertAm = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vormerkungenCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVormerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonMediumBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonLeiherBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonVormerkungLöschen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonWeiterführen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Popup += new System.EventHandler(this.popupMenu1_Popup);
            // 
            // ctxButtonMediumBearbeiten
            // 
            this.ctxButtonMediumBearbeiten.Caption = "Medium bearbeiten";
            this.ctxButtonMediumBearbeiten.Enabled = false;
            this.ctxButtonMediumBearbeiten.Id = 16;
            this.ctxButtonMediumBearbeiten.ImageOptions.Image = Symbole.MediumBearbeiten;
            this.ctxButtonMediumBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.ctxButtonMediumBearbeiten.Name = "ctxButtonMediumBearbeiten";
            this.ctxButtonMediumBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumBearbeiten);
            // 
            // ctxButtonLeiherBearbeiten
            // 
            this.ctxButtonLeiherBearbeiten.Caption = "Leiher bearbeiten";
            this.ctxButtonLeiherBearbeiten.Enabled = false;
            this.ctxButtonLeiherBearbeiten.Id = 17;
            this.ctxButtonLeiherBearbeiten.ImageOptions.Image = Symbole.LeiherBearbeiten;
            this.ctxButtonLeiherBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.ctxButtonLeiherBearbeiten.Name = "ctxButtonLeiherBearbeiten";
            this.ctxButtonLeiherBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.leiherBearbeiten);
            // 
            // ctxButtonVormerkungLöschen
            // 
            this.ctxButtonVormerkungLöschen.Caption = "Vormerkung löschen";
            this.ctxButtonVormerkungLöschen.Enabled = false;
            this.ctxButtonVormerkungLöschen.Id = 18;
            this.ctxButtonVormerkungLöschen.ImageOptions.Image = Symbole.Abbrechen;
            this.ctxButtonVormerkungLöschen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.ctxButtonVormerkungLöschen.Name = "ctxButtonVormerkungLöschen";
            this.ctxButtonVormerkungLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.vormerkungLöschen);
            // 
            // ctxButtonWeiterführen
            // 
            this.ctxButtonWeiterführen.Caption = "Vormerkung weiterführen";
            this.ctxButtonWeiterführen.Enabled = false;
            this.ctxButtonWeiterführen.Id = 19;
            this.ctxButtonWeiterführen.ImageOptions.Image = Symbole.TerminVerlaengern;
            this.ctxButtonWeiterführen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W));
            this.ctxButtonWeiterführen.Name = "ctxButtonWeiterführen";
            this.ctxButtonWeiterführen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.vormerkungWeiterführen);
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.Caption = "Drucken oder Exportieren";
            this.barButtonPrint.Id = 20;
            this.barButtonPrint.ImageOptions.Image = Symbole.Drucken;
            this.barButtonPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonPrint.Name = "barButtonPrint";
            this.barButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeDrucken);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.statusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.labelStatus,
            this.labelFilterActive,
            this.barButtonMediumBearbeiten,
            this.barButtonLeiherBearbeiten,
            this.barButtonVormerkungLöschen,
            this.barButtonVormerkungWeiterführen,
            this.barButtonDrucken,
            this.barButtonSpaltenKonfigurieren,
            this.barButtonRefresh,
            this.barButtonFilter,
            this.barButtonFilterAktivieren,
            this.barButtonFilterDeaktivieren,
            this.barButtonVordefinierteFilter,
            this.barButtonVordefinerteFilterAktuellerBenutzer,
            this.ctxButtonMediumBearbeiten,
            this.ctxButtonLeiherBearbeiten,
            this.ctxButtonVormerkungLöschen,
            this.ctxButtonWeiterführen,
            this.barButtonPrint,
            this.barButtonErweiterterFilter,
            this.barEditSchnellsuche});
            this.barManager1.MaxItemId = 23;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.barManager1.StatusBar = this.statusBar;
            // 
            // bar1
            // 
            this.bar1.BarName = "Befehle";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMediumBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLeiherBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVormerkungLöschen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVormerkungWeiterführen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDrucken, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSpaltenKonfigurieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditSchnellsuche)});
            this.bar1.Text = "Befehle";
            // 
            // barButtonMediumBearbeiten
            // 
            this.barButtonMediumBearbeiten.Caption = "Medium bearbeiten";
            this.barButtonMediumBearbeiten.Enabled = false;
            this.barButtonMediumBearbeiten.Id = 2;
            this.barButtonMediumBearbeiten.ImageOptions.Image = Symbole.MediumBearbeiten;
            this.barButtonMediumBearbeiten.Name = "barButtonMediumBearbeiten";
            this.barButtonMediumBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediumBearbeiten);
            // 
            // barButtonLeiherBearbeiten
            // 
            this.barButtonLeiherBearbeiten.Caption = "Leiher bearbeiten";
            this.barButtonLeiherBearbeiten.Enabled = false;
            this.barButtonLeiherBearbeiten.Id = 3;
            this.barButtonLeiherBearbeiten.ImageOptions.Image = Symbole.LeiherBearbeiten;
            this.barButtonLeiherBearbeiten.Name = "barButtonLeiherBearbeiten";
            this.barButtonLeiherBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.leiherBearbeiten);
            // 
            // barButtonVormerkungLöschen
            // 
            this.barButtonVormerkungLöschen.Caption = "Vormerkung löschen";
            this.barButtonVormerkungLöschen.Enabled = false;
            this.barButtonVormerkungLöschen.Id = 4;
            this.barButtonVormerkungLöschen.ImageOptions.Image = Symbole.Abbrechen;
            this.barButtonVormerkungLöschen.Name = "barButtonVormerkungLöschen";
            this.barButtonVormerkungLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.vormerkungLöschen);
            // 
            // barButtonVormerkungWeiterführen
            // 
            this.barButtonVormerkungWeiterführen.Caption = "Vormerkung weiterführen";
            this.barButtonVormerkungWeiterführen.Enabled = false;
            this.barButtonVormerkungWeiterführen.Id = 5;
            this.barButtonVormerkungWeiterführen.ImageOptions.Image = Symbole.TerminVerlaengern;
            this.barButtonVormerkungWeiterführen.Name = "barButtonVormerkungWeiterführen";
            this.barButtonVormerkungWeiterführen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.vormerkungWeiterführen);
            // 
            // barButtonDrucken
            // 
            this.barButtonDrucken.Caption = "Drucken oder Exportieren";
            this.barButtonDrucken.Id = 6;
            this.barButtonDrucken.ImageOptions.Image = Symbole.Drucken;
            this.barButtonDrucken.Name = "barButtonDrucken";
            this.barButtonDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeDrucken);
            // 
            // barButtonSpaltenKonfigurieren
            // 
            this.barButtonSpaltenKonfigurieren.Caption = "Spalten konfigurieren";
            this.barButtonSpaltenKonfigurieren.Id = 8;
            this.barButtonSpaltenKonfigurieren.ImageOptions.Image = Symbole.SpaltenKonfigurieren;
            this.barButtonSpaltenKonfigurieren.Name = "barButtonSpaltenKonfigurieren";
            this.barButtonSpaltenKonfigurieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.spaltenKonfigurieren);
            // 
            // barButtonRefresh
            // 
            this.barButtonRefresh.Caption = "Liste aktualisieren";
            this.barButtonRefresh.Id = 9;
            this.barButtonRefresh.ImageOptions.Image = Symbole.Refresh;
            this.barButtonRefresh.Name = "barButtonRefresh";
            this.barButtonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeAktualisieren);
            // 
            // barButtonFilter
            // 
            this.barButtonFilter.Caption = "Filter";
            this.barButtonFilter.Id = 10;
            this.barButtonFilter.ImageOptions.Image = Symbole.Filter_16x16;
            this.barButtonFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterAktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonErweiterterFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDeaktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVordefinierteFilter, true)});
            this.barButtonFilter.Name = "barButtonFilter";
            this.barButtonFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barButtonFilterAktivieren
            // 
            this.barButtonFilterAktivieren.Caption = "Filter aktivieren";
            this.barButtonFilterAktivieren.Id = 11;
            this.barButtonFilterAktivieren.ImageOptions.Image = Symbole.Filter_16x16;
            this.barButtonFilterAktivieren.Name = "barButtonFilterAktivieren";
            this.barButtonFilterAktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterAktivieren);
            // 
            // barButtonErweiterterFilter
            // 
            this.barButtonErweiterterFilter.Caption = "Erweiterter Filter";
            this.barButtonErweiterterFilter.Id = 21;
            this.barButtonErweiterterFilter.ImageOptions.Image = Symbole.FilterDatabase;
            this.barButtonErweiterterFilter.Name = "barButtonErweiterterFilter";
            this.barButtonErweiterterFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterAktivieren);
            // 
            // barButtonFilterDeaktivieren
            // 
            this.barButtonFilterDeaktivieren.Caption = "Filter deaktivieren";
            this.barButtonFilterDeaktivieren.Id = 12;
            this.barButtonFilterDeaktivieren.ImageOptions.Image = Symbole.ClearFilter_16x16;
            this.barButtonFilterDeaktivieren.Name = "barButtonFilterDeaktivieren";
            this.barButtonFilterDeaktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterAktivieren);
            // 
            // barButtonVordefinierteFilter
            // 
            this.barButtonVordefinierteFilter.Caption = "Vordefinierte Filter";
            this.barButtonVordefinierteFilter.Id = 14;
            this.barButtonVordefinierteFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonVordefinierteFilter.ImageOptions.Image")));
            this.barButtonVordefinierteFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonVordefinierteFilter.ImageOptions.LargeImage")));
            this.barButtonVordefinierteFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVordefinerteFilterAktuellerBenutzer)});
            this.barButtonVordefinierteFilter.Name = "barButtonVordefinierteFilter";
            // 
            // barButtonVordefinerteFilterAktuellerBenutzer
            // 
            this.barButtonVordefinerteFilterAktuellerBenutzer.Caption = "Bearbeitet vom aktuellen Benutzer";
            this.barButtonVordefinerteFilterAktuellerBenutzer.Id = 15;
            this.barButtonVordefinerteFilterAktuellerBenutzer.ImageOptions.Image = Symbole.Mitarbeiter;
            this.barButtonVordefinerteFilterAktuellerBenutzer.Name = "barButtonVordefinerteFilterAktuellerBenutzer";
            this.barButtonVordefinerteFilterAktuellerBenutzer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.vordefinierterFilterAktuellerBenutzer);
            // 
            // barEditSchnellsuche
            // 
            this.barEditSchnellsuche.Caption = "Schnellsuche";
            this.barEditSchnellsuche.Edit = this.repositoryItemButtonEdit1;
            this.barEditSchnellsuche.EditWidth = 150;
            this.barEditSchnellsuche.Id = 22;
            this.barEditSchnellsuche.Name = "barEditSchnellsuche";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.labelStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.labelFilterActive)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.labelStatus.Caption = "Keine Vormerkungen geladen";
            this.labelStatus.Id = 0;
            this.labelStatus.ImageOptions.Image = Symbole.Vormerkung;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.labelStatus.Size = new System.Drawing.Size(32, 0);
            this.labelStatus.Width = 32;
            // 
            // labelFilterActive
            // 
            this.labelFilterActive.Caption = "Filter aktiv";
            this.labelFilterActive.Id = 1;
            this.labelFilterActive.ImageOptions.Image = Symbole.Filter_16x16;
            this.labelFilterActive.Name = "labelFilterActive";
            this.labelFilterActive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.labelFilterActive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(734, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 488);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(734, 28);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 460);
            // 
            // barDockControlRight
            // 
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
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.vormerkungenCollection;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 28);
            this.gridControl1.MainView = this.gridVormerkungen;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkEdit});
            this.realPosition1.SetRestoreLocation(this.gridControl1, false);
            this.gridControl1.Size = new System.Drawing.Size(734, 460);
            this.gridControl1.TabIndex = 22;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVormerkungen});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // vormerkungenCollection
            // 
            this.vormerkungenCollection.AllowEdit = true;
            this.vormerkungenCollection.AllowNew = true;
            this.vormerkungenCollection.AllowRemove = true;
            this.vormerkungenCollection.DefaultSorting = "VormerkungVon;Medium.Titel";
            this.vormerkungenCollection.DeleteObjectOnRemove = true;
            this.vormerkungenCollection.DisplayableProperties = "Medium.Titel;Leiher.Name;Leiher.Vorname;Leiher.Klasse;VormerkungVon;VormerkungBis;" +
    "Leiher!;Medium!;Medium.ID;Leiher.ID;LetzteÄnderung;LetzteÄnderungVon;ErstelltAm;Er" +
    "stelltVon;Erinnert;ErinnertAm";
            this.vormerkungenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboVormerkung);
            this.vormerkungenCollection.Session = this.DataSession;
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // gridVormerkungen
            // 
            this.gridVormerkungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colLeiherName,
            this.colLeiherVorname,
            this.colLeiherKlasse,
            this.colVormerkungVon1,
            this.colVormerkungBis,
            this.colBearbeiter1,
            this.colLeiher,
            this.colMedium,
            this.colLeiherID,
            this.colMedienID,
            this.colBenutzerBarcodeMedium,
            this.colBenutzerBarcodeLeiher,
            this.colSignaturMedium,
            this.colLeiherOrt,
            this.colLeiherPLZ,
            this.colLeiherStrasse,
            this.colLeiherTelefon,
            this.colMediumMedientyp,
            this.colLastChange,
            this.colLastChangeBy,
            this.colCreatedOn,
            this.colCreatedBy,
            this.colErinnert,
            this.colErinnertAm});
            this.gridVormerkungen.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridVormerkungen.GridControl = this.gridControl1;
            this.gridVormerkungen.Name = "gridVormerkungen";
            this.gridVormerkungen.OptionsBehavior.Editable = false;
            this.gridVormerkungen.OptionsDetail.EnableMasterViewMode = false;
            this.gridVormerkungen.OptionsLayout.Columns.StoreAppearance = true;
            this.gridVormerkungen.OptionsLayout.StoreAppearance = true;
            this.gridVormerkungen.OptionsSelection.MultiSelect = true;
            this.gridVormerkungen.OptionsView.ColumnAutoWidth = false;
            this.gridVormerkungen.OptionsView.ShowIndicator = false;
            this.gridVormerkungen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVormerkungVon1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridVormerkungen.ViewCaption = "Vormerkungsliste";
            this.gridVormerkungen.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridVormerkungen_CustomDrawGroupRow);
            this.gridVormerkungen.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridVormerkungen_PopupMenuShowing);
            this.gridVormerkungen.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridVormerkungen_SelectionChanged);
            this.gridVormerkungen.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridVormerkungen_CustomDrawEmptyForeground);
            this.gridVormerkungen.ColumnFilterChanged += new System.EventHandler(this.gridVormerkungen_ColumnFilterChanged);
            this.gridVormerkungen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridVormerkungen_CustomUnboundColumnData);
            this.gridVormerkungen.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridVormerkungen_CustomColumnDisplayText);
            this.gridVormerkungen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridVormerkungen_KeyDown);
            this.gridVormerkungen.DoubleClick += new System.EventHandler(this.gridVormerkungen_DoubleClick);
            this.gridVormerkungen.RowCountChanged += new System.EventHandler(this.gridVormerkungen_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Titel";
            this.gridColumn1.FieldName = "Medium.Titel";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // colLeiherName
            // 
            this.colLeiherName.Caption = "Name";
            this.colLeiherName.FieldName = "Leiher.Name";
            this.colLeiherName.Name = "colLeiherName";
            this.colLeiherName.OptionsColumn.ReadOnly = true;
            this.colLeiherName.Visible = true;
            this.colLeiherName.VisibleIndex = 1;
            // 
            // colLeiherVorname
            // 
            this.colLeiherVorname.Caption = "Vorname";
            this.colLeiherVorname.FieldName = "Leiher.Vorname";
            this.colLeiherVorname.Name = "colLeiherVorname";
            this.colLeiherVorname.OptionsColumn.ReadOnly = true;
            this.colLeiherVorname.Visible = true;
            this.colLeiherVorname.VisibleIndex = 2;
            // 
            // colLeiherKlasse
            // 
            this.colLeiherKlasse.Caption = "Klasse";
            this.colLeiherKlasse.FieldName = "Leiher.Klasse";
            this.colLeiherKlasse.Name = "colLeiherKlasse";
            this.colLeiherKlasse.OptionsColumn.ReadOnly = true;
            this.colLeiherKlasse.Visible = true;
            this.colLeiherKlasse.VisibleIndex = 3;
            // 
            // colVormerkungVon1
            // 
            this.colVormerkungVon1.FieldName = "VormerkungVon";
            this.colVormerkungVon1.Name = "colVormerkungVon1";
            this.colVormerkungVon1.Visible = true;
            this.colVormerkungVon1.VisibleIndex = 4;
            // 
            // colVormerkungBis
            // 
            this.colVormerkungBis.FieldName = "VormerkungBis";
            this.colVormerkungBis.Name = "colVormerkungBis";
            this.colVormerkungBis.Visible = true;
            this.colVormerkungBis.VisibleIndex = 5;
            // 
            // colBearbeiter1
            // 
            this.colBearbeiter1.FieldName = "Bearbeiter";
            this.colBearbeiter1.Name = "colBearbeiter1";
            this.colBearbeiter1.Visible = true;
            this.colBearbeiter1.VisibleIndex = 6;
            // 
            // colLeiher
            // 
            this.colLeiher.Caption = "Leiher";
            this.colLeiher.FieldName = "Leiher!";
            this.colLeiher.Name = "colLeiher";
            this.colLeiher.Visible = true;
            this.colLeiher.VisibleIndex = 7;
            // 
            // colMedium
            // 
            this.colMedium.Caption = "Medium";
            this.colMedium.FieldName = "Medium!";
            this.colMedium.Name = "colMedium";
            this.colMedium.Visible = true;
            this.colMedium.VisibleIndex = 8;
            // 
            // colLeiherID
            // 
            this.colLeiherID.AppearanceHeader.Options.UseTextOptions = true;
            this.colLeiherID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLeiherID.Caption = "ID Leiher";
            this.colLeiherID.FieldName = "Leiher.ID";
            this.colLeiherID.Name = "colLeiherID";
            this.colLeiherID.Visible = true;
            this.colLeiherID.VisibleIndex = 9;
            // 
            // colMedienID
            // 
            this.colMedienID.AppearanceHeader.Options.UseTextOptions = true;
            this.colMedienID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMedienID.Caption = "ID Medium";
            this.colMedienID.FieldName = "Medium.ID";
            this.colMedienID.Name = "colMedienID";
            this.colMedienID.Visible = true;
            this.colMedienID.VisibleIndex = 10;
            // 
            // colBenutzerBarcodeMedium
            // 
            this.colBenutzerBarcodeMedium.Caption = "Benutzerbarcode Medium";
            this.colBenutzerBarcodeMedium.FieldName = "Medium.Benutzerbarcode";
            this.colBenutzerBarcodeMedium.Name = "colBenutzerBarcodeMedium";
            this.colBenutzerBarcodeMedium.Visible = true;
            this.colBenutzerBarcodeMedium.VisibleIndex = 11;
            // 
            // colBenutzerBarcodeLeiher
            // 
            this.colBenutzerBarcodeLeiher.Caption = "Benutzerbarcode Leiher";
            this.colBenutzerBarcodeLeiher.FieldName = "Leiher.Benutzerbarcode";
            this.colBenutzerBarcodeLeiher.Name = "colBenutzerBarcodeLeiher";
            this.colBenutzerBarcodeLeiher.Visible = true;
            this.colBenutzerBarcodeLeiher.VisibleIndex = 12;
            // 
            // colSignaturMedium
            // 
            this.colSignaturMedium.Caption = "Signatur";
            this.colSignaturMedium.FieldName = "Medium.Signatur";
            this.colSignaturMedium.Name = "colSignaturMedium";
            this.colSignaturMedium.Visible = true;
            this.colSignaturMedium.VisibleIndex = 13;
            // 
            // colLeiherOrt
            // 
            this.colLeiherOrt.Caption = "Ort";
            this.colLeiherOrt.FieldName = "Leiher.Ort";
            this.colLeiherOrt.Name = "colLeiherOrt";
            this.colLeiherOrt.Visible = true;
            this.colLeiherOrt.VisibleIndex = 14;
            // 
            // colLeiherPLZ
            // 
            this.colLeiherPLZ.Caption = "PLZ";
            this.colLeiherPLZ.FieldName = "Leiher.PLZ";
            this.colLeiherPLZ.Name = "colLeiherPLZ";
            this.colLeiherPLZ.Visible = true;
            this.colLeiherPLZ.VisibleIndex = 15;
            // 
            // colLeiherStrasse
            // 
            this.colLeiherStrasse.Caption = "Straße";
            this.colLeiherStrasse.FieldName = "Leiher.Strasse";
            this.colLeiherStrasse.Name = "colLeiherStrasse";
            this.colLeiherStrasse.Visible = true;
            this.colLeiherStrasse.VisibleIndex = 16;
            // 
            // colLeiherTelefon
            // 
            this.colLeiherTelefon.Caption = "Telefonnummer";
            this.colLeiherTelefon.FieldName = "Leiher.Telefonnummer";
            this.colLeiherTelefon.Name = "colLeiherTelefon";
            this.colLeiherTelefon.Visible = true;
            this.colLeiherTelefon.VisibleIndex = 17;
            // 
            // colMediumMedientyp
            // 
            this.colMediumMedientyp.Caption = "Medientyp";
            this.colMediumMedientyp.FieldName = "Medium.Medientyp.Name";
            this.colMediumMedientyp.Name = "colMediumMedientyp";
            this.colMediumMedientyp.Visible = true;
            this.colMediumMedientyp.VisibleIndex = 18;
            // 
            // colLastChange
            // 
            this.colLastChange.Caption = "Letzte Änderung";
            this.colLastChange.FieldName = "LetzteÄnderung";
            this.colLastChange.Name = "colLastChange";
            this.colLastChange.Visible = true;
            this.colLastChange.VisibleIndex = 19;
            // 
            // colLastChangeBy
            // 
            this.colLastChangeBy.Caption = "Letzte Änderung von";
            this.colLastChangeBy.FieldName = "LetzteÄnderungVon";
            this.colLastChangeBy.Name = "colLastChangeBy";
            this.colLastChangeBy.Visible = true;
            this.colLastChangeBy.VisibleIndex = 20;
            // 
            // colCreatedOn
            // 
            this.colCreatedOn.Caption = "Erstellt am";
            this.colCreatedOn.FieldName = "ErstelltAm";
            this.colCreatedOn.Name = "colCreatedOn";
            this.colCreatedOn.Visible = true;
            this.colCreatedOn.VisibleIndex = 21;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "Erstellt von";
            this.colCreatedBy.FieldName = "ErstelltVon";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 22;
            // 
            // colErinnert
            // 
            this.colErinnert.Caption = "Erinnert";
            this.colErinnert.ColumnEdit = this.checkEdit;
            this.colErinnert.FieldName = "Erinnert";
            this.colErinnert.Name = "colErinnert";
            this.colErinnert.Visible = true;
            this.colErinnert.VisibleIndex = 23;
            // 
            // checkEdit
            // 
            this.checkEdit.AutoHeight = false;
            this.checkEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style15;
            this.checkEdit.ImageOptions.ImageChecked = Symbole.Akzeptieren;
            this.checkEdit.Name = "checkEdit";
            // 
            // colErinnertAm
            // 
            this.colErinnertAm.Caption = "Erinnert am";
            this.colErinnertAm.FieldName = "ErinnertAm";
            this.colErinnertAm.Name = "colErinnertAm";
            this.colErinnertAm.Visible = true;
            this.colErinnertAm.VisibleIndex = 24;
            // 
            // frmVormerkungen
            // 
            this.AllowCancellation = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(734, 516);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVormerkungen";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vorgemerkte Medien";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVormerkungen_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vormerkungenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVormerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVormerkungen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherName;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherKlasse;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungVon1;
        private DevExpress.XtraGrid.Columns.GridColumn colVormerkungBis;
        private DevExpress.XtraGrid.Columns.GridColumn colBearbeiter1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colMedium;
        private DevExpress.Xpo.XPServerCollectionSource vormerkungenCollection;
        private DevExpress.Xpo.Session DataSession;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherID;
        private DevExpress.XtraGrid.Columns.GridColumn colMedienID;
        private DevExpress.XtraGrid.Columns.GridColumn colBenutzerBarcodeMedium;
        private DevExpress.XtraGrid.Columns.GridColumn colBenutzerBarcodeLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colSignaturMedium;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colMediumMedientyp;
        private DevExpress.XtraGrid.Columns.GridColumn colLastChange;
        private DevExpress.XtraGrid.Columns.GridColumn colLastChangeBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colErinnert;
        private DevExpress.XtraGrid.Columns.GridColumn colErinnertAm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEdit;
        private readonly System.Drawing.Image Vormerkung = Symbole.Vormerkung;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonMediumBearbeiten;
        private DevExpress.XtraBars.BarButtonItem barButtonLeiherBearbeiten;
        private DevExpress.XtraBars.BarButtonItem barButtonVormerkungLöschen;
        private DevExpress.XtraBars.BarButtonItem barButtonVormerkungWeiterführen;
        private DevExpress.XtraBars.BarButtonItem barButtonDrucken;
        private DevExpress.XtraBars.BarButtonItem barButtonSpaltenKonfigurieren;
        private DevExpress.XtraBars.BarButtonItem barButtonRefresh;
        private DevExpress.XtraBars.BarSubItem barButtonFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonFilterAktivieren;
        private DevExpress.XtraBars.BarButtonItem barButtonFilterDeaktivieren;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem ctxButtonMediumBearbeiten;
        private DevExpress.XtraBars.BarButtonItem ctxButtonLeiherBearbeiten;
        private DevExpress.XtraBars.BarButtonItem ctxButtonVormerkungLöschen;
        private DevExpress.XtraBars.BarButtonItem ctxButtonWeiterführen;
        private DevExpress.XtraBars.BarSubItem barButtonVordefinierteFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonVordefinerteFilterAktuellerBenutzer;
        private DevExpress.XtraBars.BarButtonItem barButtonPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonErweiterterFilter;
        private DevExpress.XtraBars.BarEditItem barEditSchnellsuche;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem labelStatus;
        private DevExpress.XtraBars.BarStaticItem labelFilterActive;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;

        private System.ComponentModel.IContainer components = null;

        public frmVormerkungen() {
            InitializeComponent();
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(gridVormerkungen, gridControl1, "", "Symbol", 0,
                25, " ");
            ObjectsToDispose.Add(Vormerkung);

            VeldaLin.BaseLib.Layout.Docking.DockLayoutHelper.RestoreGridLayout(VeldaLin.BaseLib.Singleton.Manager.UserId,
                Name, gridVormerkungen);
            if (VeldaLin.BaseLib.Singleton.Manager.Settings.CustomerCode == "JVAPrivovia") {
                // Privovia nutzt semantische Begriffe: Abteilungen / Haftraeume
                colLeiherStrasse.Caption = "Haftraum";
                colLeiherOrt.Caption = "Abteilung";
            }

            vormerkungenCollection.FixedFilterCriteria = VeldaLin.BaseLib.Helpers.Query.QueryHelper.InitialFilterVormerkungen;
        }

        public string _schnellsucheText { get; set; }

        public override void LoadListe() {
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.RefreshServerSideGrid(gridVormerkungen,
                vormerkungenCollection);
        }

        private void UpdateToolbars() {
            var hasOneRowSelected = VeldaLin.BaseLib.Layout.GridHelper.GridHelper.HasRowSelected(gridVormerkungen);

            barButtonLeiherBearbeiten.Enabled = ctxButtonLeiherBearbeiten.Enabled =
                hasOneRowSelected;
            barButtonMediumBearbeiten.Enabled = ctxButtonMediumBearbeiten.Enabled =
                hasOneRowSelected;
            barButtonVormerkungWeiterführen.Enabled = ctxButtonWeiterführen.Enabled =
                false;
            barButtonVormerkungLöschen.Enabled = ctxButtonVormerkungLöschen.Enabled =
                hasOneRowSelected;

            if (gridVormerkungen.SelectedRowsCount > 0) {
                var selectedVormerkung =
                    ((VeldaLin.Data.XPO.dboVormerkung) gridVormerkungen.GetRow(gridVormerkungen.GetSelectedRows()[0]));

                var enabled = (selectedVormerkung != null && selectedVormerkung.Medium != null &&
                               selectedVormerkung.Medium.Historie.Where(h => !h.Abgeschlossen).Count() == 0);

                barButtonVormerkungWeiterführen.Enabled = ctxButtonWeiterführen.Enabled = enabled;
            }
        }

        private void DeleteSelected() {
            var t = new System.Threading.Thread(() => {
                try {
                    var helper = new VeldaLin.BaseLib.Controls.gridViewDeletionHelper(gridVormerkungen, this);

                    if (helper.DeleteSelectedGridItemsFromDatabase<VeldaLin.Data.XPO.dboVormerkung>(false)
                        .ReloadNeeded) {
                        LoadListe();
                    }
                }
                catch (Exception ex) {
                    VeldaLin.BaseLib.ErrorHandling.ErrorHandler.HandleCatchedException(ex);
                    LoadListe();
                }
            });
            t.Start();
        }

        #region commands
        private void mediumBearbeiten(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            if (VeldaLin.BaseLib.Layout.GridHelper.GridHelper.HasRowSelected(gridVormerkungen)) {
                foreach (var selectedItem in
                    VeldaLin.BaseLib.Layout.GridHelper.GridHelper.GetSelectedItems<VeldaLin.Data.XPO.dboVormerkung>(
                        gridVormerkungen)) {
                    if (selectedItem != null && selectedItem.Medium != null) {
                        var frmMedium = new VeldaLin.Verwaltung.Medien.Dialoge.BookEditDialog(selectedItem.Medium.ID, false,
                            "");
                        frmMedium.MdiParent = MdiParent;
                        var editDialog = frmMedium;
                        RegisterRecordEditDialog(editDialog);
                        editDialog.Show();
                    }
                }
            }
        }

        private void leiherBearbeiten(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            if (VeldaLin.BaseLib.Layout.GridHelper.GridHelper.HasRowSelected(gridVormerkungen)) {
                foreach (var selectedItem in VeldaLin.BaseLib.Layout.GridHelper.GridHelper
                    .GetSelectedItems<VeldaLin.Data.XPO.dboVormerkung>(
                        gridVormerkungen)) {
                    if (selectedItem != null) {
                        var frmLeiher =
                            new VeldaLin.Verwaltung.Leiher.frmEditLeiher(selectedItem
                                .Leiher.ID);
                        frmLeiher.MdiParent = MdiParent;
                        var editDialog = frmLeiher;
                        RegisterRecordEditDialog(editDialog);
                        editDialog.Show();
                    }
                }
            }
        }

        private void vormerkungLöschen(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            DeleteSelected();
        }

        private void vormerkungWeiterführen(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            if (VeldaLin.BaseLib.Layout.GridHelper.GridHelper.HasRowSelected(gridVormerkungen)) {
                var vormerkungIDs =
                    VeldaLin.BaseLib.Layout.GridHelper.GridHelper.GetSelectedItems<VeldaLin.Data.XPO.dboVormerkung>(
                            gridVormerkungen)
                        .Where(vormerkung => vormerkung != null)
                        .Select(vormerkung => vormerkung.ID).ToList();

                var frmVerlaengere =
                    new VeldaLin.Verwaltung.Historie.Verlaengerung.frmMedienVerlaengern(vormerkungIDs,
                        VeldaLin.Verwaltung.Historie.Verlaengerung.TypeOfVerlängernDialog
                            .VormerkungWeiterführen);
                frmVerlaengere.MdiParent = MdiParent;
                var editDialog = frmVerlaengere;
                RegisterRecordEditDialog(editDialog);
                editDialog.Show();
            }
        }

        private void listeDrucken(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            var frmPrintDialog = new VeldaLin.BaseLib.Helpers.PrintHelper.XtraGridPrintHelper(
                gridVormerkungen, Name, this);
            frmPrintDialog.Show(this);
        }

        private void spaltenKonfigurieren(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            gridVormerkungen.ShowCustomization();
        }

        private void listeAktualisieren(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            LoadListe();
        }

        private void filterAktivieren(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            if (e.Item == barButtonErweiterterFilter)
                gridVormerkungen.ShowFilterEditor(gridVormerkungen.Columns.ColumnByFieldName("Medium.Titel"));
            else if (e.Item == barButtonFilterAktivieren) {
                using (var frmFilterDialog =
                    new VeldaLin.Dialoge.Filter.Dialoge.frmFilter(typeof(VeldaLin.Data.XPO.dboVormerkung),
                        "VeldaLin.Filter.frmVormerkungen")) {
                    frmFilterDialog.onFilterChanged += filter_onFilterChanged;
                    
                    frmFilterDialog.ShowDialog();

                    frmFilterDialog.onFilterChanged -= filter_onFilterChanged;
                }
            }
            else {
                barEditSchnellsuche.EditValue = "";
                VeldaLin.BaseLib.Layout.GridHelper.GridHelper.ClearFilter(gridVormerkungen);
            }
        }

        private void filter_onFilterChanged(VeldaLin.Dialoge.Filter.Klassen.FilterChangedEventArgs e) {
            gridVormerkungen.ActiveFilterCriteria = e.CriteriaQuery;
        }

        private void vordefinierterFilterAktuellerBenutzer(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e) {
            this.gridVormerkungen.ActiveFilterCriteria =
                new DevExpress.Data.Filtering.BinaryOperator("Bearbeiter", VeldaLin.BaseLib.Singleton.Manager.UserName);
            this.gridVormerkungen.ActiveFilterEnabled = true;
        }
        #endregion

        #region events
        private void popupMenu1_Popup(object sender, EventArgs e) {
            UpdateToolbars();
        }

        private void gridVormerkungen_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            if (e.Column.FieldName == "Leiher.Klasse") {
                if (String.IsNullOrEmpty((string) e.Value))
                    e.DisplayText = "Keine Klasse";
            }
        }

        private void gridVormerkungen_RowCountChanged(object sender, EventArgs e) {
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.UpdateStatusBar( gridVormerkungen, labelStatus, labelFilterActive, "" );
        }

        private void gridVormerkungen_ColumnFilterChanged(object sender, EventArgs e) {
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.UpdateStatusBar( gridVormerkungen, labelStatus, labelFilterActive, "" );
        }

        private void gridVormerkungen_CustomUnboundColumnData(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase)) {
                e.Value = Vormerkung;
            }
        }

        private void gridVormerkungen_PopupMenuShowing(object sender,
            DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            if ((e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row) ||
                (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column))
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
        }

        private void gridVormerkungen_SelectionChanged(object sender,
            DevExpress.Data.SelectionChangedEventArgs e) {
            UpdateToolbars();
        }

        private void gridVormerkungen_DoubleClick(object sender, EventArgs e) {
            if ((e as DevExpress.Utils.DXMouseEventArgs).Button == System.Windows.Forms.MouseButtons.Left) {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
                info = gridVormerkungen.CalcHitInfo(gridControl1.PointToClient(System.Windows.Forms.Control.MousePosition));
                if (info.InRow) {
                    mediumBearbeiten(sender,
                        new DevExpress.XtraBars.ItemClickEventArgs(barButtonLeiherBearbeiten, null));
                }
            }
        }

        private void gridVormerkungen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
                LoadListe();
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                DeleteSelected();
        }

        private void frmVormerkungen_FormClosing(object sender,
            System.Windows.Forms.FormClosingEventArgs e) {
            VeldaLin.BaseLib.Layout.Docking.DockLayoutHelper.SaveGridLayout(VeldaLin.BaseLib.Singleton.Manager.UserId,
                Name, gridVormerkungen);
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                barEditSchnellsuche.EditValue = "";

            StartSchnellsuche();
        }

        private void repositoryItemButtonEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var item = sender as DevExpress.XtraEditors.ButtonEdit;

            if (item.EditValue != null)
            {
                var suchtext = item.EditValue.ToString();
                _schnellsucheText = suchtext;
            }
            else
            {
                _schnellsucheText = "";
            }
        }

        private void repositoryItemButtonEdit1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                StartSchnellsuche();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void StartSchnellsuche()
        {
            if (!string.IsNullOrEmpty(_schnellsucheText))
            {
                gridVormerkungen.ActiveFilterCriteria = VeldaLin.Data.XPO.Filtering.DefaultFilters.FilterSchnellsucheVorgaenge(_schnellsucheText);
                gridVormerkungen.ActiveFilterEnabled = true;
            }
            else
            {
                barEditSchnellsuche.EditValue = "";
                VeldaLin.BaseLib.Layout.GridHelper.GridHelper.ClearFilter(gridVormerkungen);
            }

        }

        private void gridVormerkungen_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.GridCustomDrawGroupHeaderWithCount(sender, e);
        }

        private void gridControl1_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                this.LoadListe();
                e.Handled = true;
            }
        }

        private void gridVormerkungen_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.DrawCustomEmptyBackground(sender, e);
        }
        #endregion
    }
}
