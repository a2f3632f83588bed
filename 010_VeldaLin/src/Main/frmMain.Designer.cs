namespace VeldaLin.Main
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.progNavi = new DevExpress.XtraEditors.ProgressBarControl();
            this.txtSucheNavi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnRefreshNavigation = new DevExpress.XtraEditors.SimpleButton();
            this.treeNavigation = new System.Windows.Forms.TreeView();
            this.imagesNavi = new System.Windows.Forms.ImageList(this.components);
            this.popupTermine = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctxTerminNeu = new DevExpress.XtraBars.BarButtonItem();
            this.ctxTerminBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxTerminLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.mainBars = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.barToolbarNewDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarOpenDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarDatenbankauswahl = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarBenutzerverwaltung = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarMedienliste = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarLeiherliste = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarAutoren = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarVerlagsliste = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarÜberfälligkeitsliste = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarVorgangsliste = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarVormerkungsliste = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarGebührenliste = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarStapelausleihe = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarNachrichtenOffice = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarNeuesMedium = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarISBNErfassung = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarEtikettenAssistent = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarKalender = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarEinstellungen = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarBesucher = new DevExpress.XtraBars.BarButtonItem();
            this.menuBar = new DevExpress.XtraBars.Bar();
            this.barMenuDatei = new DevExpress.XtraBars.BarSubItem();
            this.barMenuDateiNeueDatenbank = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuDateiDatenbankÖffnen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuDateiDatenbankWechseln = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuDateiDatensicherung = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuDateiAbmelden = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuDateiBeenden = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltung = new DevExpress.XtraBars.BarSubItem();
            this.barMenuVerwaltungMedienliste = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungLeiherliste = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungAutorenliste = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungVerlage = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungÜberfälligkeitsliste = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungVorgangsliste = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungMahnungsZentrale = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungVormerkungsliste = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungGebührenliste = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungKalender = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barMenuVerwaltungStapelausleihe = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungStapelReservierung = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungKlassenausleihe = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungEtikettenAssistent = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungStartseite = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuVerwaltungNachrichtenOffice = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuSuchen = new DevExpress.XtraBars.BarSubItem();
            this.barMenuSuchenÖffentlicheRecherche = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuSuchenImMedienbestand = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuSuchenISBNErfassung = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuSuchenOnlinesuche = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichte = new DevExpress.XtraBars.BarSubItem();
            this.barMenuBerichteBerichtszentrale = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichteBarcodeTabelle = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichteDesigner = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichteÖffnen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichteEtikettenAssistent = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichteBuchregal = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichteFormular = new DevExpress.XtraBars.BarSubItem();
            this.barMenuBerichteFormularDatenschutz = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichteVorlageAusweis = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuBerichteDbs = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtras = new DevExpress.XtraBars.BarSubItem();
            this.barMenuExtrasGrunddaten = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasBenutzerverwaltung = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasEigeneBenutzerdaten = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasEinstellungen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasDatenbank = new DevExpress.XtraBars.BarSubItem();
            this.barMenuExtrasDatenbankNeueDatenbank = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasDatenbankDatenbankÖffnen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasDatenbankErweitert = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasDatenbankPrüfen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasDatenbankMandantWechseln = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasBeitraege = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasBuchcoverImport = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasDatenbankBereinigen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasKlassenwechsel = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasInventarisierung = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasMakros = new DevExpress.XtraBars.BarSubItem();
            this.barMenuExtrasMakrosMakroEditor = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasTools = new DevExpress.XtraBars.BarSubItem();
            this.barMenuExtrasToolswebOpacPasswords = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasToolsProtokolleÖffnen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasToolsBarcodeTester = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasToolsNetBookKonfigExport = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasToolsNetBookKonfigImport = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasToolsCompressDbExit = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasImport = new DevExpress.XtraBars.BarSubItem();
            this.barMenuExtrasImportImport = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasImportMABMARC = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasImportSchildNRW = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasWebOpac = new DevExpress.XtraBars.BarSubItem();
            this.barMenuExtrasWebOpacSyncronisieren = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasSessions = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFenster = new DevExpress.XtraBars.BarSubItem();
            this.barMenuFensterSymbolleisten = new DevExpress.XtraBars.BarSubItem();
            this.barMenuFensterSymbolleistenSymbolleiste = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterSymbolleistenSuchleiste = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterSymbolleistenStatusleiste = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterSeitenleisten = new DevExpress.XtraBars.BarSubItem();
            this.barMenuFensterSeitenleistenNavigationsleiste = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterSeitenleisteToolbox = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterSeitenleisteBarcodeleiste = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterSeitenleisteAufgaben = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterSeitenleisteTermine = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterSeitenleisteHeuteErledigt = new DevExpress.XtraBars.BarCheckItem();
            this.barMenuFensterKaskadieren = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFensterÜbereinander = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFensterAlleSchließen = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFensterAktivesFensterEntdocken = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFensterArbeitsfläche = new DevExpress.XtraBars.BarSubItem();
            this.barMenuFensterArbeitsflächeResetLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFensterMenuReset = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFensterGridReset = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuFensterArbeitfsflächeSave = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuExtrasMdiList = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barMenuHilfe = new DevExpress.XtraBars.BarSubItem();
            this.barMenuHilfeHilfedatei = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuHilfeFAQ = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuHilfeFernwartung = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuHilfeOnlineshop = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuHilfeLizenzAktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuHilfeUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuHilfeSendErrorReports = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuHilfeInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuUpdateVerfügbar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusStripVersion = new DevExpress.XtraBars.BarStaticItem();
            this.lblCountBook = new DevExpress.XtraBars.BarStaticItem();
            this.lblUeberfaelligCount = new DevExpress.XtraBars.BarStaticItem();
            this.lblLeiherCount = new DevExpress.XtraBars.BarStaticItem();
            this.lblSessionCount = new DevExpress.XtraBars.BarStaticItem();
            this.lblBarcodeActive = new DevExpress.XtraBars.BarStaticItem();
            this.progressBackgroundTasks = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.btnCancelBackgroundTasks = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.searchBar = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barToolbarEditSchnellsuche = new DevExpress.XtraBars.BarEditItem();
            this.repositorySchnellsuche = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barSuchbarZuletztGesucht = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mainDock = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelToDo = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainerToDo = new DevExpress.XtraBars.Docking.ControlContainer();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.gridToDo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colToDoText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDoHinweis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDoDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanelBarcodes = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.mainGridBarcode = new DevExpress.XtraGrid.GridControl();
            this.gridViewBarcode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcodeBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcodeAktion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcodeDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanelTermine = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.mainGridTermine = new DevExpress.XtraGrid.GridControl();
            this.gridViewTermine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTerminBetreff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminErinnerung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanelTaskHistory = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.mainGridTaskHistorie = new DevExpress.XtraGrid.GridControl();
            this.gridViewTodaysTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTaskHistorieTaskName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanelTasks = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer4 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarContainer1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarHäufig = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarRecentNeuesMedium = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarRecentIsbnErfassung = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarRecentMedienliste = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarRecentInventarisierungsAssistent = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarNachrichtenOffice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarStapelausleihe = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarStatistik = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarStatistikBerichtszentrale = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarStatistikEtikettenAssistent = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarStatistikReportDesigner = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarStatistikBesucherzahl = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarBestandsInventur = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupKundenfunktionen = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarKundenfunktionenTaktileMedien = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupWerkzeuge = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarWerkzeugeSyncOpac = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarWerkzeugeSchildNRWImport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.dockPanelNavigation = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tmrInvokeSearch = new System.Windows.Forms.Timer(this.components);
            this.LayoutCache = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.tmrRunBackgroundWorkers = new System.Windows.Forms.Timer(this.components);
            this.lookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.tmrBlinkBarcodeHint = new System.Windows.Forms.Timer(this.components);
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender(this.components);
            this.tmrMinute = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.progNavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucheNavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorySchnellsuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainDock)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanelToDo.SuspendLayout();
            this.controlContainerToDo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridToDo)).BeginInit();
            this.dockPanelBarcodes.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBarcode)).BeginInit();
            this.dockPanelTermine.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTermine)).BeginInit();
            this.dockPanelTaskHistory.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGridTaskHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodaysTasks)).BeginInit();
            this.dockPanelTasks.SuspendLayout();
            this.controlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarContainer1)).BeginInit();
            this.dockPanelNavigation.SuspendLayout();
            this.controlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            this.SuspendLayout();
            // 
            // progNavi
            // 
            this.progNavi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.progNavi, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.progNavi, VeldaLin.Data.XPO.SecurityRightsCategory.MediaList);
            this.progNavi.Location = new System.Drawing.Point(6, 243);
            this.progNavi.Name = "progNavi";
            this.progNavi.Properties.ShowTitle = true;
            this.LayoutCache.SetRestoreLocation(this.progNavi, false);
            this.progNavi.Size = new System.Drawing.Size(128, 25);
            this.progNavi.TabIndex = 5;
            this.progNavi.UseWaitCursor = true;
            this.progNavi.Visible = false;
            // 
            // txtSucheNavi
            // 
            this.txtSucheNavi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtSucheNavi, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtSucheNavi, VeldaLin.Data.XPO.SecurityRightsCategory.MediaList);
            this.txtSucheNavi.Location = new System.Drawing.Point(6, 245);
            this.txtSucheNavi.Name = "txtSucheNavi";
            this.txtSucheNavi.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSucheNavi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSucheNavi.Properties.Appearance.Options.UseBackColor = true;
            this.txtSucheNavi.Properties.Appearance.Options.UseForeColor = true;
            this.txtSucheNavi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txtSucheNavi.Properties.NullValuePrompt = "Schnellsuche";
            this.txtSucheNavi.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSucheNavi.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSucheNavi_Properties_ButtonClick);
            this.LayoutCache.SetRestoreLocation(this.txtSucheNavi, false);
            this.txtSucheNavi.Size = new System.Drawing.Size(128, 20);
            this.txtSucheNavi.TabIndex = 3;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory((DevExpress.XtraEditors.TextEdit)(this.txtSucheNavi), VeldaLin.Data.XPO.SecurityRightsCategory.MediaList);
            this.txtSucheNavi.Visible = false;
            this.txtSucheNavi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSucheNavi_KeyDown);
            this.txtSucheNavi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSucheNavi_KeyPress);
            // 
            // btnRefreshNavigation
            // 
            this.btnRefreshNavigation.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefreshNavigation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.btnRefreshNavigation, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.btnRefreshNavigation, VeldaLin.Data.XPO.SecurityRightsCategory.MediaList);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.btnRefreshNavigation, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.btnRefreshNavigation, VeldaLin.Data.XPO.SecurityRightsCategory.MediaList);
            this.btnRefreshNavigation.ImageOptions.Image = global::VeldaLin.Main.Symbole.Refresh;
            this.btnRefreshNavigation.Location = new System.Drawing.Point(6, 273);
            this.btnRefreshNavigation.Name = "btnRefreshNavigation";
            this.LayoutCache.SetRestoreLocation(this.btnRefreshNavigation, false);
            this.btnRefreshNavigation.Size = new System.Drawing.Size(128, 25);
            this.btnRefreshNavigation.TabIndex = 2;
            this.btnRefreshNavigation.Text = "&Aktualisieren";
            this.btnRefreshNavigation.Click += new System.EventHandler(this.btnRefreshNavigation_Click);
            // 
            // treeNavigation
            // 
            this.treeNavigation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeNavigation.BackColor = System.Drawing.SystemColors.Window;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.treeNavigation, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.treeNavigation, VeldaLin.Data.XPO.SecurityRightsCategory.MediaList);
            this.treeNavigation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeNavigation.FullRowSelect = true;
            this.treeNavigation.HideSelection = false;
            this.treeNavigation.ImageIndex = 0;
            this.treeNavigation.ImageList = this.imagesNavi;
            this.treeNavigation.Indent = 19;
            this.treeNavigation.Location = new System.Drawing.Point(-1, 0);
            this.treeNavigation.Name = "treeNavigation";
            this.LayoutCache.SetRestoreLocation(this.treeNavigation, false);
            this.treeNavigation.SelectedImageIndex = 0;
            this.treeNavigation.ShowNodeToolTips = true;
            this.treeNavigation.Size = new System.Drawing.Size(141, 237);
            this.treeNavigation.TabIndex = 1;
            this.treeNavigation.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeNavigation_BeforeSelect);
            this.treeNavigation.DoubleClick += new System.EventHandler(this.treeNavigation_DoubleClick);
            this.treeNavigation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeNavigation_KeyDown);
            // 
            // imagesNavi
            // 
            this.imagesNavi.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imagesNavi.ImageSize = new System.Drawing.Size(16, 16);
            this.imagesNavi.TransparentColor = System.Drawing.Color.LightPink;
            // 
            // popupTermine
            // 
            this.popupTermine.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxTerminNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxTerminBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxTerminLöschen, true)});
            this.popupTermine.Manager = this.mainBars;
            this.popupTermine.Name = "popupTermine";
            this.popupTermine.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupTermine_BeforePopup);
            // 
            // ctxTerminNeu
            // 
            this.ctxTerminNeu.Caption = "Neuer Termin";
            this.ctxTerminNeu.Id = 139;
            this.ctxTerminNeu.ImageOptions.Image = global::VeldaLin.Main.Symbole.TerminNeu;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxTerminNeu, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxTerminNeu, VeldaLin.Data.XPO.SecurityRightsCategory.CalendarEntries);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxTerminNeu, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxTerminNeu, VeldaLin.Data.XPO.SecurityUserRight.Writing);
            this.ctxTerminNeu.Name = "ctxTerminNeu";
            this.ctxTerminNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NeuerTermin);
            // 
            // ctxTerminBearbeiten
            // 
            this.ctxTerminBearbeiten.Caption = "Termin bearbeiten";
            this.ctxTerminBearbeiten.Id = 140;
            this.ctxTerminBearbeiten.ImageOptions.Image = global::VeldaLin.Main.Symbole.TerminBearbeiten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxTerminBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxTerminBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.CalendarEntries);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxTerminBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxTerminBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Writing);
            this.ctxTerminBearbeiten.Name = "ctxTerminBearbeiten";
            this.ctxTerminBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NeuerTermin);
            // 
            // ctxTerminLöschen
            // 
            this.ctxTerminLöschen.Caption = "Termin löschen";
            this.ctxTerminLöschen.Id = 141;
            this.ctxTerminLöschen.ImageOptions.Image = global::VeldaLin.Main.Symbole.Abbrechen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxTerminLöschen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxTerminLöschen, VeldaLin.Data.XPO.SecurityRightsCategory.CalendarEntries);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxTerminLöschen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxTerminLöschen, VeldaLin.Data.XPO.SecurityUserRight.Writing);
            this.ctxTerminLöschen.Name = "ctxTerminLöschen";
            this.ctxTerminLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NeuerTermin);
            // 
            // mainBars
            // 
            this.mainBars.AllowQuickCustomization = false;
            this.mainBars.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.menuBar,
            this.statusBar,
            this.searchBar});
            this.mainBars.DockControls.Add(this.barDockControlTop);
            this.mainBars.DockControls.Add(this.barDockControlBottom);
            this.mainBars.DockControls.Add(this.barDockControlLeft);
            this.mainBars.DockControls.Add(this.barDockControlRight);
            this.mainBars.DockManager = this.mainDock;
            this.mainBars.Form = this;
            this.mainBars.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMenuDatei,
            this.barMenuVerwaltung,
            this.barMenuSuchen,
            this.barMenuBerichte,
            this.barMenuExtras,
            this.barMenuHilfe,
            this.barToolbarNewDatabase,
            this.barToolbarOpenDatabase,
            this.barToolbarDatenbankauswahl,
            this.barToolbarBenutzerverwaltung,
            this.barToolbarMedienliste,
            this.barToolbarLeiherliste,
            this.barToolbarAutoren,
            this.barToolbarVerlagsliste,
            this.barToolbarÜberfälligkeitsliste,
            this.barToolbarVorgangsliste,
            this.barToolbarVormerkungsliste,
            this.barToolbarGebührenliste,
            this.barToolbarStapelausleihe,
            this.barToolbarISBNErfassung,
            this.barToolbarEtikettenAssistent,
            this.barToolbarKalender,
            this.barToolbarEinstellungen,
            this.barMenuDateiNeueDatenbank,
            this.barMenuDateiDatenbankÖffnen,
            this.barMenuDateiDatenbankWechseln,
            this.barMenuDateiBeenden,
            this.barMenuDateiAbmelden,
            this.barMenuVerwaltungMedienliste,
            this.barMenuVerwaltungLeiherliste,
            this.barMenuVerwaltungAutorenliste,
            this.barMenuVerwaltungVerlage,
            this.barMenuVerwaltungÜberfälligkeitsliste,
            this.barMenuVerwaltungVorgangsliste,
            this.barMenuVerwaltungVormerkungsliste,
            this.barMenuVerwaltungGebührenliste,
            this.barMenuVerwaltungKalender,
            this.barMenuVerwaltungStapelausleihe,
            this.barMenuVerwaltungEtikettenAssistent,
            this.barMenuVerwaltungStartseite,
            this.barMenuVerwaltungKlassenausleihe,
            this.barMenuSuchenÖffentlicheRecherche,
            this.barMenuSuchenImMedienbestand,
            this.barMenuSuchenISBNErfassung,
            this.barMenuSuchenOnlinesuche,
            this.barMenuHilfeHilfedatei,
            this.barMenuHilfeFAQ,
            this.barMenuHilfeFernwartung,
            this.barMenuHilfeOnlineshop,
            this.barMenuHilfeLizenzAktivieren,
            this.barMenuHilfeUpdate,
            this.barMenuHilfeInfo,
            this.barMenuUpdateVerfügbar,
            this.barStaticItem1,
            this.barToolbarEditSchnellsuche,
            this.barMenuBerichteBerichtszentrale,
            this.barMenuBerichteDesigner,
            this.barMenuBerichteÖffnen,
            this.barMenuBerichteEtikettenAssistent,
            this.barMenuBerichteBarcodeTabelle,
            this.barMenuBerichteBuchregal,
            this.barMenuExtrasGrunddaten,
            this.barMenuExtrasBenutzerverwaltung,
            this.barMenuExtrasEigeneBenutzerdaten,
            this.barMenuExtrasEinstellungen,
            this.barMenuExtrasDatenbank,
            this.barMenuExtrasDatenbankNeueDatenbank,
            this.barMenuExtrasDatenbankDatenbankÖffnen,
            this.barMenuExtrasDatenbankPrüfen,
            this.barMenuExtrasDatenbankMandantWechseln,
            this.barMenuExtrasDatenbankErweitert,
            this.barMenuExtrasBeitraege,
            this.barMenuExtrasBuchcoverImport,
            this.barMenuExtrasKlassenwechsel,
            this.barMenuFenster,
            this.barMenuExtrasMdiList,
            this.barMenuFensterKaskadieren,
            this.barMenuFensterÜbereinander,
            this.barMenuFensterAlleSchließen,
            this.statusStripVersion,
            this.lblCountBook,
            this.lblUeberfaelligCount,
            this.lblLeiherCount,
            this.lblSessionCount,
            this.lblBarcodeActive,
            this.btnRefresh,
            this.btnCancelBackgroundTasks,
            this.progressBackgroundTasks,
            this.barMenuExtrasSessions,
            this.barMenuExtrasMakros,
            this.barMenuExtrasMakrosMakroEditor,
            this.barMenuExtrasTools,
            this.barMenuExtrasToolswebOpacPasswords,
            this.barMenuExtrasToolsProtokolleÖffnen,
            this.barMenuExtrasImport,
            this.barMenuExtrasImportImport,
            this.barMenuExtrasImportMABMARC,
            this.barSuchbarZuletztGesucht,
            this.barMenuFensterArbeitsflächeResetLayout,
            this.barMenuFensterArbeitsfläche,
            this.barMenuFensterArbeitfsflächeSave,
            this.barMenuFensterSymbolleisten,
            this.barMenuFensterSymbolleistenSymbolleiste,
            this.barMenuFensterSymbolleistenSuchleiste,
            this.barMenuFensterSymbolleistenStatusleiste,
            this.barMenuFensterSeitenleisten,
            this.barMenuFensterSeitenleistenNavigationsleiste,
            this.barMenuFensterSeitenleisteToolbox,
            this.barMenuFensterSeitenleisteBarcodeleiste,
            this.barMenuFensterSeitenleisteAufgaben,
            this.barMenuFensterSeitenleisteTermine,
            this.ctxTerminNeu,
            this.ctxTerminBearbeiten,
            this.ctxTerminLöschen,
            this.barMenuFensterMenuReset,
            this.barMenuExtrasWebOpac,
            this.barMenuExtrasWebOpacSyncronisieren,
            this.barMenuFensterAktivesFensterEntdocken,
            this.barMenuBerichteDbs,
            this.barMenuFensterGridReset,
            this.barMenuDateiDatensicherung,
            this.barMenuExtrasToolsBarcodeTester,
            this.barToolbarBesucher,
            this.barMenuExtrasToolsNetBookKonfigExport,
            this.barMenuExtrasToolsNetBookKonfigImport,
            this.barMenuBerichteFormular,
            this.barMenuBerichteFormularDatenschutz,
            this.barMenuBerichteVorlageAusweis,
            this.barToolbarNeuesMedium,
            this.barMenuExtrasInventarisierung,
            this.barSubItem1,
            this.barMenuExtrasImportSchildNRW,
            this.barMenuHilfeSendErrorReports,
            this.barMenuVerwaltungMahnungsZentrale,
            this.barButtonItem1,
            this.barMenuVerwaltungNachrichtenOffice,
            this.barToolbarNachrichtenOffice,
            this.barMenuVerwaltungStapelReservierung,
            this.barMenuExtrasDatenbankBereinigen,
            this.barMenuExtrasToolsCompressDbExit,
            this.barMenuFensterSeitenleisteHeuteErledigt});
            this.mainBars.MainMenu = this.menuBar;
            this.mainBars.MaxItemId = 200;
            this.mainBars.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.OnlyWhenChildMaximized;
            this.mainBars.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositorySchnellsuche,
            this.repositoryItemProgressBar1});
            this.mainBars.ShowFullMenus = true;
            this.mainBars.StatusBar = this.statusBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Symbolleiste";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 1;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.FloatLocation = new System.Drawing.Point(-206, 131);
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarNewDatabase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarOpenDatabase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarDatenbankauswahl),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarBenutzerverwaltung, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarMedienliste, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarLeiherliste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarAutoren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarVerlagsliste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarÜberfälligkeitsliste, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarVorgangsliste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarVormerkungsliste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarGebührenliste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarStapelausleihe, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarNachrichtenOffice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarNeuesMedium, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarISBNErfassung),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarEtikettenAssistent, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarKalender),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarEinstellungen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarBesucher, true)});
            this.toolBar.Text = "Symbolleiste";
            this.toolBar.VisibleChanged += new System.EventHandler(this.toolBar_VisibleChanged);
            // 
            // barToolbarNewDatabase
            // 
            this.barToolbarNewDatabase.Caption = "Neue Datenbank erstellen";
            this.barToolbarNewDatabase.Id = 7;
            this.barToolbarNewDatabase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barToolbarNewDatabase.ImageOptions.Image")));
            this.barToolbarNewDatabase.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barToolbarNewDatabase.ImageOptions.LargeImage")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barToolbarNewDatabase, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barToolbarNewDatabase, VeldaLin.Data.XPO.SecurityRightsCategory.SystemSettings);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barToolbarNewDatabase, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barToolbarNewDatabase, VeldaLin.Data.XPO.SecurityUserRight.Writing);
            this.barToolbarNewDatabase.Name = "barToolbarNewDatabase";
            toolTipTitleItem1.Text = "Neue Datenbank anlegen";
            toolTipItem1.Appearance.Image = global::VeldaLin.Main.Symbole.NeuesDokument;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.ImageOptions.Image = global::VeldaLin.Main.Symbole.NeuesDokument;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Legt eine neue VeldaLin-Datenbank an, um einen neuen, von der aktuellen Datenbank u" +
                "nabhängigen Datenbestand zu erfassen.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barToolbarNewDatabase.SuperTip = superToolTip1;
            this.barToolbarNewDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DatabaseCreate);
            // 
            // barToolbarOpenDatabase
            // 
            this.barToolbarOpenDatabase.Caption = "Datenbank öffnen";
            this.barToolbarOpenDatabase.Id = 8;
            this.barToolbarOpenDatabase.ImageOptions.Image = global::VeldaLin.Main.Symbole.Open;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barToolbarOpenDatabase, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barToolbarOpenDatabase, VeldaLin.Data.XPO.SecurityRightsCategory.SystemSettings);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barToolbarOpenDatabase, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barToolbarOpenDatabase, VeldaLin.Data.XPO.SecurityUserRight.Writing);
            this.barToolbarOpenDatabase.Name = "barToolbarOpenDatabase";
            toolTipTitleItem2.Text = "Datenbank öffnen";
            toolTipItem2.Appearance.Image = global::VeldaLin.Main.Symbole.Open;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.ImageOptions.Image = global::VeldaLin.Main.Symbole.Open;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Öffnet eine bestehende Datenbank, um zu deren Datenbestand zu wechseln.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barToolbarOpenDatabase.SuperTip = superToolTip2;
            this.barToolbarOpenDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DatabaseOpen);
            // 
            // barToolbarDatenbankauswahl
            // 
            this.barToolbarDatenbankauswahl.Caption = "Datenbankauswahl anzeigen";
            this.barToolbarDatenbankauswahl.Id = 9;
            this.barToolbarDatenbankauswahl.ImageOptions.Image = global::VeldaLin.Main.Symbole.Datenbank;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barToolbarDatenbankauswahl, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barToolbarDatenbankauswahl, VeldaLin.Data.XPO.SecurityRightsCategory.SystemSettings);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barToolbarDatenbankauswahl, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barToolbarDatenbankauswahl, VeldaLin.Data.XPO.SecurityUserRight.Writing);
            this.barToolbarDatenbankauswahl.Name = "barToolbarDatenbankauswahl";
            toolTipTitleItem3.Text = "Datenbankauswahl anzeigen";
            toolTipItem3.Appearance.Image = global::VeldaLin.Main.Symbole.Datenbank;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.ImageOptions.Image = global::VeldaLin.Main.Symbole.Datenbank;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Zeigt die Datenbankauswahl mit einer Übersicht aller im System registrierten Datenb" +
                "anken an";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barToolbarDatenbankauswahl.SuperTip = superToolTip3;
            this.barToolbarDatenbankauswahl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DatabaseSelectionDialog);
            // 
            // barToolbarBenutzerverwaltung
            // 
            this.barToolbarBenutzerverwaltung.Caption = "Benutzerverwaltung";
            this.barToolbarBenutzerverwaltung.Id = 10;
            this.barToolbarBenutzerverwaltung.ImageOptions.Image = global::VeldaLin.Main.Symbole.Mitarbeiter;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barToolbarBenutzerverwaltung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barToolbarBenutzerverwaltung, VeldaLin.Data.XPO.SecurityRightsCategory.SecuritySettings);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barToolbarBenutzerverwaltung, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barToolbarBenutzerverwaltung, VeldaLin.Data.XPO.SecurityUserRight.Reading);
            this.barToolbarBenutzerverwaltung.Name = "barToolbarBenutzerverwaltung";
            toolTipTitleItem4.Text = "Benutzerverwaltung";
            toolTipItem4.Appearance.Image = global::VeldaLin.Main.Symbole.Mitarbeiter;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.ImageOptions.Image = global::VeldaLin.Main.Symbole.Mitarbeiter;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Öffnet die Benutzerverwaltung, um neue Benutzer anzulegen, oder bestehende Benutze" +
                "r zu editieren";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barToolbarBenutzerverwaltung.SuperTip = superToolTip4;
            this.barToolbarBenutzerverwaltung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BenutzerlisteÖffnen);
            // 
            // barToolbarMedienliste
            // 
            this.barToolbarMedienliste.Caption = "Medienliste öffnen";
            this.barToolbarMedienliste.Id = 11;
            this.barToolbarMedienliste.ImageOptions.Image = global::VeldaLin.Main.Symbole.Medien;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barToolbarMedienliste, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barToolbarMedienliste, VeldaLin.Data.XPO.SecurityRightsCategory.MediaList);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barToolbarMedienliste, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barToolbarMedienliste, VeldaLin.Data.XPO.SecurityUserRight.Reading);
            this.barToolbarMedienliste.Name = "barToolbarMedienliste";
            toolTipTitleItem5.Text = "Medienliste öffnen";
            toolTipItem5.Appearance.Image = global::VeldaLin.Main.Symbole.Medien;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.ImageOptions.Image = global::VeldaLin.Main.Symbole.Medien;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Öffnet die Medienliste, und zeigt alle in der Datenbank vorhandenen Medien an";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barToolbarMedienliste.SuperTip = superToolTip5;
            this.barToolbarMedienliste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MedienlisteÖffnen);
            // 
            // barToolbarLeiherliste
            // 
            this.barToolbarLeiherliste.Caption = "Leiherliste öffnen";
            this.barToolbarLeiherliste.Id = 12;
            this.barToolbarLeiherliste.ImageOptions.Image = global::VeldaLin.Main.Symbole.Leiher;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barToolbarLeiherliste, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barToolbarLeiherliste, VeldaLin.Data.XPO.SecurityRightsCategory.UserList);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barToolbarLeiherliste, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barToolbarLeiherliste, VeldaLin.Data.XPO.SecurityUserRight.Reading);
            this.barToolbarLeiherliste.Name = "barToolbarLeiherliste";
            toolTipTitleItem6.Text = "Leiherliste öffnen";
            toolTipItem6.Appearance.Image = global::VeldaLin.Main.Symbole.Leiher;
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.ImageOptions.Image = global::VeldaLin.Main.Symbole.Leiher;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Öffnet die Leiherliste, und zeigt alle in der Datenbank vorhandenen Leiher an";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barToolbarLeiherliste.SuperTip = superToolTip6;
            this.barToolbarLeiherliste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LeiherlisteÖffnen);
            // 
            // barToolbarAutoren
            // 
            this.barToolbarAutoren.Caption = "Autorenliste öffnen";
            this.barToolbarAutoren.Id = 13;
            this.barToolbarAutoren.ImageOptions.Image = global::VeldaLin.Main.Symbole.Autor;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barToolbarAutoren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Standard);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barToolbarAutoren, VeldaLin.Data.XPO.SecurityRightsCategory.MediaList);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barToolbarAutoren, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barToolbarAutoren, VeldaLin.Data.XPO.SecurityUserRight.Reading);
            this.barToolbarAutoren.Name = "barToolbarAutoren";
            toolTipTitleItem7.Text = "Autorenliste öffnen";
            toolTipItem7.Appearance.Image = global::VeldaLin.Main.Symbole.Autor;
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.ImageOptions.Image = global::VeldaLin.Main.Symbole.Autor;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Öffnet die Autorenliste, und zeigt alle in der Datenbank vorhandenen Autoren an";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barToolbarAutoren.SuperTip = superToolTip7;
            this.barToolbarAutoren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AutorenlisteÖffnen);
            // 
            // barToolbarVerlagsliste
            // 
            this.barToolbarVerlagsliste.Caption = "Verlagsliste öffnen";
            this.barToolbarVerlagsliste.Id = 14;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
