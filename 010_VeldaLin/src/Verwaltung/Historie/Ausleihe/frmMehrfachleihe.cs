/*
 * Runs a batch lending and return window for one borrower at a time. Both constructors bind the
 * two grids to the in-memory lists `_ausleihen` and `_rückgaben`, restore each view's saved
 * per-user layout and add icon columns. Barcodes arrive either from the scanner manager event or
 * from the keyboard message filter, which assembles keystrokes into a string. Both paths hand the
 * finished code to CheckBarcode. ValidateLeiher turns the lookup selection or a passed id into
 * `_leiherId`, shows borrower hints, offers to settle a negative balance, locks the lookup and
 * loads the borrower's lent media. PrintQuittung then mails or prints a receipt for that borrower.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VeldaLin.BaseLib.Singleton;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

using VeldaLin.Data.XPO;
using VeldaLin.Data;
using VeldaLin.Verwaltung.Medien;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Controls.Dialogs;

using System.Reflection;
using VeldaLin.Modules;
using VeldaLin.Modules.Globals;
using VeldaLin.Modules.Barcode;
using VeldaLin.Verwaltung.Gebühren;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Vorlagen;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Beiträge;
using static VeldaLin.BaseLib.Singleton.Manager;
using VeldaLin.BaseLib.ErrorHandling;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using static VeldaLin.BaseLib.Layout.GridHelper.GridHelper;
using VeldaLin.BaseLib.Layout;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    /// <summary>
    ///     Managed die Stapelausleihe
    /// </summary>
    internal partial class frmMehrfachleihe : BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        #region Fields
        /// <summary>
        /// Set to true only by the constructor that receives a borrower id; the default constructor
        /// leaves it false.
        /// </summary>
        private readonly bool _autoLoadLeiher;
        /// <summary>
        /// Builds barcode strings from single key events via BuildBarcodeString. ValidateLeiher
        /// returns early while this is null.
        /// </summary>
        private readonly BarcodeHandler _barcodeHandlerHandler;
        /// <summary>
        /// Backing field of AnonymeRückgabe; the property setter also toggles the related buttons.
        /// </summary>
        private bool _anyonymeRückgabe;
        /// <summary>
        /// While true, both the scanner event handler and the keyboard filter drop all incoming
        /// barcode input.
        /// </summary>
        private bool _disableBarcodeModeSwitch;
        /// <summary>
        /// Raised during ValidateLeiher and lowered again on both of its exit paths, including the
        /// early return at the re-entry guard.
        /// </summary>
        private bool _disableLeiherNameIndexChangedEvent;
        private volatile bool _ignoreBarcodeForNextCode;
        /// <summary>
        /// Re-entry guard for ValidateLeiher. It is set before the borrower lookup and cleared
        /// after loading, so a nested call during dialogs returns immediately.
        /// </summary>
        private bool _isValidatingLeiher;
        private frmAusleiheCS3000 ausleiheDialog;
        private bool _isLoadingVerlieheneMedien;
        private bool _standalone;
        /// <summary>
        /// -1 means no borrower is preselected; only the id constructor overwrites it.
        /// </summary>
        private readonly int _autoLoadLeiherId = -1;
        private readonly BarcodeMessageFilter _barcodeMsgFilter = new BarcodeMessageFilter();
        private readonly Image BarcodeError = Symbole.barcode_error;
        private readonly Image BarcodeOk = Symbole.barcode_ok;
        private readonly Image DotGreen = Symbole.DotGreen;
        private readonly Image DotYellow = Symbole.DotYellow;
        private readonly Image LeiherMännlich = Symbole.LeiherMaennlich;
        private readonly Image LeiherWeiblich = Symbole.LeiherWeiblich;
        private readonly Image LeiherGesperrt = Symbole.Schloss;
        /// <summary>
        /// Accumulates keystrokes passed by ref to BuildBarcodeString; emptied each time a complete
        /// barcode is taken out.
        /// </summary>
        private string _barcodeData = "";
        /// <summary>
        /// Current borrower id, -1 while none is chosen. Once ValidateLeiher sets it to a positive
        /// value, later calls to ValidateLeiher return without doing anything.
        /// </summary>
        private int _leiherId = -1;
        private bool _disableTemplateCheckEvent = false;
        /// <summary>
        /// Row source of gridControlAusleihe, bound directly as the DataSource. A plain
        /// List&lt;T&gt; raises no change notifications, so additions do not refresh the grid by
        /// themselves.
        /// </summary>
        private readonly List<AusleihContainer> _ausleihen = new List<AusleihContainer>();
        /// <summary>
        /// Row source of gridControlRückgabe, bound the same way as `_ausleihen`.
        /// </summary>
        private readonly List<RückgabeContainer> _rückgaben = new List<RückgabeContainer>();
        private IContainer components = null;
        #endregion

        #region Controls
        private GroupControl groupBox1;
        private GroupControl groupBox2;
        private SimpleButton cmdDeleteAusleihe;
        private SimpleButton cmdAddAusleihe;
        private GroupControl groupBox3;
        private TextEdit txtManualInputID;
        private SimpleButton btnManuID;
        private SimpleButton cmdSearchLeiher;
        private SimpleButton cmdVerlaengern;
        private SimpleButton cmdAusleihnotiz;
        private LabelControl labelX2;
        private SimpleButton cmdAlleRueckgeben;
        private BaseLib.Layout.Forms.LayoutCache realPosition1;
        private SimpleButton cmdAusleihDate;
        private SimpleButton cmdColumnsAusleihe;
        private SimpleButton cmdColumnsRuckgabe;
        private SimpleButton cmdAddLeiher;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager mainBars;
        private Bar statusBar;
        private BarLargeButtonItem tlbrSaveAndClose;
        private BarLargeButtonItem tlbrSaveAndPrint;
        private BarLargeButtonItem tlbrCancel;
        private BarStaticItem lblStatus;
        private BarLinkContainerItem tlbrPrinter;
        private BarAndDockingController barAndDockingController1;
        private BarLargeButtonItem lblCodeValid;
        private BarCheckItem tlbrEinzahlDurchführen;
        private BarLargeButtonItem barButtonGebührenFällig;
        private GridControl gridControlAusleihe;
        private GridView viewAusleihe;
        private GridColumn colAusleiheTitel;
        private GridColumn colAusleiheAutor;
        private GridColumn colAusleiheVerlag;
        private GridColumn colAusleiheStandort;
        private GridColumn colAusleiheLeiher;
        private GridColumn colAusleiheBis;
        private GridColumn colAusleiheGebühren;
        private RepositoryItemDateEdit ausleiheDateTimeEdit;
        private GridControl gridControlRückgabe;
        private GridView viewRückgabe;
        private GridColumn colRückgabeTitel;
        private GridColumn colRückgabeAutor;
        private GridColumn colRückgabeVerlag;
        private GridColumn colRückgabeStandort;
        private GridColumn colRückgabeLeiher;
        private GridColumn colRückgabeAusleiheBis;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn colRückgabeGebühren;
        private GridColumn colRückgabeRückbuchen;
        private GridColumn colRückgabeMahnstufe;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colRückgabeNotiz;
        private GridColumn colAusleiheNotiz;
        private Session session1;
        private XPServerCollectionSource xpServerCollectionSource1;
        private SearchLookUpEdit lookUpEditLeiherName;
        private GridView searchLookUpEdit1View;
        private GridColumn colName;
        private GridColumn colVorname;
        private GridColumn colKlasse;
        private GridColumn colID;
        private GridColumn colGeburtsdatum;
        private GridColumn colMedienID;
        private GridColumn colRückgabeMedienID;
        private GridColumn colSignatur;
        private GridColumn colRückgabeMedienSignatur;
        private GridColumn colAusleiheBenutzerBarcode;
        private GridColumn colRückgabeBenutzerBarcode;
        private BarLargeButtonItem tlbrMemoryScanner;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private GridColumn colAusleiheHinweis;
        private SplitContainerControl splitContainerControl1;
        private GridColumn colRückgabeVerlängerungen;
        private BarSubItem mnuPrinterDefaultPrinter;
        private BarSubItem mnuPrinterTemplate;
        private BarButtonItem mnuPrinterPreview;
        private BarSubItem mnuSettings;
        private BarCheckItem mnuSettingsSendMail;
        private BarCheckItem mnuSettingsAusleihenRueckgaben;
        private BarCheckItem mnuSettingsQuittungNurAusleihen;
        private BarCheckItem mnuSettingsQuittungNurRueckgaben;
        private BarCheckItem mnuSettingsNurOffeneAusleihen;
        private BarCheckItem mnuSettingsOffeneNeueMedien;
        private BarButtonItem mnuRecipeDesigner;
        private BarCheckItem mnuSettingsQuittungKomplett;
        private GridColumn colBenutzerBarcode;
        private BarEditItem mnuSettingsMaxRows;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn colNotiz;
        private RepositoryItemRichTextEdit rtfEditNotiz;
        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// Opens the form with a borrower to be loaded automatically. It matches the default
        /// constructor except that it stores `iLeiherId` instead of resetting `_leiherId`.
        /// </summary>
        public frmMehrfachleihe(int iLeiherId)
        {
             // Must run first, because every following line uses controls created here.
             InitializeComponent();

            // Registers the media list icons in the form's ImageCollection, so the image columns
            // added in InitIcons have icons to show.
            VeldaLin.BaseLib.Helpers.GridHelper.GridIconsHelper.AddMedienlistIcons(this.ImageCollection);
            // Restores the user's saved column layout, keyed by user id, form name and view name,
            // so each grid keeps its own layout.
            VeldaLin.BaseLib.Layout.Docking.DockLayoutHelper.RestoreGridLayout(Manager.UserId, this.Name, this.viewAusleihe, "viewAusleihe");
            VeldaLin.BaseLib.Layout.Docking.DockLayoutHelper.RestoreGridLayout(Manager.UserId, this.Name, this.viewRückgabe, "viewRückgabe");
            BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(lookUpEditLeiherName); // Icon-Column fuer LookUpEditLeiherName
            tlbrEinzahlDurchführen.Checked = Manager.Settings.ShowEinzahlungsDialogMehrfachleihe;
            _autoLoadLeiher = true;
            _autoLoadLeiherId = iLeiherId;
            _barcodeHandlerHandler = new BarcodeHandler();
            this.gridControlAusleihe.DataSource = _ausleihen;
            this.gridControlRückgabe.DataSource = _rückgaben;
            InitIcons();
            BindLeiherDataSource();
        }

        /// <summary>
        /// Opens the form without a preselected borrower; `_autoLoadLeiher` stays false.
        /// </summary>
        public frmMehrfachleihe()
        {
            InitializeComponent();
            VeldaLin.BaseLib.Helpers.GridHelper.GridIconsHelper.AddMedienlistIcons(this.ImageCollection);
            VeldaLin.BaseLib.Layout.Docking.DockLayoutHelper.RestoreGridLayout(Manager.UserId, this.Name, this.viewAusleihe, "viewAusleihe");
            VeldaLin.BaseLib.Layout.Docking.DockLayoutHelper.RestoreGridLayout(Manager.UserId, this.Name, this.viewRückgabe, "viewRückgabe");
            BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(lookUpEditLeiherName); // Icon-Column fuer LookUpEditLeiherName
            tlbrEinzahlDurchführen.Checked = Manager.Settings.ShowEinzahlungsDialogMehrfachleihe;
            _leiherId = -1;
            this.gridControlRückgabe.DataSource = _rückgaben;
            this.gridControlAusleihe.DataSource = _ausleihen;
            _barcodeHandlerHandler = new BarcodeHandler();
            InitIcons();
            BindLeiherDataSource();
        }

        /// <summary>
        /// Chooses which text property of the borrower objects the lookup displays.
        /// </summary>
        private void BindLeiherDataSource()
        {
            // Customer code "1209" gets the variant with the borrower note; every other code gets
            // the variant with the lending hint.
            if (Manager.Settings.CustomerCode == "1209")
            {
                lookUpEditLeiherName.Properties.DisplayMember = "ToLeiherKlasseStringWithNotiz";              
            }
            else
            {
                lookUpEditLeiherName.Properties.DisplayMember = "ToLeiherKlasseStringWithHinweis";
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gibt an, ob eine Stapelrückgabe anonym, dass heisst ohne Kenntnis des Leihers erfolgt
        /// In diesem Modus werden die Buttons für Leiherauswahl, Ausleihe, Quittungsdruck und Einzahlung deaktiviert
        /// </summary>
        public bool AnonymeRückgabe
        {
            get
            {
                return _anyonymeRückgabe;
            }
            // Passing true disables the two borrower buttons, the add-lending button,
            // save-and-print and the payment toggle. Passing false re-enables all five, whatever
            // state they were in before.
            set
            {
                cmdAddLeiher.Enabled = !value;
                cmdSearchLeiher.Enabled = !value;
                cmdAddAusleihe.Enabled = !value;
                tlbrSaveAndPrint.Enabled = !value;
                tlbrEinzahlDurchführen.Enabled = !value;
                _anyonymeRückgabe = value;
            }
        }

        /// <summary>
        /// Das Stapelausleihfenster ist das erste Fenster, also ohne Hauptfenster dahinter.
        /// In diesem Fall wird das Druckermenü ausgeblendet.
        /// </summary>
        public bool Standalone
        {
            get
            {
                return _standalone;
            }
            set
            {
                _standalone = value;
                // A standalone window hides the printer menu entirely; otherwise the menu is
                // always visible.
                tlbrPrinter.Visibility = value ? BarItemVisibility.Never : BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Tells callers whether the batch window should close. The Ctrl check is exact: Ctrl+Shift
        /// does not equal Keys.Control, so it counts as no Ctrl.
        /// </summary>
        public static bool CloseStapelausleihe
        {
            // With AutoCloseRueckgabe at 1, plain use returns true and holding Ctrl returns false.
            // With 0, only holding Ctrl alone returns true.
            get
            {
                // Normalfall
                if (Manager.Settings.AutoCloseRueckgabe > 0)
                    return Control.ModifierKeys != Keys.Control; // Strg Taste gedrückt?
                // Umkehr
                return Control.ModifierKeys == Keys.Control; // ausblenden nur mit Strg-Taste
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Wird ausgelöst, wenn eine Medienauswahl verarbeitet wurde
        /// </summary>

        public event SavedAusleihe OnSavedAusleihe;

        /// <summary>
        /// Scanner entry point. Input is ignored while barcode handling is disabled or when
        /// Globals.ValidWindowHandle rejects this form.
        /// </summary>
        private void ScannerManagerOnOnBarcodeReceived(string barcode)
        {
            if (_disableBarcodeModeSwitch) return;

            if (VeldaLin.Modules.Globals.Globals.ValidWindowHandle(this))
            {
                CheckBarcode(barcode);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Init der Icons für die GridViews
        /// </summary>
        void InitIcons()
        {
            // Adds a 25-pixel image column bound to the "Symbol" field to each grid view, using
            // the icons registered in the constructors.
            BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(viewRückgabe, gridControlRückgabe, "", "Symbol", 0, 25, " ");
            BaseLib.Layout.GridHelper.GridHelper.AddImageColumn(viewAusleihe, gridControlAusleihe, "", "Symbol", 0, 25, " ");
            // Hands the status images to the form's disposal list, so they are released together
            // with the form.
            ObjectsToDispose.AddRange(new IDisposable[] { DotGreen, DotYellow, LeiherMännlich, LeiherWeiblich, LeiherGesperrt });
            ObjectsToDispose.Add(BarcodeOk);
            ObjectsToDispose.Add(BarcodeError);
        }

        /// <summary>
        /// Keyboard path for barcodes. Each key goes to BuildBarcodeString, which appends to
        /// `_barcodeData`; only a true result, meaning a complete code, leads further.
        /// </summary>
        private void barcodeMsgFilter_OnKeyReceived(char c, KeyEventArgs e)
        {
            if (!_disableBarcodeModeSwitch && _barcodeHandlerHandler.BuildBarcodeString(ref _barcodeData, e))
            {
                if (VeldaLin.Modules.Globals.Globals.ValidWindowHandle(this))
                {
                    // Consumes the final key, so it does not also reach the focused control.
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    // The buffer is copied and cleared before CheckBarcode runs, so keys arriving
                    // during the check start a fresh code instead of extending the old one.
                    string s = _barcodeData;
                    _barcodeData = "";
                    CheckBarcode(s);
                }
            }
        }

        /// <summary>
        /// Removes the selected rows from the lending grid, which removes them from `_ausleihen`.
        /// It then restores barcode focus and refreshes the title bar.
        /// </summary>
        private void cmdDeleteAusleihe_Click(object sender, EventArgs e)
        {
            viewAusleihe.DeleteSelectedRows();
            SetSelectForBarcodeMode();
            UpdateTitleBar();
        }

        /// <summary>
        /// Druckt eine Quittung oder versendet sie je nach Einstellung per E-Mail
        /// </summary>
        private void PrintQuittung(quittungPrintMode printMode, bool showPreview)
        {
            // Builds a receipt for the current `_leiherId` from the last used template file. The
            // receipt mode comes from the settings, and the row limit from the settings menu spin
            // editor.
            try
            {
                Quittung quittungsDokument = new Quittung(
                    _leiherId,
                    Manager.Settings.LastQuittungFileName)
                {
                    QuittungsDaten = Manager.Settings.QuittungsModus,
                    MaxDisplayRows = (int)mnuSettingsMaxRows.EditValue
                };
                // Mail is tried only when the setting asks for it and no preview was requested; a
                // preview always prints or shows the document.
                if (Manager.Settings.QuittungsMailSenden && !showPreview)
                {
                    using (var wpH = new BaseLib.Controls.Forms.WorkingProgressHelper("Quittungsversand...", this))
                    {
                        try
                        {
                            // On success the user is told, and the method returns before anything
                            // is printed.
                            if (quittungsDokument.SendEMail())
                            {
                                this.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                                {
                                    VeldaLinMessageBox.Show(
                                        this,
                                        "Die Quittung wurde aufgrund der Einstellungen direkt per E-Mail an den Leiher versendet!",
                                        "Automatischer Versand per E-Mail",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }));
                                return;
                            }
                            else
                            {
                                // On failure the user is warned, and control falls through to
                                // printing below.
                                VeldaLinMessageBox.Show(
                                    this,
                                    "Die Quittung konnte nicht automatisch per Mail an den Leiher versendet werden. Die Quittung wird nun ausgedruckt.",
                                    "Automatischer Versand per E-Mail nicht möglich",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A mail exception is logged without stopping the method, so the
                            // receipt is still printed afterwards.
                            ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Versand der E-Mail.");
                        }
                    }
                }

                // Shows or prints the receipt through the form's SafeInvokeContext. It uses the
                // receipt printer settings and the configured number of copies.
                this.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => quittungsDokument.Show(printMode, Manager.Settings.PrinterSettingsQuittungen, "", showPreview, Manager.Settings.QuittungsExemplarAnzahl)));
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the receipt is logged with a message
                // instead of being passed to the caller.
                ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Erstellen der Quittung");
            }
        }

        /// <summary>
        /// Resolves the borrower from the lookup or from `leiherId`. The method does nothing once a
        /// borrower has been accepted.
        /// </summary>
        public void ValidateLeiher(int leiherId = -1)
        {
            if (_leiherId > 0)
            {
                return;
            }

            // Von hier aus SelectedIndexChange-Event deaktivieren,
            // um ValidLeiher nicht doppelt aufzurufen.
            _disableLeiherNameIndexChangedEvent = true;
            // The flag is lowered again before this early return, so an aborted call does not
            // leave the selection event blocked.
            if (_isValidatingLeiher || _barcodeHandlerHandler == null)
            {
                _disableLeiherNameIndexChangedEvent = false;
                return;
            }
            _isValidatingLeiher = true;

            bool leiherOk = false;
            // The lookup value wins over the parameter. With EditValue 42 and leiherId 7, borrower
            // 42 is used. With EditValue null and leiherId 7, 7 is used and written into the
            // lookup. With neither, no borrower is accepted.
            if (lookUpEditLeiherName.EditValue != null ||
                leiherId > 0)
            {
                // The cast expects the lookup's EditValue to hold a boxed int id.
                int id = lookUpEditLeiherName.EditValue != null
                            ? (int)lookUpEditLeiherName.EditValue
                            : leiherId;

                if (lookUpEditLeiherName.EditValue == null)
                    lookUpEditLeiherName.EditValue = id;

                // Returns null for an unknown id; leiherOk then stays false and nothing gets
                // locked or loaded.
                dboLeiher leiher = session1.GetObjectByKey<dboLeiher>(id);
                if (leiher != null)
                {
                    // The id is taken over before the dialogs below, so the borrower counts as
                    // chosen even if a hint or payment dialog follows.
                    _leiherId = leiher.ID;
                    leiherOk = true;
                    // The privacy consent notice appears only when the setting is enabled and the
                    // borrower has not agreed.
                    if (Manager.Settings.HintDSGVOAusleihe && !leiher.EinverständnisDatenschutz)
                    {
                        AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.ValidEinverstaendnis, this, leiher);
                    }

                    if (!String.IsNullOrEmpty(leiher.AusleihHinweis))
                    {
                        AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.HinweisLeiher, this, leiher);
                    }

                    // A negative balance offers a settling payment. The dialog gets the absolute
                    // amount, so a balance of -3.50 opens a booking of 3.50 with today's date in
                    // its text.
                    if (leiher.Kontostand < 0)
                    {
                        if (VeldaLinMessageBox.Show(this,
                                                    String.Format("Das Leiherkonto von {0} weist einen Kontostand von {1:c} auf. Soll das Konto über eine Einzahlung ausgeglichen werden?",
                                                        leiher.CompleteName,
                                                        leiher.Kontostand),
                                                    "Negativer Kontostand",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            using (frmKontobewegung dlg = new frmKontobewegung(_leiherId, $"Ausgleichsbuchung vom {DateTime.Today.ToShortDateString()}", Math.Abs(leiher.Kontostand), null))
                            {
                                dlg.ShowDialog(this);
                            }
                        }
                    }
                }
            }

            if (leiherOk)
            {
                // Locks the lookup so the accepted borrower cannot be changed by the user, then
                // loads that borrower's current lendings in full rather than as an update.
                lookUpEditLeiherName.ReadOnly = true;
                StartLoadVerlieheneBuecher(false);
            }

            _disableLeiherNameIndexChangedEvent = false;
            _isValidatingLeiher = false;

            // Runs even if no borrower was accepted; with `_leiherId` at -1 it simply hides the
            // fee button.
            CheckBeitragInfo();
            UpdateTitleBar();
        }

        /// <summary>
        /// Shows the fees-due button when the borrower's contribution object reports a fee due or
        /// an annual card needing renewal. For an expired annual card it also offers to open the
        /// borrower record.
        /// </summary>
        private void CheckBeitragInfo()
        {
            dboLeiher leiher = session1.GetObjectByKey<dboLeiher>(_leiherId);
            if (leiher != null)
            {
                BeitragBase beitragObject = BeitragBase.GetFactory(leiher);
                if (beitragObject != null)
                {
                    // Visible if BeitragFällig is true, or if the object is an annual card whose
                    // renewal flag is set; hidden otherwise.
                    barButtonGebührenFällig.Visibility = beitragObject.BeitragFällig ||
                        (beitragObject is BaseLib.Beiträge.Jahreskarten &&
                        (beitragObject as BaseLib.Beiträge.Jahreskarten).NeueJahreskarteNotwendig) ?
                                            BarItemVisibility.Always : BarItemVisibility.Never;

                    if (beitragObject is BaseLib.Beiträge.Jahreskarten &&
                     (beitragObject as BaseLib.Beiträge.Jahreskarten).NeueJahreskarteNotwendig)
                    {
                        if (VeldaLinMessageBox.Show(this, "Die Jahreskarte des Leihers ist abgelaufen. Bitte tragen Sie im Leiherkonto einen neuen Zeitraum für eine neue Jahreskarte ein, oder Löschen Sie den Zeitraum, sollte der Leiher keine Jahreskarte mehr erhalten. Leiherkonto öffnen? Nach dem Öffnen des Leiherkontos wird die Stapelausleihe zurückgesetzt, um die Änderung in der Ausleihe zu übernehmen.",
                            "Jahreskarte abgelaufen",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The borrower editor opens non-modally. The selection is then reset
                            // so that the change is picked up when the borrower is chosen again,
                            // as the prompt text states.
                            frmEditLeiher frm = new frmEditLeiher(leiher.ID) { DoNotTrackLayoutChanges = true };
                            frm.Show();
                            ResetLeiherSelection();
                        }
                    }
                }
            }
            else
            {
                // Without a valid borrower the fee button is hidden.
                barButtonGebührenFällig.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Lädt die entliehenen Bücher des Leihers und zeigt diese an
        /// </summary>
        public void StartLoadVerlieheneBuecher(bool onlyUpdate)
        {
            StartWorkingProgress("Lade verliehene Medien...", 200);
            // Nothing is loaded once the form is disposed.
            if (!FormDisposed)
            {
                dboLeiher leiher = session1.GetObjectByKey<dboLeiher>(_leiherId);

                if (leiher != null)
                {
                    LoadedVerlieheneBuecher(leiher, onlyUpdate);
                }
                else
                {
                    // An unknown or unset `_leiherId` ends the progress display with the message
                    // that no media are lent.
                    StopWorkingProgress("Keine Medien verliehen!");
                }
            }
        }
        #endregion
    }
}
