namespace VeldaLin.Verwaltung.Gebühren
{
    internal partial class frmGebuehren
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem statusLabel;
        private DevExpress.XtraBars.BarStaticItem labelFilterActive;
        private DevExpress.XtraBars.BarButtonItem barButtonLeiherBearbeiten;
        private DevExpress.XtraBars.BarButtonItem barButtonEinzahlungAuszahlung;
        private DevExpress.XtraBars.BarCheckItem barButtonKontoSperren;
        private DevExpress.XtraBars.BarButtonItem barButtonPrintListe;
        private DevExpress.XtraBars.BarButtonItem barButtonSpaltenKonfigurieren;
        private DevExpress.XtraBars.BarButtonItem barButtonRefreshListe;
        private DevExpress.XtraBars.BarSubItem barButtonFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonFilterAktivieren;
        private DevExpress.XtraBars.BarButtonItem barButtonFilterDeaktivieren;
        private DevExpress.XtraBars.BarEditItem barEditSchnellsuche;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraBars.BarButtonItem ctxButtonLeiherBearbeiten;
        private DevExpress.XtraBars.BarButtonItem ctxButtonEinzahlungAuszahlung;
        private DevExpress.XtraBars.BarCheckItem ctxButtonKontoGesperrt;
        private DevExpress.XtraBars.BarButtonItem ctxButtonPrint;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridGebuehren;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherKlasse;
        private DevExpress.XtraGrid.Columns.GridColumn colNotiz;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherName;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherVorname;
        private DevExpress.XtraBars.BarButtonItem barButtonErweiterterFilter;
        private DevExpress.Xpo.Session DataSession;
        private DevExpress.Xpo.XPServerCollectionSource gebuehrenCollection;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherKontostand;
        private BaseLib.Layout.Forms.LayoutCache realPosition1;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonLeiherBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEinzahlungAuszahlung = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonKontoSperren = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonPrintListe = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSpaltenKonfigurieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRefreshListe = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterAktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonErweiterterFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterDeaktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSchnellsuche = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.labelFilterActive = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctxButtonLeiherBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonEinzahlungAuszahlung = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonKontoGesperrt = new DevExpress.XtraBars.BarCheckItem();
            this.ctxButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gebuehrenCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.DataSession = new DevExpress.Xpo.Session(this.components);
            this.gridGebuehren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherKontostand = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gebuehrenCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGebuehren)).BeginInit();
            this.SuspendLayout();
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
            this.statusLabel,
            this.labelFilterActive,
            this.barButtonLeiherBearbeiten,
            this.barButtonEinzahlungAuszahlung,
            this.barButtonKontoSperren,
            this.barButtonPrintListe,
            this.barButtonSpaltenKonfigurieren,
            this.barButtonRefreshListe,
            this.barButtonFilter,
            this.barButtonFilterAktivieren,
            this.barButtonFilterDeaktivieren,
            this.barEditSchnellsuche,
            this.ctxButtonLeiherBearbeiten,
            this.ctxButtonEinzahlungAuszahlung,
            this.ctxButtonKontoGesperrt,
            this.ctxButtonPrint,
            this.barButtonErweiterterFilter});
            this.barManager1.MaxItemId = 19;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLeiherBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEinzahlungAuszahlung),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonKontoSperren, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrintListe, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSpaltenKonfigurieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefreshListe),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditSchnellsuche)});
            this.bar1.Text = "Befehle";
            // 
            // barButtonLeiherBearbeiten
            // 
            this.barButtonLeiherBearbeiten.Caption = "Leiher bearbeiten";
            this.barButtonLeiherBearbeiten.Enabled = false;
            this.barButtonLeiherBearbeiten.Glyph = Symbole.LeiherBearbeiten;
            this.barButtonLeiherBearbeiten.Id = 2;
            this.barButtonLeiherBearbeiten.Name = "barButtonLeiherBearbeiten";
            this.barButtonLeiherBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.leiherBearbeiten);
            // 
            // barButtonEinzahlungAuszahlung
            // 
            this.barButtonEinzahlungAuszahlung.Caption = "Einzahlung / Auszahlung durchführen";
            this.barButtonEinzahlungAuszahlung.Enabled = false;
            this.barButtonEinzahlungAuszahlung.Glyph = Symbole.GebuehrenPlus;
            this.barButtonEinzahlungAuszahlung.Id = 3;
            this.barButtonEinzahlungAuszahlung.Name = "barButtonEinzahlungAuszahlung";
            this.barButtonEinzahlungAuszahlung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.einzahlungAuszahlung);
            // 
            // barButtonKontoSperren
            // 
            this.barButtonKontoSperren.Caption = "Konto sperren";
            this.barButtonKontoSperren.Enabled = false;
            this.barButtonKontoSperren.Glyph = Symbole.Schloss;
            this.barButtonKontoSperren.Id = 4;
            this.barButtonKontoSperren.Name = "barButtonKontoSperren";
            this.barButtonKontoSperren.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.kontoSperren);
            // 
            // barButtonPrintListe
            // 
            this.barButtonPrintListe.Caption = "Drucken oder Exportieren";
            this.barButtonPrintListe.Glyph = Symbole.Drucken;
            this.barButtonPrintListe.Id = 5;
            this.barButtonPrintListe.Name = "barButtonPrintListe";
            this.barButtonPrintListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeDrucken);
            // 
            // barButtonSpaltenKonfigurieren
            // 
            this.barButtonSpaltenKonfigurieren.Caption = "Spalten konfigurieren";
            this.barButtonSpaltenKonfigurieren.Glyph = Symbole.SpaltenKonfigurieren;
            this.barButtonSpaltenKonfigurieren.Id = 7;
            this.barButtonSpaltenKonfigurieren.Name = "barButtonSpaltenKonfigurieren";
            this.barButtonSpaltenKonfigurieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.spaltenKonfigurieren);
            // 
            // barButtonRefreshListe
            // 
            this.barButtonRefreshListe.Caption = "Liste aktualisieren";
            this.barButtonRefreshListe.Glyph = Symbole.Refresh;
            this.barButtonRefreshListe.Id = 8;
            this.barButtonRefreshListe.Name = "barButtonRefreshListe";
            this.barButtonRefreshListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeAktualisieren);
            // 
            // barButtonFilter
            // 
            this.barButtonFilter.Caption = "Filter";
            this.barButtonFilter.Glyph = Symbole.Filter_16x16;
            this.barButtonFilter.Id = 10;
            this.barButtonFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterAktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonErweiterterFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDeaktivieren)});
            this.barButtonFilter.Name = "barButtonFilter";
            this.barButtonFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barButtonFilterAktivieren
            // 
            this.barButtonFilterAktivieren.Caption = "Filter aktivieren";
            this.barButtonFilterAktivieren.Glyph = Symbole.Filter_16x16;
            this.barButtonFilterAktivieren.Id = 11;
            this.barButtonFilterAktivieren.Name = "barButtonFilterAktivieren";
            this.barButtonFilterAktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterAktivieren);
            // 
            // barButtonErweiterterFilter
            // 
            this.barButtonErweiterterFilter.Caption = "Erweiterter Filter";
            this.barButtonErweiterterFilter.Glyph = Symbole.FilterDatabase;
            this.barButtonErweiterterFilter.Id = 18;
            this.barButtonErweiterterFilter.Name = "barButtonErweiterterFilter";
            this.barButtonErweiterterFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterAktivieren);
            // 
            // barButtonFilterDeaktivieren
            // 
            this.barButtonFilterDeaktivieren.Caption = "Filter deaktivieren";
            this.barButtonFilterDeaktivieren.Glyph = Symbole.ClearFilter_16x16;
            this.barButtonFilterDeaktivieren.Id = 12;
            this.barButtonFilterDeaktivieren.Name = "barButtonFilterDeaktivieren";
            this.barButtonFilterDeaktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.filterAktivieren);
            // 
            // barEditSchnellsuche
            // 
            this.barEditSchnellsuche.Caption = "Schnellsuche";
            this.barEditSchnellsuche.Edit = this.repositoryItemButtonEdit1;
            this.barEditSchnellsuche.Id = 13;
            this.barEditSchnellsuche.Name = "barEditSchnellsuche";
            this.barEditSchnellsuche.Width = 150;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.labelFilterActive)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLabel.Caption = "Keine Gebühren geladen";
            this.statusLabel.Glyph = Symbole.Gebuehren;
            this.statusLabel.Id = 0;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusLabel.Width = 32;
            // 
            // labelFilterActive
            // 
            this.labelFilterActive.Caption = "Filter aktiv";
            this.labelFilterActive.Glyph = Symbole.Filter_16x16;
            this.labelFilterActive.Id = 1;
            this.labelFilterActive.Name = "labelFilterActive";
            this.labelFilterActive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.labelFilterActive.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelFilterActive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(734, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(734, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 458);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(734, 31);
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 458);
            // 
            // ctxButtonLeiherBearbeiten
            // 
            this.ctxButtonLeiherBearbeiten.Caption = "Leiher bearbeiten";
            this.ctxButtonLeiherBearbeiten.Enabled = false;
            this.ctxButtonLeiherBearbeiten.Glyph = Symbole.LeiherBearbeiten;
            this.ctxButtonLeiherBearbeiten.Id = 14;
            this.ctxButtonLeiherBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.ctxButtonLeiherBearbeiten.Name = "ctxButtonLeiherBearbeiten";
            this.ctxButtonLeiherBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.leiherBearbeiten);
            // 
            // ctxButtonEinzahlungAuszahlung
            // 
            this.ctxButtonEinzahlungAuszahlung.Caption = "Einzahlung / Auszahlung";
            this.ctxButtonEinzahlungAuszahlung.Enabled = false;
            this.ctxButtonEinzahlungAuszahlung.Glyph = Symbole.GebuehrenPlus;
            this.ctxButtonEinzahlungAuszahlung.Id = 15;
            this.ctxButtonEinzahlungAuszahlung.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.ctxButtonEinzahlungAuszahlung.Name = "ctxButtonEinzahlungAuszahlung";
            this.ctxButtonEinzahlungAuszahlung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.einzahlungAuszahlung);
            // 
            // ctxButtonKontoGesperrt
            // 
            this.ctxButtonKontoGesperrt.Caption = "Konto gesperrt";
            this.ctxButtonKontoGesperrt.Enabled = false;
            this.ctxButtonKontoGesperrt.Glyph = Symbole.Schloss;
            this.ctxButtonKontoGesperrt.Id = 16;
            this.ctxButtonKontoGesperrt.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.ctxButtonKontoGesperrt.Name = "ctxButtonKontoGesperrt";
            this.ctxButtonKontoGesperrt.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.kontoSperren);
            // 
            // ctxButtonPrint
            // 
            this.ctxButtonPrint.Caption = "Drucken";
            this.ctxButtonPrint.Glyph = Symbole.Drucken;
            this.ctxButtonPrint.Id = 17;
            this.ctxButtonPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.ctxButtonPrint.Name = "ctxButtonPrint";
            this.ctxButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.listeDrucken);
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonLeiherBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonEinzahlungAuszahlung),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonKontoGesperrt, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonPrint, true)});
            this.contextMenu.Manager = this.barManager1;
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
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
            this.gridControl1.DataSource = this.gebuehrenCollection;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 31);
            this.gridControl1.MainView = this.gridGebuehren;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.realPosition1.SetRestoreLocation(this.gridControl1, false);
            this.gridControl1.Size = new System.Drawing.Size(734, 458);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridGebuehren});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // gebuehrenCollection
            // 
            this.gebuehrenCollection.AllowEdit = true;
            this.gebuehrenCollection.AllowNew = true;
            this.gebuehrenCollection.AllowRemove = true;
            this.gebuehrenCollection.DefaultSorting = "Leiher.Name;Leiher.Vorname";
            this.gebuehrenCollection.DeleteObjectOnRemove = true;
            this.gebuehrenCollection.DisplayableProperties = "This;ID;Leiher!;Leiher.Name;Leiher.Vorname;Leiher.Klasse;Leiher.Kontostand;Notiz" +
                ";Betrag;Datum;Historie";
            this.gebuehrenCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboGebuehren);
            this.gebuehrenCollection.Session = this.DataSession;
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // gridGebuehren
            // 
            this.gridGebuehren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLeiher,
            this.colLeiherName,
            this.colLeiherVorname,
            this.colLeiherKlasse,
            this.colNotiz,
            this.colBetrag,
            this.colDatum,
            this.colLeiherKontostand});
            this.gridGebuehren.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridGebuehren.GridControl = this.gridControl1;
            this.gridGebuehren.GroupCount = 1;
            this.gridGebuehren.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Betrag", null, "Kontostand: {0:c}")});
            this.gridGebuehren.Name = "gridGebuehren";
            this.gridGebuehren.OptionsBehavior.Editable = false;
            this.gridGebuehren.OptionsDetail.EnableMasterViewMode = false;
            this.gridGebuehren.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridGebuehren.OptionsLayout.Columns.StoreAppearance = true;
            this.gridGebuehren.OptionsLayout.StoreAllOptions = true;
            this.gridGebuehren.OptionsLayout.StoreAppearance = true;
            this.gridGebuehren.OptionsSelection.MultiSelect = true;
            this.gridGebuehren.OptionsView.ShowGroupPanel = false;
            this.gridGebuehren.OptionsView.ShowIndicator = false;
            this.gridGebuehren.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLeiher, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridGebuehren.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridGebuehren_PopupMenuShowing);
            this.gridGebuehren.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridGebuehren_SelectionChanged);
            this.gridGebuehren.ColumnFilterChanged += new System.EventHandler(this.gridGebuehren_ColumnFilterChanged);
            this.gridGebuehren.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridGebuehren_CustomUnboundColumnData);
            this.gridGebuehren.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridGebuehren_CustomColumnDisplayText);
            this.gridGebuehren.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridGebuehren_KeyDown);
            this.gridGebuehren.DoubleClick += new System.EventHandler(this.gridGebuehren_DoubleClick);
            this.gridGebuehren.RowCountChanged += new System.EventHandler(this.gridGebuehren_RowCountChanged);
            // 
            // colLeiher
            // 
            this.colLeiher.Caption = "Leiher";
            this.colLeiher.FieldName = "Leiher!";
            this.colLeiher.Name = "colLeiher";
            this.colLeiher.Visible = true;
            this.colLeiher.VisibleIndex = 2;
            // 
            // colLeiherName
            // 
            this.colLeiherName.Caption = "Name";
            this.colLeiherName.FieldName = "Leiher.Name";
            this.colLeiherName.Name = "colLeiherName";
            this.colLeiherName.Visible = true;
            this.colLeiherName.VisibleIndex = 1;
            // 
            // colLeiherVorname
            // 
            this.colLeiherVorname.Caption = "Vorname";
            this.colLeiherVorname.FieldName = "Leiher.Vorname";
            this.colLeiherVorname.Name = "colLeiherVorname";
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
            this.colLeiherKlasse.VisibleIndex = 0;
            // 
            // colNotiz
            // 
            this.colNotiz.FieldName = "Notiz";
            this.colNotiz.Name = "colNotiz";
            this.colNotiz.Visible = true;
            this.colNotiz.VisibleIndex = 3;
            // 
            // colBetrag
            // 
            this.colBetrag.DisplayFormat.FormatString = "{0:c}";
            this.colBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBetrag.FieldName = "Betrag";
            this.colBetrag.Name = "colBetrag";
            this.colBetrag.Visible = true;
            this.colBetrag.VisibleIndex = 4;
            // 
            // colDatum
            // 
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 5;
            // 
            // colLeiherKontostand
            // 
            this.colLeiherKontostand.Caption = "Kontostand";
            this.colLeiherKontostand.DisplayFormat.FormatString = "{0:c}";
            this.colLeiherKontostand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLeiherKontostand.FieldName = "Leiher.Kontostand";
            this.colLeiherKontostand.GroupFormat.FormatString = "{0:c}";
            this.colLeiherKontostand.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLeiherKontostand.Name = "colLeiherKontostand";
            this.colLeiherKontostand.Visible = true;
            this.colLeiherKontostand.VisibleIndex = 6;
            // 
            // frmGebuehren
            // 
            this.AllowCancellation = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(734, 516);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = Symbole.VeldaLin;
            this.Name = "frmGebuehren";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gebührenübersicht";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGebuehren_FormClosing);
            this.Shown += new System.EventHandler(this.frmGebuehren_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gebuehrenCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGebuehren)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
