/*
 * Backs the book edit form: it builds the dialog for a new or existing book, connects the embedded
 * edit controls to the form's data session and change flag, restores and saves grid layouts, and
 * drives the lending and reservation fields. Toggling the lent checkbox updates AusleiheCache,
 * checks whether the medium may be lent, and then either pre-fills a return date, completes an
 * open loan or cancels an unsaved one. Borrower names are resolved by a direct name lookup or,
 * failing that, through a shared combo filter dialog whose callback writes the chosen borrower
 * back into the field named by the filter's Tag. Before saving, ValidateNeededControls combines
 * the user control checks, the lending cache and the reservation date order. AusleiheCache has to
 * exist before the checkbox handler or SetVerliehenAnToLeiher runs, because both write to it
 * without a null check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Xpo;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Layout;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.Data.XPO;
using VeldaLin.Formats;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Verwaltung.Medien.Controls;
using VeldaLin.Verwaltung.Medien.Helper;
using VeldaLin.Web.Antolin;
using Filter = VeldaLin.Dialoge.Filter;
using SecurityRights = VeldaLin.BaseLib.Controls.SecurityRights;
using GridHelper = VeldaLin.BaseLib.Layout.GridHelper.GridHelper;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Verwaltung.Medien.Dialoge {
    /// <summary>
    /// Fenster zur Verwaltung der Buch-Informationen
    /// </summary>
    internal partial class BookEditDialog : VeldaLinBaseForm {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Symbol images kept for the dialog's lifetime; AfterConstruct passes them to
        /// ObjectsToDispose together with the reservation and keyword images.
        /// </summary>
        private readonly Image _datei = Symbole.NeuesDokument;
        private readonly Image _stichworteImage = Symbole.Schlagwort;
        private readonly Image _vormerkungsImage = Symbole.Vormerkung;
        /// <summary>
        /// Holds the ISBN given to either constructor; it stays an empty string when the caller
        /// passes none.
        /// </summary>
        private string _initialIsbn = "";
        private AntolinCache _cache = null;
        private const string ClassName = "BookEditDialog";
        private const int FILE_ATTRIBUTE_DIRECTORY = 0x10;
        private const int FILE_ATTRIBUTE_NORMAL = 0x80;
        /// <summary>
        /// The book being edited. Both constructors assign it before AfterConstruct and fall back
        /// to a new, unsaved book in the form's DataSession, so it is not null afterwards.
        /// </summary>
        private dboBook _dataSource;
        /// <summary>
        /// Backing field for ComboFilter; it is created only on first use.
        /// </summary>
        private Filter.Dialoge.frmComboBoxFilter _comboFilter;
        private ImageLoader _imageLoader;
        private bool _isLoadingImage;
        private Image _tempCoverImage;
        private Vintasoft.Twain.DeviceManager _twainManager;
        private Vintasoft.Twain.Device _device;
        private VeldaLin.BaseLib.Controls.waitControl ISBNWartedialog;
        private bool DisableDataChangedEvent;

        #region constructor

        /// <summary>
        /// A key of zero or less, or a key with no matching record, both yield a new book. For
        /// example, buch = 0 creates a new dboBook, and buch = 42 with no such record also creates
        /// one instead of leaving the field null.
        /// </summary>
        public BookEditDialog(int buch, bool DoNotSaveLayout = false, string InitialISBN = "") {
            InitializeComponent();

            // One flag switches off both loading and saving of the stored window position layout.
            realPosition1.DoNotLoadLayout = realPosition1.DoNotSaveLayout = DoNotSaveLayout;
            if(buch <= 0) {
                _dataSource = new dboBook(DataSession);
            }
            else {
                _dataSource = DataSession.GetObjectByKey<dboBook>(buch) ?? new dboBook(DataSession);
            }
            _initialIsbn = InitialISBN;

            // Runs only after InitializeComponent and after _dataSource is set, because the setup
            // steps use the designer controls.
            AfterConstruct();
        }

        /// <summary>
        /// Same setup as the keyed constructor, except that it always edits a brand-new book.
        /// </summary>
        public BookEditDialog(bool DoNotSaveLayout = false, string InitialISBN = "") {
            InitializeComponent();

            realPosition1.DoNotLoadLayout = realPosition1.DoNotSaveLayout = DoNotSaveLayout;
            _dataSource = new dboBook(DataSession);
            _initialIsbn = InitialISBN;

            AfterConstruct();
        }

        /// <summary>
        /// Setup order matters: the dialog and grid icons come first, AssignSession runs before
        /// RegisterEvents so that the controls have their session before change events are wired,
        /// and the saved grid layouts are applied to grids that already have their image columns.
        /// </summary>
        private void AfterConstruct() {
            ObjectsToDispose.Add(_vormerkungsImage);
            ObjectsToDispose.Add(_datei);
            ObjectsToDispose.AddRange(new IDisposable[] { _stichworteImage });

            IntitializeDialog();
            InitializeGridViews();

            txtVorgemerktAn.EnabledChanged += txtVorgemerktAn_EnabledChanged;

            AssignSession();
            RegisterEvents();
            RestoreGridLayouts();

            // Publishing files to the web OPAC is offered only when the configured customer code
            // equals this one fixed value. With an empty or missing code it is turned off.
            dateiControl1.PublishInWebOpacAvailable = !String.IsNullOrEmpty(Singleton.Manager.Settings.CustomerCode)
                && Singleton.Manager.Settings.CustomerCode == "1136";

            // All four lending and reservation date pickers start at today's date with the time
            // part at midnight.
            verliehenVon.DateTime = verliehenBis.DateTime = vorgemerktVon.DateTime = vorgemerktBis.DateTime = DateTime.Today;

            // The reservations grid can be edited only by users who hold edit rights for Vorgänge.
            gridVormerkungen.OptionsBehavior.Editable = SecurityRights.SecurityRightsManager.HasRightsForVorgaenge(SecurityUserRight.Edit);
        }

        #endregion constructor

        #region Members

        /// <summary>
        /// Creates the filter dialog once and subscribes its callback once, so repeated access
        /// never adds a second handler. The same instance serves both borrower lookups, and its Tag
        /// tells the callback which field to fill.
        /// </summary>
        private Filter.Dialoge.frmComboBoxFilter ComboFilter {
            get {
                if (_comboFilter == null) {
                    _comboFilter = new Filter.Dialoge.frmComboBoxFilter();
                    _comboFilter.OnGetObjects += comboFilter_OnGetObjects;
                }
                return _comboFilter;
            }
        }

        public bool CloseDialogAfterSave { get; set; }

        /// <summary>
        /// Pending lending state for this book. It is null until CreateAusleiheCache runs, and
        /// ValidateNeededControls treats a missing cache as invalid while the lent checkbox is
        /// checked.
        /// </summary>
        private AusleihCache AusleiheCache {
            get;
            set;
        }

        private MediaDataSearchObject SearchProvider {
            get;
            set;
        }


        public Helper.InitialDisplayData InitialDisplayData { get; set; }

        /// <summary>
        /// While this is true, chkVerliehen_CheckedChanged returns at once, so the checkbox can be
        /// set in code without triggering lending logic.
        /// </summary>
        private bool DisableVerliehenCheckBoxChange {
            get;
            set;
        }

        #endregion Members

        #region Overrides

        /// <summary>
        /// Initialisierung der Gridview's
        /// </summary>
        private void InitializeGridViews() {
            // The medium list icons go into the shared ImageCollection before the four grids
            // receive their image columns bound to the Symbol field.
            GridIconsHelper.AddMedienlistIcons(ImageCollection);

            GridHelper.AddImageColumn(gridExemplare, gridControlExemplare, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridBuchbaender, gridControlBuchbaender, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridVormerkungen, gridControlVormerkungen, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridHistory, gridControlHistory, "", "Symbol", 0, 25, " ");
        }

        /// <summary>
        /// Setzt die Session für alle betreffenden Usercontrols fest.
        /// </summary>
        private void AssignSession() {
            // All four edit controls share the form's DataSession, so the objects they load live
            // in the same session as _dataSource.
            Grunddaten.SessionObject = DataSession;
            Systemfelder.SessionObject = DataSession;
            Benutzerfelder.SessionObject = DataSession;
            Erweitert.SessionObject = DataSession;
        }

        /// <summary>
        /// Registriert alle tangierten Events.
        /// </summary>
        private void RegisterEvents() {
            // Changes in any of the four edit controls go to one handler that sets the form's
            // DataChanged flag.
            Grunddaten.OnDataChanged += editControlGrunddaten1_OnDataChanged;
            Systemfelder.OnDataChanged += editControlGrunddaten1_OnDataChanged;
            Benutzerfelder.OnDataChanged += editControlGrunddaten1_OnDataChanged;
            Erweitert.OnDataChanged += editControlGrunddaten1_OnDataChanged;
            Grunddaten.OnStartIsbnDataSearch += Grunddaten_OnStartIsbnDataSearch;
        }

        /// <summary>
        /// Stellt die letzen Layouts der Grids wieder her.
        /// </summary>
        private void RestoreGridLayouts() {
            // Layout keys are the form's Name plus a fixed suffix, such as "<Name>.Exemplare".
            // SaveGridLayouts must use the same keys, or saved layouts are never found again.
            DockLayoutHelper.RestoreGridLayout(Singleton.Manager.UserId, String.Format("{0}.Exemplare", Name), gridExemplare);
            DockLayoutHelper.RestoreGridLayout(Singleton.Manager.UserId, String.Format("{0}.Buchband", Name), gridBuchbaender);
            DockLayoutHelper.RestoreGridLayout(Singleton.Manager.UserId, String.Format("{0}.Historie", Name), gridHistory);
            DockLayoutHelper.RestoreGridLayout(Singleton.Manager.UserId, String.Format("{0}.Vormerkungen", Name), gridVormerkungen);
            dateiControl1.RestoreLayout(String.Format("{0}.Dateien", Name));
        }

        /// <summary>
        /// Counterpart of RestoreGridLayouts; each key here has to match the key used when
        /// restoring.
        /// </summary>
        private void SaveGridLayouts() {
            DockLayoutHelper.SaveGridLayout(Singleton.Manager.UserId, String.Format("{0}.Exemplare", Name), gridExemplare);
            DockLayoutHelper.SaveGridLayout(Singleton.Manager.UserId, String.Format("{0}.Buchband", Name), gridBuchbaender);
            DockLayoutHelper.SaveGridLayout(Singleton.Manager.UserId, String.Format("{0}.Historie", Name), gridHistory);
            DockLayoutHelper.SaveGridLayout(Singleton.Manager.UserId, String.Format("{0}.Vormerkungen", Name), gridVormerkungen);
            dateiControl1.SaveLayout(String.Format("{0}.Dateien", Name));
        }



        /// <summary>
        /// Startet die Suche nach Daten im Internet.
        /// </summary>
        private void Grunddaten_OnStartIsbnDataSearch(object sender, EventArgs e) {
            StartInternetsuche();
        }

        /// <summary>
        /// Wenn sich in einem UserControl Daten geändert haben, so ist das Flag vom Form ebenfalls zu setzen.
        /// </summary>
        void editControlGrunddaten1_OnDataChanged(object sender, EventArgs e) {
            DataChanged = true;
        }

        #endregion Overrides

        #region Helpers

        /// <summary>
        /// Initialisiert die Felder im Dialog
        /// </summary>
        public void IntitializeDialog() {
            // For this one customer code, the book captions are replaced with the device labels in
            // SetFieldsTortaRa before the rest of the dialog is set up.
            if(Singleton.Manager.Settings.CustomerCode == "TortaRa") {
                SetFieldsTortaRa();
            }

            // The using block disposes the source cover image once the resized version has been
            // passed to picCover.
            using(Image cover = Modules.Api.DynamicBookCover) {
                picCover.SetImage(ImageTools.ImageResizing(cover, picCover.Width, picCover.Height, true, true, true));
            }

            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            System.Drawing.Color color = Color.Transparent;

            // Images are appended in this order, so their indexes in imgAusleihStatus follow this
            // sequence starting at 0.
            imgAusleihStatus.Images.Add(IconsMedientyp.ausleihe_nichtverliehen, color);
            imgAusleihStatus.Images.Add(IconsMedientyp.ausleihe_abgeschlossen, color);
            imgAusleihStatus.Images.Add(IconsMedientyp.ausleihe_normal, color);
            imgAusleihStatus.Images.Add(IconsMedientyp.ausleihe_ueberfaellig, color);
            imgAusleihStatus.Images.Add(IconsMedientyp.ausleihe_stufe1, color);
            imgAusleihStatus.Images.Add(IconsMedientyp.ausleihe_stufe2, color);
            imgAusleihStatus.Images.Add(IconsMedientyp.ausleihe_stufe3, color);
            imgAusleihStatus.Images.Add(IconsMedientyp.ausleihe_nichtverliehen, color);
            imgTreeStichworte.Images.Add(Symbole.Schlagwort, Color.Transparent);
        }

        /// <summary>
        /// Renames the form title, field labels and checkboxes so the same dialog can be used for
        /// devices instead of books; no data binding is changed.
        /// </summary>
        public void SetFieldsTortaRa() {
            this.Text = "Gerät bearbeiten";
            Grunddaten.LabelTextTitel = "Titel:";
            Grunddaten.LabelTextAutor = "Modell:";
            Grunddaten.LabelTextVerlag = "Hersteller:";
            Grunddaten.LabelTextBereich = "Stud.-Bereich:";
            Grunddaten.LabelTextPublikationsort = "XXX:";
            Grunddaten.LabelTextStandort = "Standort:";
            Grunddaten.LabelTextIsbn = "XXX:";
            Grunddaten.LabelTextUntertitel = "Händler:";
            Grunddaten.LabelTextJahr = "Kaufdatum:";
            Grunddaten.LabelTextPreis = "Kaufpreis:";
            Grunddaten.LabelTextAuflage = "Seriennummer:";
            Grunddaten.LabelTextSeiten = "Herkunft:";
            Grunddaten.LabelTextSignatur = "Versicherung:";
            Systemfelder.LabelTextReihe = "Aufnahmemedium:";
            chkMediumGesperrt.Text = "Gerät gesperrt";
            Erweitert.LabelTextNeu = "Gerät Neu";
            Erweitert.LabelTextBeschädigt = "Gerät beschädigt";
            Erweitert.LabelTextGelesen = "Überprüft";
        }

        /// <summary>
        /// Reagiert auf Tastendruck.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            // base.OnKeyDown is not called, so KeyDown subscribers are not raised through this
            // override. The event counts as handled whenever KeyHandler returns true.
            e.Handled = KeyHandler(e.KeyCode);
        }

        /// <summary>
        /// The default return date comes from the lending rules for the currently selected media
        /// type, counted from the current time.
        /// </summary>
        private DateTime GetDefaultAusleihDauer() {
            using(Ausleihe ausleihhelper = new Ausleihe(Grunddaten.MedientypValue)) {
                DateTime date = ausleihhelper.CalculateAusleihdauer(Grunddaten.MedientypValue, DateTime.Now);
                return date;
            }
        }

        /// <summary>
        /// Ausleihe umschalten!
        /// </summary>
        private void chkVerliehen_CheckedChanged(object sender, EventArgs e) {
            // Lets code change the checkbox without running the lending logic below.
            if(DisableVerliehenCheckBoxChange) {
                return;
            }

            // AusleiheCache muss vorhanden sein
            AusleiheCache.Verliehen = chkVerliehen.Checked;

            // The medium's status is checked only when a new loan is being started, not when an
            // existing loan is shown or returned.
            if(AusleiheCache.NeuVerliehen) {
                AusleihHelperErrorResults Result;
                using(var ausleihHelper = new Ausleihe(_dataSource)) {
                    // The medium is checked against the locked, not lendable, lost, sold and
                    // disposed flags. The last argument is true only when the book is marked as
                    // lent and still has a history entry that is not completed.
                    Result = ausleihHelper.PruefeAusleiheStatusMedium(
                            chkMediumGesperrt.Checked,
                            Erweitert.NichtAusleihbar,
                            Erweitert.Verlust,
                            _dataSource.Verkauft,
                            chkAbgang.Checked,
                            _dataSource.Verliehen && _dataSource.Historie.Where(h => !h.Abgeschlossen).Any());
                }

                // When the check fails, the borrower currently in the text box is resolved only so
                // the error message can name them. The cache is reset before the checkbox so that
                // both agree when the checkbox change raises this handler again.
                if(Result != AusleihHelperErrorResults.OK) {
                    dboLeiher dboLeiher = null;
                    txtVerliehenAn.IsTagObjectValid(DataSession, ref dboLeiher);
                    AusleihHelper.ThrowAusleihError(Result, this, dboLeiher, _dataSource);

                    AusleiheCache.Verliehen = false;
                    chkVerliehen.Checked = false;
                    return;
                }
            }

            // Starting a new loan enables the long-term loan option and pre-fills the return date.
            // Any checked state then moves the focus to the borrower field, ready for input.
            if(chkVerliehen.Checked) {
                if(AusleiheCache.NeuVerliehen) {
                    chkDauerleihgabe.Enabled = true;
                    verliehenBis.EditValue = GetDefaultAusleihDauer();
                }
                txtVerliehenAn.Focus();
                txtVerliehenAn.SelectAll();
            }
            else {
                // Unchecking a loan that was already stored and has been returned completes it,
                // while unchecking a loan that is still new cancels it.
                if(AusleiheCache.Zurueckgegeben && !AusleiheCache.NeuVerliehen) {
                    AusleihVorgangAbschliessen();
                }
                else if(AusleiheCache.NeuVerliehen) {
                    AusleihVorgangAbbrechen();
                }
            }
            // Every path that does not return early ends by refreshing which lending fields are
            // locked.
            UpdateFieldLockAusleihe();
        }

        /// <summary>
        /// Clears the borrower and resets the dates, then builds a new cache from the cleared
        /// controls. The cache has to be rebuilt last so it reflects the reset values.
        /// </summary>
        private void AusleihVorgangAbbrechen() {
            SetVerliehenAnToLeiher(null);
            chkDauerleihgabe.Checked = false;
            verliehenVon.DateTime = DateTime.Now;
            verliehenBis.EditValue = GetDefaultAusleihDauer();
            CreateAusleiheCache(_dataSource);
        }

        /// <summary>
        /// On Yes, clears the borrower, stamps the inventory date, resets the dates and saves. On
        /// No, clears the locked and disposal flags and sets the lent checkbox back to checked,
        /// which raises the checkbox handler again.
        /// </summary>
        private void AusleihVorgangAbschliessen() {
            if(VeldaLinMessageBox.Show("Der Verleih-Vorgang wird abgeschlossen. Fortfahren?",
                "Vorgang abschließen?",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                SetVerliehenAnToLeiher(null);
                chkDauerleihgabe.Checked = false;
                dateZuletztInventarisiert.DateTime = DateTime.Now;
                verliehenVon.DateTime = DateTime.Now;
                verliehenBis.EditValue = GetDefaultAusleihDauer();
                if(SaveData() == false) {
                    return;
                }
            }
            else {
                chkMediumGesperrt.Checked = false;
                chkAbgang.Checked = false;
                chkVerliehen.Checked = true;
            }
        }

        /// <summary>
        /// Takes its whole state from the current controls. verliehenBis.EditValue must hold a
        /// DateTime, and txtVerliehenAn.Tag must be null or an int borrower key; an unknown key
        /// gives a null borrower.
        /// </summary>
        private void CreateAusleiheCache(dboBook buch) {
            AusleiheCache = new AusleihCache(
                buch: buch,
                verliehenVon.DateTime.Date,
                (DateTime)verliehenBis.EditValue,
                chkDauerleihgabe.Checked,
                chkVerliehen.Checked,
                txtVerliehenAn.Tag != null ? DataSession.GetObjectByKey<dboLeiher>((int)txtVerliehenAn.Tag) : null);
        }

        /// <summary>
        /// Keeps the text, the Tag (which holds the borrower ID) and AusleiheCache.Leiher in step.
        /// Both branches write to the cache, so it must already exist.
        /// </summary>
        private void SetVerliehenAnToLeiher(dboLeiher leiher) {
            if(leiher != null) {
                txtVerliehenAn.Text = leiher.ToString();
                txtVerliehenAn.Tag = leiher.ID;
                AusleiheCache.Leiher = leiher;
            }
            else {
                txtVerliehenAn.Text = "";
                txtVerliehenAn.Tag = AusleiheCache.Leiher = null;
            }
            UpdateFieldLockAusleihe();
            txtVerliehenAn.Revalidate();      // Validation am Control auslösen
        }

        /// <summary>
        /// Reservation counterpart of SetVerliehenAnToLeiher. It keeps only the text and the Tag in
        /// step, because reservations have no cache.
        /// </summary>
        private void SetVorgemerktAnToLeiher(dboLeiher leiher) {
            if(leiher != null) {
                txtVorgemerktAn.Text = leiher.ToString();
                txtVorgemerktAn.Tag = leiher.ID;
            }
            else {
                txtVorgemerktAn.Text = "";
                txtVorgemerktAn.Tag = null;
            }
            txtVorgemerktAn.Revalidate();      // Validation am Control auslösen
        }

        /// <summary>
        /// When auto-save on close is turned on, a failed SaveData keeps the dialog open so no
        /// edits are lost.
        /// </summary>
        void cmdClose_Click(object sender, EventArgs e) {
            if(Singleton.Manager.Settings.MedienDialogAutoSaveOnClose) {
                if(SaveData()) {
                    Close();
                }
            }
            else {
                Close();
            }
        }

        /// <summary>
        /// Ereignis: Prüfung, ob Leiher vorhanden ist und Suche nach diesem eneut starten.
        /// </summary>
        private void comboFilter_OnGetObjects(object sender, Filter.Dialoge.getObjectEventArgs e) {
            // Acts only on a non-empty result and uses just its first entry, attached to this
            // form's session. Text change events are suppressed while the field is written back,
            // and the dialog takes the focus again in every case.
            if(e.List != null && e.List.Count > 0) {
                DisableTextChangedEvents = true;

                if(e.FilterType == Filter.Klassen.ComboFilterDialogType.Leiher) {
                    if(ComboFilter.Tag != null) {
                        dboLeiher leiher = DataLayer.EnsureSession(e.List[0] as dboLeiher, DataSession);
                        if(leiher != null) {
                            // The Tag set by the caller chooses the target field: "CheckLeiher"
                            // fills the lending field, and any other value fills the reservation
                            // field.
                            if(ComboFilter.Tag.ToString() == "CheckLeiher") {
                                SetVerliehenAnToLeiher(leiher);
                                ValidateLeiher();
                                txtVerliehenAn.Revalidate();
                            }
                            else {
                                SetVorgemerktAnToLeiher(leiher);
                                ValidateLeiherVormerkung();
                                txtVorgemerktAn.Revalidate();
                            }
                        }
                    }
                }
                DataChanged = true;
                DisableTextChangedEvents = false;
            }
            Focus();
        }

        private void SearchOrInsertLeiher(bool onlyCreate = false) {
            // Does nothing when the session is gone or disconnected, or when the field is empty.
            if(SessionDisposed || DataSession == null || !DataSession.IsConnected || String.IsNullOrEmpty(txtVerliehenAn.Text)) {
                return;
            }

            // A non-null Tag means the borrower has already been resolved, so no new lookup is
            // made.
            if(txtVerliehenAn.Tag == null) {
                dboLeiher leiher = DataLayer.SearchLeiherByName(txtVerliehenAn.Text, onlyCreate, DataSession);

                if(leiher != null) {
                    // A locked borrower is cleared before the error is shown. ValidateLeiher then
                    // finds a null Tag and does nothing.
                    if(!leiher.Gesperrt) {
                        SetVerliehenAnToLeiher(leiher);
                    }
                    else {
                        SetVerliehenAnToLeiher(null);
                        AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.LeiherGesperrt, this, leiher, _dataSource);
                    }
                    ValidateLeiher();
                }
                else {
                    //Filter anzeigen
                    ComboFilter.Top = groupVerliehen.PointToScreen(txtVerliehenAn.Location).Y;
                    ComboFilter.Left = groupVerliehen.PointToScreen(txtVerliehenAn.Location).X;
                    // The filter dialog is placed at the text box's screen position. Its Tag
                    // routes the selection back to the lending field in comboFilter_OnGetObjects.
                    ComboFilter.Tag = "CheckLeiher";
                    ComboFilter.ShowDialog(Filter.Klassen.ComboFilterDialogType.Leiher, txtVerliehenAn.Text, this);
                }
            }
        }

        /// <summary>
        /// Reservation counterpart of SearchOrInsertLeiher; here a direct match is not followed by
        /// a validation call.
        /// </summary>
        private void SearchOrInsertLeiherVormerkung(bool onlyCreate = false) {
            if(SessionDisposed || DataSession == null || !DataSession.IsConnected || String.IsNullOrEmpty(txtVorgemerktAn.Text)) {
                return;
            }

            if(txtVorgemerktAn.Tag == null) {
                dboLeiher leiher = DataLayer.SearchLeiherByName(txtVorgemerktAn.Text, onlyCreate, DataSession);

                if(leiher != null) {
                    if(!leiher.Gesperrt) {
                        SetVorgemerktAnToLeiher(leiher);
                    }
                    else {
                        SetVorgemerktAnToLeiher(null);
                        AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.LeiherGesperrt, this, leiher, _dataSource);
                    }
                }
                else {
                    //Filter anzeigen
                    ComboFilter.Top = groupVerliehen.PointToScreen(txtVorgemerktAn.Location).Y;
                    ComboFilter.Left = groupVerliehen.PointToScreen(txtVorgemerktAn.Location).X;
                    // Any Tag other than "CheckLeiher" makes the callback fill the reservation
                    // field.
                    ComboFilter.Tag = "CheckVormerkung";
                    ComboFilter.ShowDialog(Filter.Klassen.ComboFilterDialogType.Leiher, txtVorgemerktAn.Text, this);
                }
            }
        }

        /// <summary>
        /// Gültigkeit des ausgewählten Leihers gegen Ausleihbestimmungen prüfen
        /// </summary>
        private void ValidateLeiher() {
            // The previous DataChanged value is kept so that clearing a rejected borrower does not
            // mark the dialog as changed by itself.
            bool oldDataChanged = DataChanged;

            if(txtVerliehenAn.Tag != null) {
                dboLeiher dboLeiher = DataSession.GetObjectByKey<dboLeiher>((int)txtVerliehenAn.Tag);
                using(Ausleihe ausleihhelper = new Ausleihe(dboLeiher)) {
                    if(dboLeiher != null) {
                        // Checks the borrower against the lending rules for this book; the extra
                        // arguments are passed as 0 and nulls.
                        AusleihHelperErrorResults ausleihResult = ausleihhelper.PruefeAusleihwunsch(
                            _dataSource, dboLeiher, 0, null, null
                            );
                        if(ausleihResult != AusleihHelperErrorResults.OK) {
                            AusleihHelper.ThrowAusleihError(ausleihResult, this, dboLeiher, _dataSource);
                            // A LeiherGesperrtVonBis result is shown but keeps the borrower; every
                            // other failure also clears the field.
                            if(ausleihResult != AusleihHelperErrorResults.LeiherGesperrtVonBis) {
                                SetVerliehenAnToLeiher(null);
                                DataChanged = oldDataChanged;
                            }
                        }
                        // The borrower's lending note is shown whenever one exists, even after a
                        // rejection.
                        if(!string.IsNullOrEmpty(dboLeiher.AusleihHinweis)) {
                            // Hinweis ausgeben
                            AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.LeiherAusleihHinweis, this, dboLeiher);
                        }
                    }
                    else {
                        // A Tag whose ID no longer matches a borrower clears the field.
                        SetVerliehenAnToLeiher(null);
                        DataChanged = oldDataChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Gültigkeit des ausgewählten Leihers gegen Ausleihbestimmungen prüfen
        /// </summary>
        private void ValidateLeiherVormerkung() {
            bool oldDataChanged = DataChanged;

            if(txtVorgemerktAn.Tag != null) {
                dboLeiher dboLeiher = DataSession.GetObjectByKey<dboLeiher>((int)txtVorgemerktAn.Tag);
                using(Ausleihe ausleihhelper = new Ausleihe(dboLeiher)) {
                    if(dboLeiher != null) {
                        AusleihHelperErrorResults ausleihResult = ausleihhelper.PruefeAusleihwunsch(
                            _dataSource, dboLeiher, 0, null, null
                            );
                        // Only a locked borrower clears the reservation field; any other failed
                        // result is ignored here.
                        if(ausleihResult != AusleihHelperErrorResults.OK && ausleihResult == AusleihHelperErrorResults.LeiherGesperrt) {
                            SetVorgemerktAnToLeiher(null);
                            AusleihHelper.ThrowAusleihError(ausleihResult, this, dboLeiher, _dataSource);
                            DataChanged = oldDataChanged;
                        }
                    }
                    else {
                        SetVorgemerktAnToLeiher(null);
                        DataChanged = oldDataChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Sammelt die benötigten Fehlermeldungen ein, welche ein Speichern verhindern.
        /// </summary>
        private bool ValidateNeededControls(ref bool hintShowed, bool isFormClosing = false) {
            // Returns false at the first blocking problem. When isFormClosing is true, no messages
            // are shown but the result is unchanged, and hintShowed is set only when a message was
            // actually displayed.
            try {
                if(!Grunddaten.IsInputValid()) { return false; }
                if(!Systemfelder.IsInputValid()) { return false; }

                if(chkVerliehen.Checked) {
                    if(AusleiheCache == null) return false;
                    AusleihHelperErrorResults Result = AusleiheCache.ValidateAusleihe();
                    if(Result != AusleihHelperErrorResults.OK) {
                        if(!isFormClosing) {
                            AusleihHelper.ThrowAusleihError(Result, this, AusleiheCache.Leiher, AusleiheCache.Medium);
                            hintShowed = true;
                        }
                        // LeiherGesperrtVonBis is reported but does not block saving; every other
                        // failed lending check does.
                        if(Result != AusleihHelperErrorResults.LeiherGesperrtVonBis) return false;
                    }
                }

                // A reservation needs a valid borrower entry, a borrower that exists in the
                // session, and a start date no later than the end date. For example, a start on
                // the 10th and an end on the 5th is rejected.
                if(chkVorgemerkt.Checked) {
                    if(txtVorgemerktAn.InputValid) {
                        // The cast relies on InputValid meaning that the Tag holds an int borrower
                        // key.
                        var leiher = DataSession.GetObjectByKey<dboLeiher>((int)txtVorgemerktAn.Tag);
                        if(_dataSource != null && leiher != null) {
                            if(vorgemerktVon.DateTime > vorgemerktBis.DateTime) {
                                if(!isFormClosing) {
                                    AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.ErrorVormerkungVonNachBis, this, leiher, _dataSource);
                                    hintShowed = true;
                                }
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }

                return true;
            }
            catch(Exception ex) {
                // Any exception during validation is logged and counts as invalid input.
                Singleton.Manager.LogError("BookEditDialog", "ValidateNeededControls", ex);
                return false;
            }
        }

        /// <summary>
        /// Callback for loading field definitions; only lists[0] is read. Exactly "Textfield" sets
        /// the extra label in Grunddaten, other names starting with "Textfield" go to the user
        /// fields, Checkbox1 to Checkbox4 set the Erweitert labels, and all other names are
        /// ignored.
        /// </summary>
        private void LoadedZusatzfelder(ICollection[] lists, Exception ex) {
            if(ex == null) {
                try {
                    foreach(dboFieldDefinition fieldDefinition in lists[0]) {
                        // The exact match must be tested before StartsWith, because "Textfield"
                        // itself also starts with "Textfield".
                        if(fieldDefinition.Feldname == "Textfield") {
                            Grunddaten.LabelTextZusatz = string.Format("{0}:", fieldDefinition.Feldtext);
                        }
                        else if(fieldDefinition.Feldname.StartsWith("Textfield")) {
                            // For example, a definition named "Textfield3" with the text "Farbe"
                            // binds to "Textfield3" with the label "Farbe:".
                            Benutzerfelder.BindFieldDefinition(fieldDefinition.Feldname, fieldDefinition.Feldtext + ":");
                        }
                        else {
                            switch(fieldDefinition.Feldname) {
                                case ("Checkbox1"):
                                    Erweitert.LabelBenutzerfeld1 = fieldDefinition.Feldtext;
                                    break;
                                case ("Checkbox2"):
                                    Erweitert.LabelBenutzerfeld2 = fieldDefinition.Feldtext;
                                    break;
                                case ("Checkbox3"):
                                    Erweitert.LabelBenutzerfeld3 = fieldDefinition.Feldtext;
                                    break;
                                case ("Checkbox4"):
                                    Erweitert.LabelBenutzerfeld4 = fieldDefinition.Feldtext;
                                    break;
                            }
                        }
                    }
                }
                catch(ObjectDisposedException ode) {
                    // An ObjectDisposedException while binding is logged as a warning, and the
                    // remaining definitions are skipped.
                    Singleton.Manager.LogWarning("BookEditDialog", "LoadedZusatzfelder", ode);
                }
            }
            else {
                // A load error is logged, and the labels keep their current text.
                Singleton.Manager.LogError("BookEditDialog", "LoadedZusatzfelder", ex);
            }
        }
        #endregion Helpers

    }
}
