/*
 * Main application window as a partial form class: it holds the controls for menus, toolbars,
 * docked side panels and the navigation tree, plus the in-memory lists and image indices those
 * controls display. The constructor runs InitializeComponent first, because every control field
 * used afterwards is null until that standard designer call assigns it. It then enables buffered
 * painting, binds the four side-panel grids to their data sources, builds the navigation image
 * list and records each image's index in an int field. The to-do and barcode grids stay bound to
 * the two readonly lists for the whole life of the form. LoadBarsLayout restores the per-user
 * docking and bar layout, and TaskHistory_RefreshTaskHistory reloads the task-history grid
 * whenever TaskHistory raises its refresh event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Layout;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Modules;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Database;
using VeldaLin.Database.Macros;
using VeldaLin.Modules.Barcode;
using VeldaLin.Modules.ToDo;

namespace VeldaLin.Main
{
    public partial class frmMain : VeldaLinBaseForm
    {
        /// <summary>
        /// Data source of mainGridBarcode, set in the constructor. Because the field is readonly,
        /// the list instance bound to the grid is never replaced, so entries added or removed here
        /// are what the barcode panel shows. A plain List raises no change notifications, so the
        /// grid shows such changes only after its data is refreshed.
        /// </summary>
        private readonly List<BarcodeListItem> _barcodeListItems = new List<BarcodeListItem>();

        //Hintergrundaufgaben
        private readonly Image _cancelImage = Symbole.Abbrechen;

        /// <summary>
        /// Each image is fetched from the Symbole or IconsMedientyp resource class once, when the
        /// form instance is created, and the readonly fields cannot be pointed at another image
        /// afterwards.
        /// </summary>
        private readonly Image _ausleihePruefen = Symbole.Akzeptieren;
        private readonly Image _dsgvoLeiher = Symbole.dsgvo;
        private readonly Image _gebuehrenFaellig = Symbole.GebuehrenFaellig;
        private readonly Image _imageAusleihe = Symbole.Stapelausleihe;
        private readonly Image _imageAusleihstufe1 = IconsMedientyp.ausleihe_stufe1;
        private readonly Image _imageAusleihstufe2 = IconsMedientyp.ausleihe_stufe2;
        private readonly Image _imageAusleihstufe3 = IconsMedientyp.ausleihe_stufe3;
        private readonly Image _imageCancelBarcode = Symbole.Abbrechen;
        private readonly Image _imageControlBarcode = Symbole.BarcodeSmall;
        private readonly Image _imageKlassenwechsel = Symbole.Kalender;
        private readonly Image _imageLeiherBarcode = Symbole.Leiher;
        private readonly Image _imageMediumBarcode = Symbole.MediumOffen;
        private readonly Image _imageRückgabeBarcode = Symbole.ausleihe_abgeschlossen;
        private readonly Image _imageTerminAbgeschlossen = Symbole.DotGreen;
        private readonly Image _imageTerminAktiv = Symbole.DotYellow;
        private readonly Image _imageTerminOverdue = Symbole.DotRed;
        private readonly Image _imageTerminZukunft = Symbole.DotGrey;
        private readonly Image _imageUeberfaellig = IconsMedientyp.ausleihe_ueberfaellig;
        private readonly Image _imageVormerkung = Symbole.Vormerkung;
        private readonly Image _refreshImage = Symbole.Refresh;
        private readonly Image _schlossLeiher = Symbole.Schloss;
        private readonly Image _taskHistory = Symbole.TaskHistory;
        /// <summary>
        /// Data source of mainGrid, whose view is gridToDo. Like _barcodeListItems it is readonly,
        /// so the binding made in the constructor always refers to this same instance.
        /// </summary>
        private readonly List<ToDoListItem> _toDoListItems = new List<ToDoListItem>();
        /// <summary>
        /// Positions of single images inside imagesNavi. The constructor fills in each one right
        /// after its image is added, so they hold 0 until construction reaches them and are only
        /// meaningful once the constructor has finished.
        /// </summary>
        private int ImageAbgang;
        private int ImageAlphabet;
        private int ImageAntolin;
        private int ImageAusleiheNormal;
        private int ImageAutor;
        private int ImageBereich;
        private int ImageGesperrt;
        private int ImageMedienHistorie;
        private int ImageNausleihbar;
        private int ImageSchlagwort;
        private int ImageVerkauft;
        private int ImageVerlag;
        private int ImageVerlust;
        private int ImageVorgemerkt;

        //Navigations-Icons
        private int LeiherMaennlich;

        /// <summary>
        /// LeiherWeiblich is added to imagesNavi immediately before LeiherMaennlich, so its index
        /// is always exactly one lower than LeiherMaennlich.
        /// </summary>
        private int LeiherWeiblich;
        /// <summary>
        /// Readonly and assigned only in the constructor, so a single BarcodeHandler instance
        /// serves the whole lifetime of the form.
        /// </summary>
        private readonly BarcodeHandler _barcodeHandlerHandler;
        /// <summary>
        /// Starts with the default label text. Unlike the readonly fields above, it can be
        /// reassigned later.
        /// </summary>
        private string _backgroundStepDisplayText = "Hintergrundaufgaben";

        /// <summary>
        /// _barcodeData and _searchString start as empty strings rather than null, so string
        /// members can be called on them from the start.
        /// </summary>
        private string _barcodeData = "";
        private DevExpress.XtraBars.Docking.DockVisibility _lastNavigationDockVisibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        /// <summary>
        /// Initialised with the local time at which the form is constructed. Before anything else
        /// assigns it, it therefore holds that moment rather than DateTime.MinValue.
        /// </summary>
        private DateTime _lastSyncDateTime = DateTime.Now;
        private bool _lblBarcodeActiveHighlighted;
        private List<MacroItem> _macros;
        private TreeNode _ndAutoren;
        private TreeNode _ndFavoriten;
        private TreeNode _ndLeiher;
        private TreeNode _ndLetzteMedien;
        private TreeNode _ndMedien;
        private TreeNode _ndVerlage;
        private VeldaLin.BaseLib.Update.UpdateService _service;
        private string _searchString = "";
        private bool _wasBarcodeActive;
        private System.Windows.Forms.Timer timer1;

        private VeldaLin.BaseLib.webOPAC.SyncClass webOpacSyncClass;
        private frmBackgroundTaskWorkerDialog syncExitDialog;
        private SimpleButton btnRefreshNavigation;
        private int ImageMedien;
        /// <summary>
        /// Set in the constructor to the first free slot after the fixed navigation images, not to
        /// the index of an existing image.
        /// </summary>
        private int ImageMedientypStartIndex;
        /// <summary>
        /// Starts empty; the constructor adds no entries to it.
        /// </summary>
        private Dictionary<int, int> MedientypImageIndexMapping = new Dictionary<int, int>();
        private bool dblClose;
        private bool _isStatusSetToRunning;
        private ImageList imagesNavi;
        
        /// <summary>
        /// _webOpacSyncedOnExit starts false and _demoNotificationIcon starts null, so both read as
        /// unset until other code assigns them.
        /// </summary>
        private bool _webOpacSyncedOnExit = false;

        private NotifyIcon _demoNotificationIcon = null;
        private ProgressBarControl progNavi;
        private DevExpress.LookAndFeel.DefaultLookAndFeel lookAndFeel;
        private LayoutCache LayoutCache;
        private System.Windows.Forms.Timer tmrInvokeSearch;
        private System.Windows.Forms.TreeView treeNavigation;
        private ButtonEdit txtSucheNavi;
        private WaitMessageBox wMsgBox;
        private System.Windows.Forms.Timer tmrRunBackgroundWorkers;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager mainBars;
        private Bar toolBar;
        private Bar menuBar;
        private Bar statusBar;
        private BarSubItem barMenuDatei;
        private BarSubItem barMenuVerwaltung;
        private BarSubItem barMenuSuchen;
        private BarSubItem barMenuBerichte;
        private BarSubItem barMenuExtras;
        private BarSubItem barMenuHilfe;
        private BarButtonItem barToolbarNewDatabase;
        private BarButtonItem barToolbarOpenDatabase;
        private BarButtonItem barToolbarDatenbankauswahl;
        private BarButtonItem barToolbarBenutzerverwaltung;
        private BarButtonItem barToolbarMedienliste;
        private BarButtonItem barToolbarLeiherliste;
        private BarButtonItem barToolbarAutoren;
        private BarButtonItem barToolbarVerlagsliste;
        private BarButtonItem barToolbarÜberfälligkeitsliste;
        private BarButtonItem barToolbarVorgangsliste;
        private BarButtonItem barToolbarVormerkungsliste;
        private BarButtonItem barToolbarGebührenliste;
        private BarButtonItem barToolbarStapelausleihe;
        private BarButtonItem barToolbarISBNErfassung;
        private BarButtonItem barToolbarEtikettenAssistent;
        private BarButtonItem barToolbarKalender;
        private BarButtonItem barToolbarEinstellungen;
        private Bar searchBar;
        private BarButtonItem barMenuDateiNeueDatenbank;
        private BarButtonItem barMenuDateiDatenbankÖffnen;
        private BarButtonItem barMenuDateiDatenbankWechseln;
        private BarButtonItem barMenuDateiBeenden;
        private BarButtonItem barMenuDateiAbmelden;
        private BarButtonItem barMenuVerwaltungMedienliste;
        private BarButtonItem barMenuVerwaltungLeiherliste;
        private BarButtonItem barMenuVerwaltungAutorenliste;
        private BarButtonItem barMenuVerwaltungVerlage;
        private BarButtonItem barMenuVerwaltungÜberfälligkeitsliste;
        private BarButtonItem barMenuVerwaltungVorgangsliste;
        private BarButtonItem barMenuVerwaltungVormerkungsliste;
        private BarButtonItem barMenuVerwaltungGebührenliste;
        private BarButtonItem barMenuVerwaltungKalender;
        private BarButtonItem barMenuVerwaltungStapelausleihe;
        private BarButtonItem barMenuVerwaltungEtikettenAssistent;
        private BarButtonItem barMenuVerwaltungStartseite;
        private BarButtonItem barMenuVerwaltungKlassenausleihe;
        private BarButtonItem barMenuSuchenÖffentlicheRecherche;
        private BarButtonItem barMenuSuchenImMedienbestand;
        private BarButtonItem barMenuSuchenISBNErfassung;
        private BarButtonItem barMenuSuchenOnlinesuche;
        private BarButtonItem barMenuHilfeHilfedatei;
        private BarButtonItem barMenuHilfeFAQ;
        private BarButtonItem barMenuHilfeFernwartung;
        private BarButtonItem barMenuHilfeOnlineshop;
        private BarButtonItem barMenuHilfeLizenzAktivieren;
        private BarButtonItem barMenuHilfeUpdate;
        private BarButtonItem barMenuHilfeInfo;
        private BarButtonItem barMenuUpdateVerfügbar;
        private BarStaticItem barStaticItem1;
        private BarEditItem barToolbarEditSchnellsuche;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositorySchnellsuche;
        private BarButtonItem barMenuBerichteBerichtszentrale;
        private BarButtonItem barMenuBerichteDesigner;
        private BarButtonItem barMenuBerichteÖffnen;
        private BarButtonItem barMenuBerichteEtikettenAssistent;
        private BarButtonItem barMenuBerichteBarcodeTabelle;
        private BarButtonItem barMenuBerichteBuchregal;
        private BarButtonItem barMenuExtrasGrunddaten;
        private BarButtonItem barMenuExtrasBenutzerverwaltung;
        private BarButtonItem barMenuExtrasEinstellungen;
        private BarSubItem barMenuExtrasDatenbank;
        private BarButtonItem barMenuExtrasDatenbankNeueDatenbank;
        private BarButtonItem barMenuExtrasDatenbankDatenbankÖffnen;
        private BarButtonItem barMenuExtrasDatenbankPrüfen;
        private BarButtonItem barMenuExtrasDatenbankMandantWechseln;
        private BarButtonItem barMenuExtrasDatenbankErweitert;
        private BarButtonItem barMenuExtrasBeitraege;
        private BarButtonItem barMenuExtrasBuchcoverImport;
        private BarButtonItem barMenuExtrasKlassenwechsel;
        private BarSubItem barMenuFenster;
        private BarMdiChildrenListItem barMenuExtrasMdiList;
        private BarButtonItem barMenuFensterKaskadieren;
        private BarButtonItem barMenuFensterÜbereinander;
        private BarButtonItem barMenuFensterAlleSchließen;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBarcodes;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager mainDock;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelToDo;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainerToDo;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelTermine;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private BarStaticItem statusStripVersion;
        private BarStaticItem lblCountBook;
        private BarStaticItem lblUeberfaelligCount;
        private BarStaticItem lblLeiherCount;
        private BarStaticItem lblSessionCount;
        private BarStaticItem lblBarcodeActive;
        private BarButtonItem btnRefresh;
        private BarButtonItem btnCancelBackgroundTasks;
        private BarEditItem progressBackgroundTasks;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelNavigation;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        private BarButtonItem barMenuExtrasSessions;
        private BarSubItem barMenuExtrasMakros;
        private BarButtonItem barMenuExtrasMakrosMakroEditor;
        private BarSubItem barMenuExtrasTools;
        private BarButtonItem barMenuExtrasToolswebOpacPasswords;
        private BarButtonItem barMenuExtrasToolsProtokolleÖffnen;
        private BarSubItem barMenuExtrasImport;
        private BarButtonItem barMenuExtrasImportImport;
        private BarButtonItem barMenuExtrasImportMABMARC;

        /// <summary>
        /// Static, so the instance stored here can be reached from anywhere through the class name.
        /// The constructor does not set it, so it stays null until some caller assigns a form to
        /// it.
        /// </summary>
        public static frmMain MainForm { get; set; }

        public bool ShutdownBackupMessageShown { get; set; } = false;

        /// <summary>
        /// Restores the saved layout for the current user. The docking panels are restored first,
        /// then the menu bars, and both are looked up under the user id from Manager.UserId
        /// together with the key "frmMain". UpdateBarsMenuStatus runs only after both restore calls
        /// have returned.
        /// </summary>
        private void LoadBarsLayout()
        {
            DockLayoutHelper.RestoreDockingLayout(Manager.UserId, "frmMain", mainDock);
            DockLayoutHelper.RestoreMenuBarLayout(Manager.UserId, "frmMain", mainBars);
            UpdateBarsMenuStatus();
        }

        private BarSubItem barSuchbarZuletztGesucht;
        private BarButtonItem barMenuFensterArbeitsflächeResetLayout;
        private BarSubItem barMenuFensterArbeitsfläche;
        private BarButtonItem barMenuFensterArbeitfsflächeSave;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelTasks;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
        private NavBarControl navBarContainer1;
        private NavBarGroup navBarHäufig;
        private NavBarItem navBarRecentMedienliste;
        private NavBarItem navBarRecentNeuesMedium;
        private BarSubItem barMenuFensterSymbolleisten;
        private BarCheckItem barMenuFensterSymbolleistenSymbolleiste;
        private BarCheckItem barMenuFensterSymbolleistenSuchleiste;
        private BarCheckItem barMenuFensterSymbolleistenStatusleiste;
        private BarSubItem barMenuFensterSeitenleisten;
        private BarCheckItem barMenuFensterSeitenleistenNavigationsleiste;
        private BarCheckItem barMenuFensterSeitenleisteToolbox;
        private BarCheckItem barMenuFensterSeitenleisteBarcodeleiste;
        private BarCheckItem barMenuFensterSeitenleisteAufgaben;
        private BarCheckItem barMenuFensterSeitenleisteTermine;
        private NavBarItem navBarRecentIsbnErfassung;
        private NavBarGroup navBarStatistik;
        private NavBarItem navBarStatistikBerichtszentrale;
        private NavBarItem navBarStatistikEtikettenAssistent;
        private NavBarItem navBarStatistikReportDesigner;
        private BarButtonItem ctxTerminNeu;
        private BarButtonItem ctxTerminBearbeiten;
        private BarButtonItem ctxTerminLöschen;
        private PopupMenu popupTermine;
        private SchedulerStorage schedulerStorage1;
        private DefaultBarAndDockingController defaultBarAndDockingController1;
        private BarButtonItem barMenuFensterMenuReset;
        private BarSubItem barMenuExtrasWebOpac;
        private BarButtonItem barMenuExtrasWebOpacSyncronisieren;
        private BarButtonItem barMenuFensterAktivesFensterEntdocken;
        private NavBarGroup navBarGroupKundenfunktionen;
        private NavBarItem navBarKundenfunktionenTaktileMedien;
        private NavBarItem navBarItem2;
        private BarButtonItem barMenuBerichteDbs;
        private NavBarItem navBarRecentInventarisierungsAssistent;
        private BarButtonItem barMenuFensterGridReset;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridToDo;
        private DevExpress.XtraGrid.Columns.GridColumn colToDoText;
        private DevExpress.XtraGrid.Columns.GridColumn colToDoHinweis;
        private DevExpress.XtraGrid.Columns.GridColumn colToDoDateTime;
        private DevExpress.XtraGrid.GridControl mainGridTermine;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTermine;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminBetreff;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminVon;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminBis;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminErinnerung;
        private DevExpress.XtraGrid.GridControl mainGridBarcode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcodeBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcodeAktion;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcodeDetails;
        private System.Windows.Forms.Timer tmrBlinkBarcodeHint;
        private BarButtonItem barMenuDateiDatensicherung;
        private NavBarGroup navBarGroupWerkzeuge;
        private NavBarItem navBarWerkzeugeSyncOpac;
        private BarButtonItem barMenuExtrasToolsBarcodeTester;
        private BarButtonItem barToolbarBesucher;
        private NavBarItem navBarStatistikBesucherzahl;
        private BarButtonItem barMenuExtrasToolsNetBookKonfigExport;
        private BarButtonItem barMenuExtrasToolsNetBookKonfigImport;
        private BarSubItem barMenuBerichteFormular;
        private BarButtonItem barMenuBerichteFormularDatenschutz;
        private BarButtonItem barMenuBerichteVorlageAusweis;
        private BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
        private BarButtonItem barToolbarNeuesMedium;
        private BarButtonItem barMenuExtrasInventarisierung;
        private NavBarItem navBarBestandsInventur;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private System.Windows.Forms.Timer tmrMinute;
        private BarSubItem barSubItem1;
        private BarButtonItem barMenuExtrasEigeneBenutzerdaten;
        private NavBarItem navBarWerkzeugeSchildNRWImport;
        private BarButtonItem barMenuExtrasImportSchildNRW;
        private BarButtonItem barMenuHilfeSendErrorReports;
        private BarButtonItem barMenuVerwaltungMahnungsZentrale;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barMenuVerwaltungNachrichtenOffice;
        private NavBarItem navBarNachrichtenOffice;
        private BarButtonItem barToolbarNachrichtenOffice;
        private BarButtonItem barMenuVerwaltungStapelReservierung;
        private NavBarItem navBarStapelausleihe;
        private BarButtonItem barMenuExtrasDatenbankBereinigen;
        private BarButtonItem barMenuExtrasToolsCompressDbExit;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelTaskHistory;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraGrid.GridControl mainGridTaskHistorie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTodaysTasks;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskHistorieTaskName;
        private BarCheckItem barMenuFensterSeitenleisteHeuteErledigt;
        private IContainer components = null;

        /// <summary>
        /// Builds the form's runtime state in a fixed order. The steps are: controls, painting
        /// styles, appointment field mappings, grid bindings, the event subscription, image
        /// columns, window design, the barcode handler, and finally the navigation image list and
        /// its indices.
        /// </summary>
        public frmMain()
        {   
            InitializeComponent();

            // Double buffering together with AllPaintingInWmPaint draws the form to an off-screen
            // buffer and skips the separate background erase, which reduces flicker while
            // repainting. UserPaint makes the control paint itself instead of leaving that to the
            // operating system.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);

            // The custom appointment fields ID and DbTermin are filled from the data members
            // DataID and DataDbTermin of the records the scheduler storage is bound to. Both
            // mappings are registered before mainGridTermine is bound to the appointment
            // collection below.
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("ID", "DataID"));
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("DbTermin",
                "DataDbTermin"));

            // Binds each side-panel grid to the object it displays: the two readonly lists, the
            // scheduler's appointment collection and TaskHistory.TaskHistories. The grids keep
            // references to these objects, so changes made to them elsewhere appear after a grid
            // refresh without any re-binding.
            mainGrid.DataSource = _toDoListItems;
            mainGridTermine.DataSource = schedulerStorage1.Appointments;
            mainGridBarcode.DataSource = _barcodeListItems;
            mainGridTaskHistorie.DataSource = TaskHistory.TaskHistories;

            // The subscription comes after mainGridTaskHistorie has received its data source, so
            // the handler always has bound data to refresh.
            TaskHistory.RefreshTaskHistory += TaskHistory_RefreshTaskHistory;
            // Each of the four grid views gets an image column from AddImageColumn, paired with
            // its own grid control and given identical remaining arguments, including the string
            // Symbol. The columns are added after binding, so each view already has its data
            // source at this point.
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(gridToDo, mainGrid, "", "Symbol", 0, 25, " ");
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(gridViewTermine, mainGridTermine, "", "Symbol", 0, 25, " ");
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(gridViewBarcode, mainGridBarcode, "", "Symbol", 0, 25, " ");
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(gridViewTodaysTasks, mainGridTaskHistorie, "", "Symbol", 0, 25, " ");

            // Called once all grids are bound and before the barcode handler and the navigation
            // image list are set up.
            ChangeWindowDesign();

            _barcodeHandlerHandler = new BarcodeHandler();

            // Each image is added with Color.Transparent as its transparent colour, and its index
            // is read as Count - 1 immediately afterwards, which is the position of the image just
            // appended. Example: if imagesNavi held no images here, Schloss lands at 0 so
            // ImageGesperrt is 0, Vormerkung gives 1, and so on up to Bereiche at 16. With k
            // images already present, every index shifts up by k. Each index line must stay
            // directly after its own Add.
            imagesNavi.Images.Add(Symbole.Schloss, Color.Transparent); //Gesperrt
            ImageGesperrt = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Vormerkung, Color.Transparent); //Vorgemerkt
            ImageVorgemerkt = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Antolin, Color.Transparent); //Antolin
            ImageAntolin = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Abgang, Color.Transparent); //Abgang
            ImageAbgang = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Verlust, Color.Transparent); //Verlust
            ImageVerlust = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Verkauft, Color.Transparent); //Verkauft
            ImageVerkauft = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.NichtZurAusleihe, Color.Transparent); //Nicht-Ausleihbar
            ImageNausleihbar = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Autor, Color.Transparent); //Autor
            ImageAutor = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Verlag, Color.Transparent); //Verlag
            ImageVerlag = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.LeiherWeiblich, Color.Transparent); //Leiher
            LeiherWeiblich = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.LeiherMaennlich, Color.Transparent); //Leiher
            LeiherMaennlich = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(IconsMedientyp.ausleihe_normal, Color.Transparent); //Entliehen
            ImageAusleiheNormal = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Schlagwort, Color.Transparent); //Schlagwort
            ImageSchlagwort = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.ZeitManagement, Color.Transparent); //Medien-Historie
            ImageMedienHistorie = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Medien, Color.Transparent); //Medien
            ImageMedien = imagesNavi.Images.Count - 1;
            // Alphabet and Bereiche are the last two of the seventeen fixed images. Any image
            // added anywhere above this point moves ImageMedientypStartIndex up by one.
            imagesNavi.Images.Add(Symbole.Alphabet, Color.Transparent);
            ImageAlphabet = imagesNavi.Images.Count - 1;
            imagesNavi.Images.Add(Symbole.Bereiche, Color.Transparent);
            ImageBereich = imagesNavi.Images.Count - 1;

            // Taken as Count, not Count - 1, so it names the first free slot after the seventeen
            // fixed images; that is 17 when imagesNavi started empty. Images appended to
            // imagesNavi after this line therefore begin at this index.
            ImageMedientypStartIndex = imagesNavi.Images.Count;
            
            // Receives ImageCollection rather than imagesNavi, and runs only after
            // ImageMedientypStartIndex has been recorded.
            VeldaLin.BaseLib.Helpers.GridHelper.GridIconsHelper.AddGenericMedientypIcons(ImageCollection);
        }

        /// <summary>
        /// Handler for TaskHistory.RefreshTaskHistory. mainGridTaskHistorie is bound to
        /// TaskHistory.TaskHistories, so RefreshDataSource makes the grid reload that collection
        /// and show entries that changed since the last refresh.
        /// </summary>
        private void TaskHistory_RefreshTaskHistory()
        {
            mainGridTaskHistorie.RefreshDataSource();
        }
    }
}
