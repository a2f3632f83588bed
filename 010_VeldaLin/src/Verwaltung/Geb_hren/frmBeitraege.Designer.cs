namespace VeldaLin.Verwaltung.Gebühren {
    partial class frmBeitraege {
        private System.ComponentModel.IContainer components = null;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBeitraege));
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.mainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBefreiungJahresgebühr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamilienbeitrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontostand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLetzteZahlung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colZahlungFällig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOffeneGebühr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebührenAbrechnen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHinweis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktuellerBeitrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeitragBezahlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEintritt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tlbrZahlungenPrüfen = new DevExpress.XtraBars.BarButtonItem();
            this.tlbrZahlungDurchführen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditLeiher = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAlleAbrechnen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonKeineAbrechnen = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barMenuFile = new DevExpress.XtraBars.BarSubItem();
            this.barMenuFileClose = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.ctxLeiherBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(1002, 53);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 625);
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(1002, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 53);
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 572);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1002, 53);
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 572);
            // 
            // mainGrid
            // 
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 53);
            this.mainGrid.MainView = this.mainGridView;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(1002, 572);
            this.mainGrid.TabIndex = 19;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainGridView});
            // 
            // mainGridView
            // 
            this.mainGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLeiher,
            this.colLeiherKlasse,
            this.colBefreiungJahresgebühr,
            this.colFamilienbeitrag,
            this.colKontostand,
            this.colLetzteZahlung,
            this.colZahlungFällig,
            this.colOffeneGebühr,
            this.colGebührenAbrechnen,
            this.colHinweis,
            this.colAktuellerBeitrag,
            this.colBeitragBezahlt,
            this.colEintritt});
            this.mainGridView.GridControl = this.mainGrid;
            this.mainGridView.Name = "mainGridView";
            this.mainGridView.OptionsDetail.EnableMasterViewMode = false;
            this.mainGridView.OptionsSelection.MultiSelect = true;
            this.mainGridView.OptionsView.ShowIndicator = false;
            this.mainGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.mainGridView_PopupMenuShowing);
            this.mainGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.mainGridView_SelectionChanged);
            this.mainGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mainGridView_CellValueChanging);
            this.mainGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.mainGridView_RowUpdated);
            this.mainGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.mainGridView_CustomUnboundColumnData);
            // 
            // colLeiher
            // 
            this.colLeiher.Caption = "Leiher";
            this.colLeiher.FieldName = "Leiher.CompleteName";
            this.colLeiher.Name = "colLeiher";
            this.colLeiher.OptionsColumn.AllowEdit = false;
            this.colLeiher.Visible = true;
            this.colLeiher.VisibleIndex = 2;
            // 
            // colLeiherKlasse
            // 
            this.colLeiherKlasse.AppearanceCell.Options.UseTextOptions = true;
            this.colLeiherKlasse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLeiherKlasse.AppearanceHeader.Options.UseTextOptions = true;
            this.colLeiherKlasse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLeiherKlasse.Caption = "Klasse";
            this.colLeiherKlasse.FieldName = "Leiher.Klasse";
            this.colLeiherKlasse.Name = "colLeiherKlasse";
            this.colLeiherKlasse.OptionsColumn.AllowEdit = false;
            this.colLeiherKlasse.Visible = true;
            this.colLeiherKlasse.VisibleIndex = 3;
            // 
            // colBefreiungJahresgebühr
            // 
            this.colBefreiungJahresgebühr.Caption = "Befreit von Jahresgebühren";
            this.colBefreiungJahresgebühr.FieldName = "Leiher.BefreiungJahresgebuehren";
            this.colBefreiungJahresgebühr.Name = "colBefreiungJahresgebühr";
            this.colBefreiungJahresgebühr.OptionsColumn.AllowEdit = false;
            this.colBefreiungJahresgebühr.Visible = true;
            this.colBefreiungJahresgebühr.VisibleIndex = 4;
            // 
            // colFamilienbeitrag
            // 
            this.colFamilienbeitrag.AppearanceCell.Options.UseTextOptions = true;
            this.colFamilienbeitrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFamilienbeitrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colFamilienbeitrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFamilienbeitrag.Caption = "Familienbeitrag";
            this.colFamilienbeitrag.FieldName = "Leiher.Familienbeitrag";
            this.colFamilienbeitrag.Name = "colFamilienbeitrag";
            this.colFamilienbeitrag.OptionsColumn.AllowEdit = false;
            this.colFamilienbeitrag.Visible = true;
            this.colFamilienbeitrag.VisibleIndex = 5;
            // 
            // colKontostand
            // 
            this.colKontostand.AppearanceCell.Options.UseTextOptions = true;
            this.colKontostand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKontostand.AppearanceHeader.Options.UseTextOptions = true;
            this.colKontostand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKontostand.Caption = "Kontostand";
            this.colKontostand.DisplayFormat.FormatString = "{0:c}";
            this.colKontostand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKontostand.FieldName = "Leiher.Kontostand";
            this.colKontostand.Name = "colKontostand";
            this.colKontostand.OptionsColumn.AllowEdit = false;
            this.colKontostand.Visible = true;
            this.colKontostand.VisibleIndex = 6;
            // 
            // colLetzteZahlung
            // 
            this.colLetzteZahlung.AppearanceCell.Options.UseTextOptions = true;
            this.colLetzteZahlung.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLetzteZahlung.AppearanceHeader.Options.UseTextOptions = true;
            this.colLetzteZahlung.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLetzteZahlung.Caption = "Letzte Zahlung";
            this.colLetzteZahlung.ColumnEdit = this.repositoryItemDateEdit1;
            this.colLetzteZahlung.DisplayFormat.FormatString = "d";
            this.colLetzteZahlung.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLetzteZahlung.FieldName = "Leiher.LetzteBeitragszahlung";
            this.colLetzteZahlung.Name = "colLetzteZahlung";
            this.colLetzteZahlung.OptionsColumn.AllowEdit = false;
            this.colLetzteZahlung.Visible = true;
            this.colLetzteZahlung.VisibleIndex = 7;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.NullDate = new System.DateTime(((long)(0)));
            this.repositoryItemDateEdit1.NullText = "Keine Zahlung";
            // 
            // colZahlungFällig
            // 
            this.colZahlungFällig.AppearanceCell.Options.UseTextOptions = true;
            this.colZahlungFällig.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZahlungFällig.AppearanceHeader.Options.UseTextOptions = true;
            this.colZahlungFällig.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZahlungFällig.Caption = "Zahlung fällig";
            this.colZahlungFällig.FieldName = "BeitragsInfo.BeitragFällig";
            this.colZahlungFällig.Name = "colZahlungFällig";
            this.colZahlungFällig.OptionsColumn.AllowEdit = false;
            this.colZahlungFällig.Visible = true;
            this.colZahlungFällig.VisibleIndex = 8;
            // 
            // colOffeneGebühr
            // 
            this.colOffeneGebühr.AppearanceCell.Options.UseTextOptions = true;
            this.colOffeneGebühr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOffeneGebühr.AppearanceHeader.Options.UseTextOptions = true;
            this.colOffeneGebühr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOffeneGebühr.Caption = "Offene Gebühr";
            this.colOffeneGebühr.DisplayFormat.FormatString = "{0:c}";
            this.colOffeneGebühr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOffeneGebühr.FieldName = "BeitragsInfo.Beitrag";
            this.colOffeneGebühr.Name = "colOffeneGebühr";
            this.colOffeneGebühr.OptionsColumn.AllowEdit = false;
            this.colOffeneGebühr.Visible = true;
            this.colOffeneGebühr.VisibleIndex = 9;
            // 
            // colGebührenAbrechnen
            // 
            this.colGebührenAbrechnen.AppearanceCell.Options.UseTextOptions = true;
            this.colGebührenAbrechnen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGebührenAbrechnen.AppearanceHeader.Options.UseTextOptions = true;
            this.colGebührenAbrechnen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGebührenAbrechnen.Caption = "Abrechnen";
            this.colGebührenAbrechnen.FieldName = "GebührenAbrechnen";
            this.colGebührenAbrechnen.Name = "colGebührenAbrechnen";
            this.colGebührenAbrechnen.Visible = true;
            this.colGebührenAbrechnen.VisibleIndex = 0;
            // 
            // colHinweis
            // 
            this.colHinweis.Caption = "Hinweis";
            this.colHinweis.FieldName = "BeitragsInfo.Hinweis";
            this.colHinweis.Name = "colHinweis";
            this.colHinweis.OptionsColumn.AllowEdit = false;
            this.colHinweis.Visible = true;
            this.colHinweis.VisibleIndex = 10;
            // 
            // colAktuellerBeitrag
            // 
            this.colAktuellerBeitrag.Caption = "Aktuell fällig";
            this.colAktuellerBeitrag.FieldName = "BeitragsInfo.BeitragName";
            this.colAktuellerBeitrag.Name = "colAktuellerBeitrag";
            this.colAktuellerBeitrag.OptionsColumn.AllowEdit = false;
            this.colAktuellerBeitrag.Visible = true;
            this.colAktuellerBeitrag.VisibleIndex = 11;
            // 
            // colBeitragBezahlt
            // 
            this.colBeitragBezahlt.AppearanceCell.Options.UseTextOptions = true;
            this.colBeitragBezahlt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBeitragBezahlt.AppearanceHeader.Options.UseTextOptions = true;
            this.colBeitragBezahlt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBeitragBezahlt.Caption = "Beitrag bezahlt";
            this.colBeitragBezahlt.FieldName = "BeitragBezahlt";
            this.colBeitragBezahlt.Name = "colBeitragBezahlt";
            this.colBeitragBezahlt.Visible = true;
            this.colBeitragBezahlt.VisibleIndex = 1;
            // 
            // colEintritt
            // 
            this.colEintritt.Caption = "Eintritt";
            this.colEintritt.FieldName = "Leiher.Eintrittsdatum";
            this.colEintritt.Name = "colEintritt";
            this.colEintritt.Visible = true;
            this.colEintritt.VisibleIndex = 12;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMenuFile,
            this.barMenuFileClose,
            this.tlbrZahlungenPrüfen,
            this.tlbrZahlungDurchführen,
            this.lblStatus,
            this.ctxLeiherBearbeiten,
            this.barButtonEditLeiher,
            this.barButtonAlleAbrechnen,
            this.barButtonKeineAbrechnen});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 9;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Symbolleiste";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrZahlungenPrüfen),
            new DevExpress.XtraBars.LinkPersistInfo(this.tlbrZahlungDurchführen, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonEditLeiher, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAlleAbrechnen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonKeineAbrechnen)});
            this.bar1.Text = "Symbolleiste";
            // 
            // tlbrZahlungenPrüfen
            // 
            this.tlbrZahlungenPrüfen.Caption = "Fällige Zahlungen prüfen";
            this.tlbrZahlungenPrüfen.Glyph = global::VeldaLin.Verwaltung.Gebühren.Symbole.Suchen;
            this.tlbrZahlungenPrüfen.Id = 2;
            this.tlbrZahlungenPrüfen.Name = "tlbrZahlungenPrüfen";
            this.tlbrZahlungenPrüfen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tlbrZahlungenPrüfen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tlbrZahlungenPrüfen_ItemClick);
            // 
            // tlbrZahlungDurchführen
            // 
            this.tlbrZahlungDurchführen.Caption = "Zahlungen abrechnen";
            this.tlbrZahlungDurchführen.Enabled = false;
            this.tlbrZahlungDurchführen.Glyph = global::VeldaLin.Verwaltung.Gebühren.Symbole.Gebuehren;
            this.tlbrZahlungDurchführen.Id = 3;
            this.tlbrZahlungDurchführen.Name = "tlbrZahlungDurchführen";
            this.tlbrZahlungDurchführen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tlbrZahlungDurchführen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tlbrZahlungDurchführen_ItemClick);
            // 
            // barButtonEditLeiher
            // 
            this.barButtonEditLeiher.Caption = "Leiher bearbeiten";
            this.barButtonEditLeiher.Enabled = false;
            this.barButtonEditLeiher.Glyph = global::VeldaLin.Verwaltung.Gebühren.Symbole.LeiherBearbeiten;
            this.barButtonEditLeiher.Id = 6;
            this.barButtonEditLeiher.Name = "barButtonEditLeiher";
            this.barButtonEditLeiher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxLeiherBearbeiten_ItemClick);
            // 
            // barButtonAlleAbrechnen
            // 
            this.barButtonAlleAbrechnen.Caption = "Alle fälligen abrechnen";
            this.barButtonAlleAbrechnen.Id = 7;
            this.barButtonAlleAbrechnen.Name = "barButtonAlleAbrechnen";
            this.barButtonAlleAbrechnen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAlleAbrechnen_ItemClick);
            // 
            // barButtonKeineAbrechnen
            // 
            this.barButtonKeineAbrechnen.Caption = "Keine abrechnen";
            this.barButtonKeineAbrechnen.Id = 8;
            this.barButtonKeineAbrechnen.Name = "barButtonKeineAbrechnen";
            this.barButtonKeineAbrechnen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonKeineAbrechnen_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Hauptmenü";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFile)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Hauptmenü";
            // 
            // barMenuFile
            // 
            this.barMenuFile.Caption = "&Datei";
            this.barMenuFile.Id = 0;
            this.barMenuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuFileClose)});
            this.barMenuFile.Name = "barMenuFile";
            // 
            // barMenuFileClose
            // 
            this.barMenuFileClose.Caption = "&Schließen";
            this.barMenuFileClose.Glyph = global::VeldaLin.Verwaltung.Gebühren.Symbole.Exit;
            this.barMenuFileClose.Id = 1;
            this.barMenuFileClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.barMenuFileClose.Name = "barMenuFileClose";
            this.barMenuFileClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuFileClose_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.lblStatus.Caption = "Beitragsabrechnung";
            this.lblStatus.Glyph = global::VeldaLin.Properties.Resources.currency_16x16;
            this.lblStatus.Id = 4;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.lblStatus.Size = new System.Drawing.Size(32, 0);
            this.lblStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblStatus.Width = 32;
            // 
            // ctxLeiherBearbeiten
            // 
            this.ctxLeiherBearbeiten.Caption = "Leiher bearbeiten";
            this.ctxLeiherBearbeiten.Enabled = false;
            this.ctxLeiherBearbeiten.Glyph = global::VeldaLin.Verwaltung.Gebühren.Symbole.LeiherBearbeiten;
            this.ctxLeiherBearbeiten.Id = 5;
            this.ctxLeiherBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.ctxLeiherBearbeiten.Name = "ctxLeiherBearbeiten";
            this.ctxLeiherBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxLeiherBearbeiten_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxLeiherBearbeiten)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // frmBeitraege
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1002, 652);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBeitraege";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Beitragsabrechnung";
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarSubItem barMenuFile;
        private DevExpress.XtraBars.BarButtonItem barMenuFileClose;
        private DevExpress.XtraBars.BarButtonItem tlbrZahlungenPrüfen;
        private DevExpress.XtraBars.BarButtonItem tlbrZahlungDurchführen;
        private DevExpress.XtraBars.BarStaticItem lblStatus;
        private DevExpress.XtraBars.BarButtonItem ctxLeiherBearbeiten;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonEditLeiher;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mainGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiher;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherKlasse;
        private DevExpress.XtraGrid.Columns.GridColumn colBefreiungJahresgebühr;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilienbeitrag;
        private DevExpress.XtraGrid.Columns.GridColumn colKontostand;
        private DevExpress.XtraGrid.Columns.GridColumn colLetzteZahlung;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungFällig;
        private DevExpress.XtraGrid.Columns.GridColumn colOffeneGebühr;
        private DevExpress.XtraGrid.Columns.GridColumn colGebührenAbrechnen;
        private DevExpress.XtraGrid.Columns.GridColumn colHinweis;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAktuellerBeitrag;
        private DevExpress.XtraGrid.Columns.GridColumn colBeitragBezahlt;
        private DevExpress.XtraBars.BarButtonItem barButtonAlleAbrechnen;
        private DevExpress.XtraBars.BarButtonItem barButtonKeineAbrechnen;
        private DevExpress.XtraGrid.Columns.GridColumn colEintritt;
    }
}
