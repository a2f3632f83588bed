/*
 * Loads a book record into the edit dialog and keeps its dependent views and cover picture in step
 * with it. DisplayData fills defaults for new records and pushes the record into the sub-panels
 * and fields. It then calls DisplayAusleihe and DisplayNextVormerkung for the loan and reservation
 * state, RefreshGrids for the related lists and LoadImage for the cover. The cover is either shown
 * from the image cache through LoadImageFromDatabase or downloaded by an ImageLoader, whose
 * ProgressChanged callback calls LoadImage again once a valid image arrives. The flags
 * _isLoadingImage, DisableDataChangedEvent and DisableVerliehenCheckBoxChange are shared state
 * that suppress events or repeated work while the code sets controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Modules;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.ImageTools;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Layout;

namespace VeldaLin.Verwaltung.Medien.Dialoge {
    internal partial class BookEditDialog : VeldaLinBaseForm {
        #region Datenanzeige

        /// <summary>
        /// Displays the current data on the form.
        /// </summary>
        private void DisplayData() {
            // The first button of the ID box is enabled only for a record with a positive database
            // ID.
            txtID.Properties.Buttons[0].Enabled = _dataSource != null && _dataSource.ID > 0;
            //Letzte geöffnete Medien hinzufügen
            if (_dataSource.ID > 0) {
                // Adds the medium to the recently opened list only once; an ID already in the list
                // is neither moved nor added again.
                if (!Manager.Settings.LetzteGeöffneteMedien.Contains(_dataSource.ID)) {
                    //Liste auf Maximal 10 kürzen
                    if (Manager.Settings.LetzteGeöffneteMedien.Count > 10) {
                        // The oldest entry sits at index 0 and is dropped only when more than ten
                        // are stored, so the list grows to eleven and then stays there: with
                        // eleven entries one is removed and the new ID added, giving eleven again.
                        Manager.Settings.LetzteGeöffneteMedien.RemoveAt(0);
                    }
                    Manager.Settings.LetzteGeöffneteMedien.Add(_dataSource.ID);
                }
            } else {
                // For a record without a positive ID, any pre-filled data is copied in, with
                // author and publisher looked up by name in the record's own session.
                if (InitialDisplayData != null) {
                    _dataSource.Autor = DataLayer.SearchAutorByName(InitialDisplayData.Autor, _dataSource.Session, true);
                    _dataSource.Verlag = DataLayer.SearchVerlagByName(InitialDisplayData.Verlag, _dataSource.Session, true);
                    _dataSource.ISBN = InitialDisplayData.ISBN;
                    _dataSource.Titel = InitialDisplayData.Titel;
                }

                //Standort auf Standort des aktuellen Mitarbeiters setzen, falls vorhanden
                if (Manager.CurrentUser != null && Manager.CurrentUser.Standort != null) _dataSource.Standort = DataLayer.SearchStandortByName(Manager.CurrentUser.Standort.Name, _dataSource.Session, true);
                // New records always get the acquisition source set to manual entry and the
                // acquisition date set to now; a location is taken from the current user only if
                // that user has one.
                _dataSource.Bezugsquelle = "Manuelle Eingabe";
                _dataSource.ZugangAm = DateTime.Now;
            }
            Manager.LogDebug("BookEditDialog", "DisplayData", "Mediendaten (ID = {0}) werden angezeigt", _dataSource.ID);

            //Falls nicht vorhanden, kein Standort eingelesen wurde
            if (_dataSource.Standort == null) {
                // When no location is set yet, the last used location is taken only if one is
                // stored and the setting to insert last used entries is on; otherwise the
                // placeholder name is searched. The Bereich below follows the same rule.
                _dataSource.Standort = DataLayer.SearchStandortByName(string.IsNullOrEmpty(Manager.Settings.LastUsedStandort) || !Manager.Settings.AutoInsertLastUsedDefaultEntries ? "keine Angabe" : Manager.Settings.LastUsedStandort, DataSession, true);
            }

            //Falls nicht vorhanden ist, Bereich oder Mediengruppe auf keine Angabe setzen
            if (_dataSource.Bereich == null) {
                _dataSource.Bereich = DataLayer.SearchBereichByName(string.IsNullOrEmpty(Manager.Settings.LastUsedBereich) || !Manager.Settings.AutoInsertLastUsedDefaultEntries ? "keine Angabe" : Manager.Settings.LastUsedBereich, DataSession, true);
            }
            if (_dataSource.Medientyp == null) {
                // The media type uses the last used type only when no default type is configured
                // or the default is Buch, compared case-insensitively; any other configured
                // default is used as is, ignoring the last used one.
                if (string.IsNullOrEmpty(Manager.Settings.DefaultMedientyp) || Manager.Settings.DefaultMedientyp.Equals("Buch", StringComparison.InvariantCultureIgnoreCase))
                    _dataSource.Medientyp = DataLayer.SearchMedientypByName(string.IsNullOrEmpty(Manager.Settings.LastUsedMedientyp) || !Manager.Settings.AutoInsertLastUsedDefaultEntries ? "Buch" : Manager.Settings.LastUsedMedientyp, DataSession, true);
                else _dataSource.Medientyp = DataLayer.SearchMedientypByName(Manager.Settings.DefaultMedientyp, DataSession, true);
            }
            // Author and publisher fall back to the placeholder entry, so the panels below are not
            // given a null author or publisher by this method.
            if (_dataSource.Autor == null) {
                _dataSource.Autor = DataLayer.SearchAutorByName("keine Angabe", DataSession, true);
            }
            if (_dataSource.Verlag == null) {
                _dataSource.Verlag = DataLayer.SearchVerlagByName("keine Angabe", DataSession, true);
            }

            //Grunddaten anzeigen
            DisableDataChangedEvent = true;
            // DisableDataChangedEvent is set before the panels are filled and cleared near the
            // end, where DataChanged is also reset to false, so the record starts out unmodified
            // after display.
            Grunddaten.DisplayDataFromBook(_dataSource);

            //Systemfelder anzeigen
            Systemfelder.DisplayDataFromBook(_dataSource);

            //Benutzerfelder anzeigen
            Benutzerfelder.DisplayDataFromBook(_dataSource);

            //Erweitert anzeigen
            Erweitert.DisplayDataFromBook(_dataSource);


            //Copy before
            CreateAusleiheCache(_dataSource);

            //Medientext anzeigen
            txtNotiz.Text = _dataSource.Notiz;
            txtInventarNummer.Text = _dataSource.InventarNummer;
            txtDatenquelle.Text = _dataSource.Datenquelle;
            txtGrundAbgang.Text = _dataSource.Abgangsgrund;

            //Verwaltungseinstellungen anzeigen
            if (_dataSource.ZugangAm > DateTime.MinValue) dateZugang.DateTime = _dataSource.ZugangAm;
            else dateZugang.EditValue = null;
            // Dates equal to DateTime.MinValue count as unset and clear the editor instead of
            // showing the minimum date; the acquisition and inventory dates are handled the same
            // way.
            if (_dataSource.AbgangAm > DateTime.MinValue) dateAbgang.DateTime = _dataSource.AbgangAm;
            else dateAbgang.EditValue = null;
            if (_dataSource.InventarisiertAm > DateTime.MinValue) dateZuletztInventarisiert.DateTime = _dataSource.InventarisiertAm;
            else dateZuletztInventarisiert.EditValue = null;
            txtBezugsquelle.Text = _dataSource.Bezugsquelle;
            txtAusleihhinweis.Text = _dataSource.AusleihHinweis;
            // The CheckedChanged handler is detached while the favourite state is read from the
            // database and reattached afterwards, so restoring the saved state does not run the
            // handler as if the button had been clicked.
            cmdAddFavorite.CheckedChanged -= cmdAddFavorite_CheckedChanged;
            cmdAddFavorite.Checked = CheckFavorite(DataSession);
            cmdAddFavorite.Image = cmdAddFavorite.Checked ? Symbole.Schlagwort : Symbole.SternLeer;
            cmdAddFavorite.CheckedChanged += cmdAddFavorite_CheckedChanged;
            chkMediumGesperrt.Checked = _dataSource.Gesperrt;
            // A blocked medium disables the whole loan group box.
            groupVerliehen.Enabled = !_dataSource.Gesperrt;
            chkAbgang.Checked = _dataSource.Abgang;
            cmdOpenAntolin.Enabled = _dataSource.Antolin;
            txtDonatedBy.Text = _dataSource.ZurVerfügungGestelltVon;
            // Index 0 of the inventory status combo stands for inventoried and index 1 for not
            // inventoried.
            comInventStatus.SelectedIndex = _dataSource.Inventarisiert ? 0 : 1;

            dateiControl1.ShowFilesForMedium(_dataSource);

            ctrlAusleihzahlen1.DisplayData(_dataSource);

            //Ausleih- und Vormerkungsdaten anzeigen
            DisplayAusleihe();
            //Nächste Ausleihe bzw. Vormerkung anzeigen
            DisplayNextVormerkung();

            // Re-enables text-change handling, which is a separate flag from
            // DisableDataChangedEvent; the latter stays set until the end of the method.
            DisableTextChangedEvents = false;

            //Set gridview caption
            gridHistory.ViewCaption = string.Format("Vorgänge für Medium \"{0}\" (ID {1})", _dataSource.Titel, _dataSource.ID);
            // Each related list gets a caption with the title and ID, so every list names the
            // medium it belongs to.
            dateiControl1.GridCaption = string.Format("Dateien für Medium \"{0}\" (ID {1})", _dataSource.Titel, _dataSource.ID);
            gridVormerkungen.ViewCaption = string.Format("Vormerkungen für Medium \"{0}\" (ID {1})", _dataSource.Titel, _dataSource.ID);
            gridExemplare.ViewCaption = string.Format("Exemplare des Medium \"{0}\" (ID {1})", _dataSource.Titel, _dataSource.ID);
            gridBuchbaender.ViewCaption = string.Format("Buchbänder für Medium \"{0}\" (ID {1})", _dataSource.Titel, _dataSource.ID);

            //Refresh Listen
            RefreshGrids(true);

            //Wenn Abgang, darf nichts bearbeitet werden
            if (_dataSource.Abgang) {
                // For a written-off record every direct child control on every tab page is
                // disabled; nested controls are covered through their disabled parent.
                foreach (DevExpress.XtraTab.XtraTabPage page in mainTab.TabPages) {
                    foreach (Control control in page.Controls) {
                        control.Enabled = false;
                    }
                }
            }

            //Check for Ausleihicon
            SetStatusIconAusleihe(_dataSource);
            //Check if Image was already loaded
            if (_tempCoverImage == null) {
                // The cover is loaded only when _tempCoverImage is null, so an image already held
                // there is kept.
                LoadImage();
            }

            //Formattitel anpassen
            DisplayIDInTextBox(false);
            // One specific customer code switches the window title wording from medium to device;
            // in both cases an empty title makes the dialog read as creating a new entry.
            if (Manager.Settings.CustomerCode != "TortaRa") {
                Text = !string.IsNullOrEmpty(_dataSource.Titel) ? string.Format("Medium \"{0}\" bearbeiten", _dataSource.Titel) : "Neues Medium erstellen";
            } else {
                Text = !string.IsNullOrEmpty(_dataSource.Titel) ? string.Format("Gerät \"{0}\" bearbeiten", _dataSource.Titel) : "Neues Gerät erstellen";
            }

            //Falls versucht wurde über ISBN einen Eintrag zu erzeugen
            if (!string.IsNullOrEmpty(_initialIsbn)) {
                // A pending ISBN from the caller is moved into the basic data panel, cleared so it
                // is used only once, and then starts the online search.
                Grunddaten.Isbn = _initialIsbn;
                _initialIsbn = "";
                StartInternetsuche();
            }

            // Only now, after all fields are filled and any ISBN search has started, is change
            // tracking turned back on and the modified flag reset.
            DisableDataChangedEvent = false;
            DataChanged = false;

            // SyncTabSheets refreshes only the selected tab's list, after RefreshGrids(true) above
            // has loaded all of them.
            SyncTabSheets();
            DoUpdateTasks();

            UseWaitCursor = false;
        }

        /// <summary>
        /// Liest die Ausleihinformationen des Mediums aus und zeigt sie an
        /// </summary>
        private void DisplayAusleihe() {

            chkVerliehen.Enabled = true;

            // DisableVerliehenCheckBoxChange stays set for the whole method, so setting
            // chkVerliehen.Checked here is not handled as a user action; it is cleared at the end.
            DisableVerliehenCheckBoxChange = true;
            //Falls das Medium ausgeliehen ist...
            if (_dataSource.Verliehen && _dataSource.Historie.Any(h => !h.Abgeschlossen)) {
                // The first history entry that is not closed is taken as the current loan; the Any
                // check above ensures First finds one.
                dboHistory currentAusleihe = _dataSource.Historie.First(h => !h.Abgeschlossen);
                dboLeiher aLeiher = currentAusleihe.Leiher;

                // If the open entry has no borrower, none of the loan controls are changed, so
                // they keep their previous values.
                if (aLeiher != null) {
                    //Werte aktualisieren
                    currentAusleihe.Reload();
                    // Both the loan entry and the borrower are reloaded from the database before
                    // display, so values changed elsewhere are shown.
                    aLeiher.Reload();


                    //ausgeliehen bis (Darf nur beim Dauerleihgaben deaktiviert werden)
                    verliehenBis.Enabled = !currentAusleihe.Dauerleihgabe;
                    verliehenVon.Enabled = true;

                    //Checkbox "Verliehen" selektieren
                    chkVerliehen.Checked = true;

                    chkDauerleihgabe.Checked = currentAusleihe.Dauerleihgabe;

                    //Informationen anzeigen
                    SetVerliehenAnToLeiher(currentAusleihe.Leiher);
                    //Referenz auf aktuelles Historyobjekt speichern
                    chkVerliehen.Tag = currentAusleihe.ID;
                    // For a permanent loan the due-date editor is disabled and just shows the
                    // current time; otherwise it shows the stored due date.
                    verliehenBis.EditValue = !currentAusleihe.Dauerleihgabe ? currentAusleihe.AusleiheBis : DateTime.Now;
                    verliehenVon.DateTime = currentAusleihe.AusleiheVon;
                    // Overdue loans get a bold due date; a new Font is built each time from the
                    // editor's current font.
                    verliehenBis.Font = currentAusleihe.IsÜberfällig() ? new Font(verliehenBis.Font, FontStyle.Bold) : new Font(verliehenBis.Font, FontStyle.Regular);

                }
            }
            //Sonst, wenn nicht verliehen
            else {
                // The Tag of chkVerliehen holds the open history ID while the medium is lent and
                // null otherwise.
                chkVerliehen.Tag = null;
                txtVerliehenAn.Text = "";
                verliehenBis.Enabled = false;
                verliehenVon.Enabled = false;
                chkVerliehen.Checked = false;
                verliehenBis.Font = new Font(verliehenBis.Font, FontStyle.Regular);

                // The date editors are reset to now while DoNotTrackChanges is set on
                // AusleiheCache, so these default values are not recorded as loan changes.
                AusleiheCache.DoNotTrackChanges = true;
                verliehenVon.DateTime = DateTime.Now;
                verliehenBis.EditValue = DateTime.Now;
                AusleiheCache.DoNotTrackChanges = false;
            }

            DisableVerliehenCheckBoxChange = false;
        }

        /// <summary>
        /// Refreshes only the list on the currently selected tab, because init is false.
        /// </summary>
        private void SyncTabSheets() {
            RefreshGrids(false);
        }

        /// <summary>
        /// Shows the earliest reservation of the medium in the reservation fields, or default
        /// values when there is none.
        /// </summary>
        private void DisplayNextVormerkung() {
            bool vorgemerkt = false;


            DisableVerliehenCheckBoxChange = true;

            dboVormerkung nextVormerkung = null;
            if (_dataSource != null) {
                Erweitert.Vorgemerkt = _dataSource.Vorgemerkt;
                // Reservations are collected if the Vorgemerkt flag is set or the collection is
                // not empty.
                if (_dataSource.Vorgemerkt || _dataSource.Vormerkungen.Count > 0) {
                    vorgemerkt = true;
                    // Entries are keyed by start date in a SortedDictionary, so First returns the
                    // reservation that starts earliest; of two with the same start date only the
                    // one enumerated first is kept. Example: starts on day 5 and day 2 give the
                    // day-2 entry.
                    var preSortedVormerkung = new SortedDictionary<DateTime, dboVormerkung>();
                    foreach (dboVormerkung vormerkung in _dataSource.Vormerkungen) {
                        if (!preSortedVormerkung.ContainsKey(vormerkung.VormerkungVon)) {
                            preSortedVormerkung.Add(vormerkung.VormerkungVon, vormerkung);
                        }
                    }
                    // If the flag is set but there are no reservations, nextVormerkung stays null
                    // and the defaults below are shown.
                    if (preSortedVormerkung.Count > 0) {
                        nextVormerkung = preSortedVormerkung.First().Value;
                    }
                }
            }
            // The Ausleihe object is used only for the default end date and is disposed when the
            // block ends.
            using (Ausleihe Ausleihe = new Ausleihe(_dataSource)) {
                bool Available = vorgemerkt && nextVormerkung != null;

                txtVorgemerktAn.Text = Available ? nextVormerkung.Leiher.CompleteName : "";
                vorgemerktVon.DateTime = Available ? nextVormerkung.VormerkungVon : DateTime.Today;

                // Without a reservation, the end date is the loan period for the medium type
                // counted from today, via CalculateAusleihdauer.
                vorgemerktBis.DateTime = Available ? nextVormerkung.VormerkungBis : Ausleihe.CalculateAusleihdauer(_dataSource.Medientyp, DateTime.Today);

                if (Available) {
                    // The Tags keep the borrower ID, reservation ID and both dates of the shown
                    // reservation; null Tags mean no reservation is shown.
                    txtVorgemerktAn.Tag = nextVormerkung.Leiher.ID;
                    chkVorgemerkt.Tag = nextVormerkung.ID;
                    vorgemerktVon.Tag = nextVormerkung.VormerkungVon;
                    vorgemerktBis.Tag = nextVormerkung.VormerkungBis;
                } else {
                    txtVorgemerktAn.Tag = null;
                    chkVorgemerkt.Tag = null;
                    vorgemerktVon.Tag = null;
                    vorgemerktBis.Tag = null;
                }

                // chkVorgemerkt is set while DisableVerliehenCheckBoxChange is still true, so this
                // assignment counts as display, not as a user change.
                chkVorgemerkt.Checked = Available;

                DisableVerliehenCheckBoxChange = false;
            }
        }
        #endregion

        #region Datenansicht-Komponenten-Update

        /// <summary>
        /// Updates the shows bookband-information based on current record data
        /// </summary>
        /// <param name="init">Force Init calls?</param>
        private void RefreshGrids(bool init = false) {
            // All filter building and grid updates run inside one delegate passed to
            // SafeInvokeContext.ExecuteThreadSafe.
            SafeInvokeContext.ExecuteThreadSafe(() => {


                //Buchband filter
                CriteriaOperator buchbandFilter = DevExpress.Data.Filtering.CriteriaOperator.And(
                                               new DevExpress.Data.Filtering.BinaryOperator("Buchband", _dataSource.Buchband != null ? _dataSource.Buchband.ID : -1,
                                                                                            DevExpress.Data.Filtering.BinaryOperatorType.Equal),
                                               new DevExpress.Data.Filtering.BinaryOperator("Archiviert", false));

                //Exemplar filter
                List<CriteriaOperator> medienFilter = new List<CriteriaOperator> {
                    new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Titel"), (CriteriaOperator)_dataSource.Titel)
                };
                // The copies list matches media whose title contains this title and, for each ISBN
                // field that is filled, whose value equals it; empty ISBN fields add no condition.
                // Archived records are excluded by the combined filter.
                if (!string.IsNullOrEmpty(_dataSource.ISBN)) {
                    medienFilter.Add(new DevExpress.Data.Filtering.BinaryOperator("ISBN", _dataSource.ISBN, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                }
                if (!string.IsNullOrEmpty(_dataSource.ISBN13)) {
                    medienFilter.Add(new DevExpress.Data.Filtering.BinaryOperator("ISBN13", _dataSource.ISBN13, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
                }
                CriteriaOperator exemplarFilter = DevExpress.Data.Filtering.CriteriaOperator.And(
                                                                            DevExpress.Data.Filtering.CriteriaOperator.And(medienFilter),
                                                                            new DevExpress.Data.Filtering.BinaryOperator("Archiviert", false));

                //Vormerkung filter
                CriteriaOperator historyFilter2 = new DevExpress.Data.Filtering.BinaryOperator("Medium", _dataSource.ID, DevExpress.Data.Filtering.BinaryOperatorType.Equal);


                //Stichwort filter
                CriteriaOperator stichwortFilter = new DevExpress.Data.Filtering.BinaryOperator("Medium", _dataSource.ID, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
                //History filter
                CriteriaOperator historyFilter = new DevExpress.Data.Filtering.BinaryOperator("Medium", _dataSource.ID, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
                // With HideFinishedAusleihen on, the history list shows only the open entries of
                // this medium.
                if (Manager.Settings.HideFinishedAusleihen) historyFilter = CriteriaOperator.And(historyFilter, new BinaryOperator("Abgeschlossen", false));

                try {

                    // A list is reloaded only if its tab is selected or init is true; the
                    // non-short-circuit | gives the same result as || here because both sides are
                    // plain booleans.
                    if (mainTab.SelectedTabPage == tabStichworte | init) {
                        try {
                            // The fixed filter is replaced only when its string form differs, so a
                            // refresh of an unchanged record keeps the current criteria and just
                            // reloads.
                            if (stichwortCollection.FixedFilterString != stichwortFilter.ToString()) stichwortCollection.FixedFilterCriteria = stichwortFilter;
                            stichwortCollection.Reload();
                            treeStichworte.RefreshDataSource();
                            // The keyword tree is fully expanded after every reload.
                            treeStichworte.ExpandAll();
                        } catch (Exception Ex) {
                            // Each list has its own try/catch, so a failure in one list is
                            // reported and the remaining lists are still refreshed.
                            ErrorHandler.HandleCatchedException(Ex, false, "Fehler beim Laden der Stichworte", true, "&OK", @"Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.
");
                        }
                    }

                    if (mainTab.SelectedTabPage == tabExemplare | init) {
                        try {
                            if (exemplareCollection.FixedFilterString != exemplarFilter.ToString()) exemplareCollection.FixedFilterCriteria = exemplarFilter;
                            // Copies, series volumes, history and reservations are server-side
                            // collections refreshed through GridHelper.RefreshServerSideGrid.
                            GridHelper.RefreshServerSideGrid(gridExemplare, exemplareCollection);
                        } catch (Exception Ex) {
                            ErrorHandler.HandleCatchedException(Ex, false, "Fehler beim Laden der Exemplare", true, "&OK", @"Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.
");
                        }
                    }

                    //Dateiliste
                    if (mainTab.SelectedTabPage == tabDateien | init) {
                        try {
                            dateiControl1.UpdateList();
                        } catch (Exception Ex) {
                            ErrorHandler.HandleCatchedException(Ex, false, "Fehler beim Laden der Dateien", true, "&OK", @"Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.
");
                        }
                    }

                    if (mainTab.SelectedTabPage == tabReihe | init) {
                        try {
                            // The series filter uses -1 as the Buchband ID when the medium has no
                            // Buchband, and excludes archived entries.
                            if (buchbandCollection.FixedFilterString != buchbandFilter.ToString()) buchbandCollection.FixedFilterCriteria = buchbandFilter;
                            GridHelper.RefreshServerSideGrid(gridBuchbaender, buchbandCollection);
                        } catch (Exception Ex) {
                            ErrorHandler.HandleCatchedException(Ex, false, "Fehler beim Laden der Buchbänder", true, "&OK", @"Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.
");
                        }
                    }
                    //Ausleihliste ausleihlisteFilterbar
                    if (mainTab.SelectedTabPage == tabHistorie | init) {
                        try {
                            if (historyCollection.FixedFilterString != historyFilter.ToString()) historyCollection.FixedFilterCriteria = historyFilter;
                            GridHelper.RefreshServerSideGrid(gridHistory, historyCollection);
                        } catch (Exception Ex) {
                            ErrorHandler.HandleCatchedException(Ex, false, "Fehler beim Laden der Vorgangsliste", true, "&OK", @"Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.
");
                        }
                    }
                    //Vormerkung
                    if (mainTab.SelectedTabPage == tabVormerkungen | init) {
                        try {
                            // Reservations are filtered by medium ID alone; the
                            // HideFinishedAusleihen setting does not apply to them.
                            if (vormerkungsCollection.FixedFilterString != historyFilter2.ToString()) vormerkungsCollection.FixedFilterCriteria = historyFilter2;
                            GridHelper.RefreshServerSideGrid(gridVormerkungen, vormerkungsCollection);
                        } catch (Exception Ex) {
                            ErrorHandler.HandleCatchedException(Ex, false, "Fehler beim Laden der Vormerkungen", true, "&OK", @"Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.
");
                        }
                    }

                } catch (Exception Ex) {
                    // The outer catch reports anything thrown outside the per-list handlers.
                    ErrorHandler.HandleCatchedException(Ex, false, "Fehler beim Aktualisieren der Ansichten", true, "&OK", @"Bitte starten Sie über das Hauptmenü die Datenbankwartung (Menü Extras -> Datenbankeinstellungen -> Datenbankprüfung starten), um das Problem zu beheben. Schließen Sie davor bitte alle geöffneten Medienlisten && Medienfenster.
");
                }
            });
        }

        #endregion

        #region Cover

        /// <summary>
        /// Cancels the image download by aborting the download Thread and disabling events.
        /// </summary>
        private void CancelImageSearch() {
            SafeInvokeContext.ExecuteThreadSafe(() => {
                // Does nothing unless a loader exists and a load is marked as running.
                if (_imageLoader == null || !_isLoadingImage) return;
                // Detaching ProgressChanged stops results of the current loader from reaching the
                // form; the loader is not disposed here, LoadImage disposes it before creating a
                // new one.
                _imageLoader.ProgressChanged -= _imageLoader_ProgressChanged;
                progressBarX1.Visible = false;
                progressBarX1.Properties.Stopped = true;
                _isLoadingImage = false;
            });
        }

        /// <summary>
        /// Starts the image download
        /// </summary>
        private void LoadImage() {
            // A running load is cancelled first, so only the newest loader reports to this form.
            if (_isLoadingImage) {
                CancelImageSearch();
            }
            //Ist der eingelesene Datensatz noch nicht gespeichert?
            if (_dataSource.ID < 0 && !string.IsNullOrEmpty(Grunddaten.Titel) && InitialDisplayData == null) {
                //Dann bietet die Funktion an, erstmal zu speichern
                SafeInvokeContext.ExecuteThreadSafe(() => {
                    // An unsaved record with a title and no pre-filled data prompts to save first;
                    // the return inside the delegate only leaves the delegate, and the ID check
                    // below then decides whether loading goes on.
                    if (VeldaLinMessageBox.Show(this, "Das Medium muss gespeichert werden, bevor ein Bild geladen werden kann. Medium nun speichern?", "Hinweis - Nicht gespeichert", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        if (!SaveData()) return;
                    }
                });
            }
            // InitialDisplayData is cleared here, so only the first load after pre-filled data
            // skips the save prompt.
            InitialDisplayData = null;
            // A record without a database ID has no cover to load, so a declined or failed save
            // ends the method here.
            if (_dataSource.ID < 0) return;
            _isLoadingImage = true;
            // The image cache is looked up by the record's GUID.
            using (ImageCacheMedien cache = new ImageCacheMedien(_dataSource.GUID)) {
                if (!cache.DoesImageExist) {
                    SafeInvokeContext.ExecuteThreadSafe(delegate {
                        using (Image img = Modules.Api.DynamicBookCover) {
                            // While downloading, the dynamic placeholder cover is resized to the
                            // picture box and zoomed.
                            picCover.SetImage(ImageTools.ImageResizing(img, picCover.Width, picCover.Height, true, true, true));
                        }
                        picCover.SizeMode = PictureBoxSizeMode.Zoom;
                    });
                    SafeInvokeContext.ExecuteThreadSafe(() => {
                        progressBarX1.Visible = true;
                        progressBarX1.Properties.Stopped = false;
                    });
                    // Download und Speicherung des Image in die Datenbank
                    using (Session session = new Session()) {
                        // The record is fetched by ID in a new Session of its own; if it is not
                        // found, no download starts.
                        dboBook entry = session.GetObjectByKey<dboBook>(_dataSource.ID);
                        if (entry == null) return;
                        if (_imageLoader != null) {
                            _imageLoader.ProgressChanged -= _imageLoader_ProgressChanged;
                            // Any previous loader is unhooked and disposed before a new one is
                            // created, so the form references at most one loader.
                            _imageLoader.Dispose();
                            _imageLoader = null;
                        }
                        _imageLoader = new ImageLoader(entry, Manager.Settings.JpgQuality,
                                                                      Manager.Settings.AutoCreateDummyImages, Manager.Settings.DirImages);
                        _imageLoader.ProgressChanged += _imageLoader_ProgressChanged;
                        // The download runs asynchronously; the method returns at once with
                        // _isLoadingImage still true, and the outcome arrives through
                        // _imageLoader_ProgressChanged.
                        _imageLoader.LoadImageAsync();
                    }
                    return;
                }

                // A cached image is shown directly, and the loading flag is cleared right after.
                LoadImageFromDatabase();
            }
            _isLoadingImage = false;
        }

        /// <summary>
        /// When the loader reports, a valid image hides the progress bar and calls LoadImage again
        /// to display it, while an invalid result only hides the progress bar; nothing happens once
        /// the form is disposed.
        /// </summary>
        private void _imageLoader_ProgressChanged(object sender, ImageLoadedEventArgs args) {
            if (!FormDisposed) {
                SafeInvokeContext.ExecuteThreadSafe(() => {
                    if (args.ValidImage) {
                        progressBarX1.Visible = false;
                        progressBarX1.Properties.Stopped = true;
                        LoadImage();
                    } else {
                        SetImageProgressBarVisible(false);
                    }
                    // The flag is cleared after the handler's work, even though a nested LoadImage
                    // that finds the cached image has already reset it.
                    _isLoadingImage = false;
                });
            }
        }

        /// <summary>
        /// Loads the image from the database
        /// </summary>
        private void LoadImageFromDatabase() {
            // When called off the UI thread, the method re-dispatches itself through
            // SafeInvokeContext and returns.
            if (InvokeRequired) {
                SafeInvokeContext.ExecuteThreadSafe(LoadImageFromDatabase);
                return;
            }

            try {
                using (ImageCacheMedien cache = new ImageCacheMedien(_dataSource.GUID)) {
                    // The cache image is used if present, otherwise the dynamic placeholder; it is
                    // passed to ImageResizing at its own width and height before the using block
                    // disposes it.
                    using (Image img = cache.DoesImageExist ? cache.Bilddatei : Api.DynamicBookCover) {
                        picCover.SetImage(ImageTools.ImageResizing(img, img.Width, img.Height, true, false, true));
                        //Falls Original größer als PictureBox
                        if (picCover.Image.Width > picCover.Width || picCover.Image.Height > picCover.Height) {
                            picCover.SizeMode = PictureBoxSizeMode.Zoom;
                        } else {
                            picCover.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        picCover.Enabled = true;
                        picCover.Visible = true;
                    }
                }
            } catch (Exception E) { Manager.LogError("BookEditDialog", "LoadImageFromDatabase", E); }

            // If no image ended up in the picture box, the placeholder is set unscaled and
            // centered.
            if (picCover.Image == null) {
                picCover.SetImage(Api.DynamicBookCover);
                picCover.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }
        #endregion
    }
}
