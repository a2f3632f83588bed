/*
 * Shows and edits one dboLeiher record, loaded by key or newly created in the form's DataSession.
 * Both constructors funnel into AfterConstruct, which sets up the grids, adjusts fields for the
 * configured customer, shows or hides the free-field buttons and builds the receipt report menu.
 * The lazily created filter dialog calls back into FilterDialogOnOnGetObjects, which either links
 * the chosen groups to this Leiher or stores a lending-rights level. RefreshGrids filters by the
 * Leiher's ID and refreshes only the grid on the currently selected tab, marshalled through
 * SafeInvokeContext.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.BaseLib.ErrorHandling;
using DevExpress.Xpo.DB.Exceptions;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Verwaltung.Leiher
{
    internal partial class frmEditLeiher : VeldaLinBaseForm {

        /// <summary>
        /// Created once per form; its Freifeld1 to Freifeld4 flags decide in AfterConstruct whether
        /// the first button of each of the four Zusatz input fields is visible.
        /// </summary>
        private readonly VeldaLin.Modules.Globals.LeiherFreifelderDropDownSettings settings = new VeldaLin.Modules.Globals.LeiherFreifelderDropDownSettings();

        /// <summary>
        /// The record being edited; its ID is the key for every grid filter in RefreshGrids and for
        /// the group links created in FilterDialogOnOnGetObjects.
        /// </summary>
        private dboLeiher _dataSource;
        private bool _beitragFaellig;
        /// <summary>
        /// Backing field for FilterDialog; stays null until the property is first read.
        /// </summary>
        frmComboBoxFilter _filterDialog;

        /// <summary>
        /// Only an ID above zero triggers a lookup, and a missing record also yields a new unsaved
        /// object in the same session, so for example 0 or an unknown 17 both open an empty Leiher.
        /// </summary>
        public frmEditLeiher(int iLeiherId) {
            InitializeComponent();
            _dataSource = iLeiherId > 0
                ? DataSession.GetObjectByKey<dboLeiher>(iLeiherId) ?? new dboLeiher(DataSession)
                : new dboLeiher(DataSession);

            AfterConstruct();
        }

        /// <summary>
        /// Always starts with a new dboLeiher; the debug log entry is written only on this path.
        /// </summary>
        public frmEditLeiher()
        {
            InitializeComponent();
            Manager.LogDebug("frmEditLeiher", "frmEditLeiher", "Leiherdialog geöffnet");
            _dataSource = new dboLeiher(DataSession);
            AfterConstruct();
        }

        /// <summary>
        /// Shared tail of both constructors, run after InitializeComponent so every designer
        /// control it touches already exists.
        /// </summary>
        private void AfterConstruct()
        {
            InitGrids();
            PrepareCustomersFields();
            // The entry date picker starts at the current time on both constructor paths.
            dateEintritt.DateTime = DateTime.Now;
            cmdMehrfach.Visible = !IsLite;
            // Each line assumes the input field has at least one button at index 0.
            inputFieldZusatz1.Properties.Buttons[0].Visible = settings.Freifeld1;
            inputFieldZusatz2.Properties.Buttons[0].Visible = settings.Freifeld2;
            inputFieldZusatz3.Properties.Buttons[0].Visible = settings.Freifeld3;
            inputFieldZusatz4.Properties.Buttons[0].Visible = settings.Freifeld4;

            LoadTemplates();
        }
        
        /// <summary>
        /// Fills the receipt context menu with one entry per .repx file in the receipt folder; if
        /// the folder does not exist, the menu is left exactly as the designer built it.
        /// </summary>
        private void LoadTemplates()
        {
            //Reporte in Menü einladen
            if (Directory.Exists(Manager.Settings.BasePathQuittungen)) {
                DirectoryInfo dir = new DirectoryInfo(Manager.Settings.BasePathQuittungen);

                // Clearing before adding keeps the menu from holding the same report twice if this
                // runs again.
                ctxButtonReporteQuittung.ItemLinks.Clear();
                FileInfo[] files = dir.GetFiles("*.repx");

                BarButtonItem element;
                foreach (FileInfo file in files) {
                    element = new BarButtonItem
                    {
                        Glyph = ctxButtonReporteQuittung.Glyph,
                        Tag = file,
                        Caption = file.Name,
                        GroupIndex = 1
                    };
                    // The FileInfo stored in Tag is read back at click time, so each entry prints
                    // its own file through PrintQuittung using the full path.
                    element.ItemClick += (sender2, e) => {
                        BarButtonItem menu2 = e.Item as BarButtonItem;
                        if (menu2 != null) {
                            string reportfile = ((FileInfo)menu2.Tag).FullName;
                            PrintQuittung(reportfile);
                        }
                    };

                    ctxButtonReporteQuittung.ItemLinks.Add(element);
                }
            }
        }



        /// <summary>
        /// Symbol images for fee entries; they are registered in ObjectsToDispose by InitGrids.
        /// </summary>
        private readonly Image _gebuehrPlus = Symbole.GebuehrenPlus;
        private readonly Image _gebuehrMinus = Symbole.GebuehrenMinus;

        /// <summary>
        /// Creates the dialog on first access and subscribes the callback only then, so the handler
        /// is attached once however often the property is read.
        /// </summary>
        public frmComboBoxFilter FilterDialog {
            get
            {
                if (_filterDialog != null)
                    return _filterDialog;
                
                _filterDialog = new frmComboBoxFilter();
                _filterDialog.OnGetObjects += FilterDialogOnOnGetObjects;
                return _filterDialog;
            }
        }

        #region Init-Funktionen

        /// <summary>
        /// Adds a 25-pixel image column bound to Symbol to the four grids, then restores each
        /// grid's saved layout for the current user.
        /// </summary>
        private void InitGrids()
        {
            //Icons für die Linklist laden
            GridIconsHelper.AddMedienlistIcons(ImageCollection);

            GridHelper.AddImageColumn(gridVorgaenge, gridControlVorgaenge, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridVormerkungen, gridControlVormerkungen, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridGebühren, gridControlGebühren, "", "Symbol", 0, 25, " ");
            GridHelper.AddImageColumn(gridLeiherGruppen, gridControlLeiherGruppe, "", "Symbol", 0, 25, " ");

            // Field initializers run before the constructor body, so _leihergruppenImage, although
            // declared further down, is already set when it is registered here.
            ObjectsToDispose.AddRange(new IDisposable[] { this._gebuehrPlus, this._gebuehrMinus, this._leihergruppenImage });

            // Layout keys are the form's Name plus a suffix, so with the name frmEditLeiher the
            // history grid uses frmEditLeiher.Historie.
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, Name + ".Historie", gridVorgaenge, "");
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, Name + ".Vormerkungen", gridVormerkungen, "");
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, Name + ".Gebuehren", gridGebühren, "");
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, Name + ".Leihergruppen", gridLeiherGruppen, "");

        }

        /// <summary>
        /// Adapts labels and visibility to the configured customer code; any other code keeps the
        /// designer layout.
        /// </summary>
        void PrepareCustomersFields() {
            switch (Manager.Settings.CustomerCode)
            {
                case "TortaRa":
                    lblKlasse.Text = "Studiengang:";
                    break;
                // This customer hides the address, birthday, class and phone fields, relabels
                // street and city, and hides four tab pages.
                case "SynoTia":
                {
                    lblLand.Visible = false;
                    lblBundesland.Visible = false;
                    txtBundesland.Visible = false;
                    txtLand.Visible = false;
                    lblPlz.Visible = false;
                    txtPLZ.Visible = false;
                    lblGeburtstag.Visible = false;
                    lblKlasse.Visible = false;
                    txtKlasse.Visible = false;
                    dateGeburtstag.Visible = false;
                    lblTelefon.Visible = false;
                    txtTelefon.Visible = false;
                    lblStraße.Text = "Haftraum:";
                    lblOrt.Text = "Abteilung:";
                    tabZusatzfelder.PageVisible = false;
                    tabGebuehren.PageVisible = false;
                    tabEinstellungen.PageVisible = false;
                    tabNotiz.PageVisible = false;
                    break;
                }
            }
        }
        #endregion

        #region Click-Ereignisse

        /// <summary>
        /// Runs on the UI thread via SafeInvokeContext. For the group filter type it saves one link
        /// per newly chosen group; for any other type it reads only the first list entry as a
        /// lending-rights level.
        /// </summary>
        void FilterDialogOnOnGetObjects(object sender, getObjectEventArgs e)
        {
            this.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(delegate ()
            {
                if (e.FilterType == ComboFilterDialogType.Leihergruppe) {
                    // Groups that already have a link whose Leiher ID matches this record are
                    // skipped, so choosing a group twice does not create a second link. Each new
                    // link is saved immediately.
                    foreach (dboLeihergruppen dataSource in e.List.Cast<dboLeihergruppen>().Where(gruppenId => gruppenId.Leiher.All(n => n.Leiher.ID != _dataSource.ID))) {
                        dboLeihergruppenLeiher leihergruppenLeiher = new dboLeihergruppenLeiher(DataSession) { Leiher = DataSession.GetObjectByKey<dboLeiher>(_dataSource.ID), Leihergruppe = DataSession.GetObjectByKey<dboLeihergruppen>(dataSource.ID) };
                        leihergruppenLeiher.Save();
                    }

                    // The groups grid is reloaded so the new links appear when that tab is shown.
                    RefreshGrids();
                }
                else
                {
                    txtAusleihrechte.Text = e.List[0].ToString();
                    // The Tag keeps the level's ID, while the text shows its ToString value.
                    txtAusleihrechte.Tag = ((dboAusleihrechteStufe)e.List[0]).ID;
                }
            }));
        }

        private readonly Image _leihergruppenImage = Symbole.Leiher;

        #region RefreshGrids
        /// <summary>
        /// Builds all filters up front but refreshes only the collection for the currently selected
        /// tab, so switching tabs must call this again for the other grids to load.
        /// </summary>
        void RefreshGrids()
        {
            this.SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(delegate ()
            {
                #region Filterkriterien

                CriteriaOperator filterLinkHistory = new BinaryOperator("Leiher.ID", _dataSource.ID, BinaryOperatorType.Equal);
                // Compares the Leiher reference itself with the ID; this filter is used for the
                // groups collection.
                BinaryOperator filterLinklistVormerkung = new BinaryOperator("Leiher", _dataSource.ID);

                CriteriaOperator filterLinklistHistoryOffen = new BinaryOperator("Leiher.ID", _dataSource.ID, BinaryOperatorType.Equal);

                // With the setting on, e.g. ID 5 becomes Leiher.ID = 5 AND Abgeschlossen = false,
                // so only open loans are listed.
                if (Manager.Settings.HideFinishedAusleihen)
                    filterLinklistHistoryOffen = CriteriaOperator.And(filterLinklistHistoryOffen, new BinaryOperator("Abgeschlossen", false, BinaryOperatorType.Equal));

                #endregion

                if (mainTab.SelectedTabPage == tabGruppen)
                {
                    try {
                        // The fixed criteria are reassigned only when their string form differs;
                        // the same pattern is used for each tab below.
                        if (leiherGruppenCollection.FixedFilterString != filterLinklistVormerkung.ToString()) {
                            leiherGruppenCollection.FixedFilterCriteria = filterLinklistVormerkung;
                        }
                        GridHelper.RefreshServerSideGrid(gridLeiherGruppen, leiherGruppenCollection);
                    } catch (Exception ex) {
                        // The error is reported through ErrorHandler and not rethrown, so the form
                        // stays open with the grid's previous contents.
                        ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Laden der Leihergruppen", true, "&OK", "Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.\n");                        
                    }
                }

                if (mainTab.SelectedTabPage == tabDateien)
                {
                    // The files tab has its own control, which reloads its list itself.
                    dateiControl1.UpdateList();
                }

                // Reservations are filtered by Leiher.ID without an open-only condition.
                if (mainTab.SelectedTabPage == tabVormerkungen) {
                    try {
                        if (vormerkungenCollection.FixedFilterString != filterLinkHistory.ToString())
                        {
                            vormerkungenCollection.FixedFilterCriteria = filterLinkHistory;
                        }
                        GridHelper.RefreshServerSideGrid(gridVormerkungen, vormerkungenCollection);
                    } catch (Exception ex) {
                        ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Laden der Vormerkungen", true, "&OK", "Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.\n");                        
                    }
                }

                // Loans use the filter that may carry the open-only condition from the setting
                // above.
                if (mainTab.SelectedTabPage == tabAusleihen) {
                    try {
                        if (historieCollection.FixedFilterString != filterLinklistHistoryOffen.ToString())
                        {
                            historieCollection.FixedFilterCriteria = filterLinklistHistoryOffen;
                        }
						GridHelper.RefreshServerSideGrid(gridVorgaenge, historieCollection);
                    } catch (Exception ex) {
                        ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Laden der Ausleihen", true, "&OK", "Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.\n");                        
                    }
                }

                // Fees share the plain Leiher.ID filter with the reservations tab.
                if (mainTab.SelectedTabPage == tabGebuehren) {
                    try {
                        if (gebührenCollection.FixedFilterString != filterLinkHistory.ToString())
                        {
                            gebührenCollection.FixedFilterCriteria = filterLinkHistory;
                        }
                        GridHelper.RefreshServerSideGrid(gridGebühren, gebührenCollection);
                    } catch (Exception ex) {
                        ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Laden der Gebühreneinträge", true, "&OK", "Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.\n");                        
                    }
                }
            }));
        }
        #endregion
        #endregion
    }

}
