/*
 * Runs the main form's background maintenance and navigation loading, with LoadBackgroundData as
 * the entry point. It builds the navigation tree, then opens one session and runs a fixed sequence
 * of checks that lock borrower accounts, refresh media loan details and sync the webOPAC, followed
 * by the status-bar statistics. CheckLeiherKonten appends to-do entries with counts of locked
 * accounts, new locks, missing data-protection consent and negative balances; these are added only
 * when the user may read borrowers. Every step polls CancelLongRunningTask, and shared state
 * (_toDoListItems, _backgroundStepDisplayText, the progress bar) is touched through
 * SafeInvokeContext. When the work is done the background timer is re-enabled and the to-do panel
 * may be shown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Helpers.Query;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.webOPAC;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.ToDo;

namespace VeldaLin.Main
{
    /// <summary>
    /// Hauptmenu
    /// </summary>
    public partial class frmMain : VeldaLinBaseForm
    {
        #region Background task methods

        /// <summary>
        /// Check all Leiher
        /// </summary>
        /// <param name="sessionObject">Database session object</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void CheckLeiherKonten(Session sessionObject)
        {
            // These counters collect across both passes below and decide which to-do entries are
            // added at the end; an entry is added only when its counter is above zero.
            int leiherWithNegativeSaldo = 0;
            int leiherWithLock = 0;
            int leiherWithNewLock = 0;
            int leiherNoDatenschutz = 0;

            //set statubar
            int totalLeihers = DataLayer.GetObjectCount<dboLeiher>(sessionObject, QueryHelper.QueryMediaTotalWithoutArchiv);
            // The progress bar is rescaled for this pass and reset to zero before the loop starts
            // reporting through SetStatusBarValues.
            SafeInvokeContext.ExecuteThreadSafe(() => {
                repositoryItemProgressBar1.Maximum = totalLeihers;
                progressBackgroundTasks.EditValue = 0;
            });

            // IDs of borrowers with a negative balance are passed as Keys of the negative-balance
            // to-do entry, so that entry can point to exactly these records.
            List<int> negativeLeiherIds = new List<int>();
            using (XPCollection<dboLeiher> leihers = new XPCollection<dboLeiher>(sessionObject, QueryHelper.QueryMediaTotalWithoutArchiv))
            {
                // The loop works on this list rather than on the live collection while borrowers
                // are saved inside the loop.
                List<dboLeiher> listLeihers = leihers.ToList();

                int i = 0;
                foreach (dboLeiher leiher in listLeihers)
                {
                    bool saveLeiher = false;
                    // Cancelling returns at once, so the overdue pass and all to-do entries of
                    // this method are skipped and the counters so far are dropped.
                    if (CancelLongRunningTask)
                    {
                        return;
                    }

                    //sum leiher fees
                    double leiherBalance = 0;
                    // A borrower without fees keeps a balance of 0; otherwise the balance is the
                    // plain sum of all fee amounts, e.g. -5.00 and +2.50 give -2.50.
                    if (leiher.Gebuehren.Any())
                    {
                        //some fee exists, then calculate leiher balance
                        leiherBalance = leiher.Gebuehren.Select(gebuehr => gebuehr.Betrag).Sum();

                    }

                    // The index is reported before it is incremented, so the first borrower
                    // reports 0 and the last reports totalLeihers - 1.
                    SetStatusBarValues(totalLeihers, i++);

                    //check if leiher balance is negative and if display is active
                    if (Math.Abs(Manager.Settings.KontoSperrBetrag) >= 0.01 && (leiherBalance < Manager.Settings.KontoSperrBetrag && !leiher.Gesperrt))
                    {
                        leiher.Gesperrt = true;
                        leiherWithNewLock++;
                        saveLeiher = true;
                    }

                    // Only balances of -0.01 or lower count as negative, so -0.004 is neither
                    // listed nor counted, while -0.01 is.
                    if (leiherBalance <= -0.01)
                    {
                        negativeLeiherIds.Add(leiher.ID);
                        leiherWithNegativeSaldo++;
                    }

                    // Borrowers with other pending changes are saved as well, not only those
                    // locked just above.
                    if (leiher.HasChanges())
                    {
                        saveLeiher = true;
                    }

                    //count current leiher lock
                    if (leiher.Gesperrt)
                    {
                        // This count includes borrowers locked a few lines above in the same
                        // iteration, so a new lock is counted both as new and as current.
                        leiherWithLock++;
                    }

                    // Borrowers without data-protection consent are only counted; nothing is
                    // changed on the record.
                    if (!leiher.EinverständnisDatenschutz)
                    {
                        leiherNoDatenschutz++;
                    }

                    if (saveLeiher)
                    {
                        // Saving happens per borrower inside the loop, only when a lock was set or
                        // the object already had changes.
                        sessionObject.Save(leiher);
                    }
                }
            };

            //delayed leihers
            int totalVorgaenge = DataLayer.GetObjectCount<dboHistory>(sessionObject,
                new BinaryOperator("Abgeschlossen", false));
            // For the overdue pass the bar is scaled to the number of all open history entries,
            // while the loop below walks the overdue query.
            SafeInvokeContext.ExecuteThreadSafe(() => {
                repositoryItemProgressBar1.Maximum = totalVorgaenge;
                progressBackgroundTasks.EditValue = 0;
            });

            // Each entry yielded here is a loan history entry; its Leiher is the borrower who may
            // be locked.
            using (XPCollection<dboHistory> overdue = new XPCollection<dboHistory>(sessionObject, QueryHelper.QueryUeberfaelligeMedien))
            {
                int i = 0;
                foreach (dboHistory history in overdue)
                {
                    // Cancelling here also skips the to-do entries, including those for locks set
                    // in the first pass.
                    if (CancelLongRunningTask)
                        return;

                    // Progress is reported through the same throttled helper as in the first pass.
                    SetStatusBarValues(totalVorgaenge, i++);

                    // Days overdue are measured from the due date AusleiheBis to today; e.g. with
                    // KontoSperrTageUeberfaellig 14, 15 days lead to a lock and 14 do not, and a
                    // setting of 0 turns this check off.
                    int daysOverdue = VeldaLin.BaseLib.Helpers.DateTimeCalculation.BaseCalculator.CalculatorFactory.DauerInTagen(history.AusleiheBis, DateTime.Today);
                    //check if leiher can have a lock
                    if (daysOverdue > Manager.Settings.KontoSperrTageUeberfaellig &&
                        Manager.Settings.KontoSperrTageUeberfaellig != 0 && !history.Leiher.Gesperrt && 
                        !history.Abgeschlossen)
                    {
                        //leiher available only for this media
                        dboLeiher leiher = history.Leiher;
                        // Because the flag is set immediately, a borrower with several overdue
                        // entries is locked and counted only once, as later entries see Gesperrt
                        // already true.
                        leiher.Gesperrt = true;
                        sessionObject.Save(leiher);
                        // New locks from both passes add up in one counter, which is why the
                        // matching to-do hint names both reasons.
                        leiherWithNewLock++;
                    }
                }
            }

            //set values for todo panel
            if (SecurityRightsManager.HasRightsForLeiher(SecurityUserRight.Lesen))
            {
                //lock
                if (leiherWithLock > 0)
                    _toDoListItems.Add( new ToDoListItem
                    {
                        Text = leiherWithLock == 1 ? "1 Leiher ist im Moment gesperrt" : $"{leiherWithLock} Leiher sind im Moment gesperrt",
                        Hinweis = "Sperrung prüfen und ggf. zurücknehmen", Datum = DateTime.Today,
                        ImageIndex = ToDoListItemImageIndex.LeiherGesperrt,
                        Tag = new ToDoListTagItem {ItemType = ToDoListEnum.LeiherGesperrt}
                    });

                //new locked
                if (leiherWithNewLock > 0)
                    _toDoListItems.Add(new ToDoListItem
                    {
                        Text = leiherWithNewLock == 1 ? "1 Leiher wurde gesperrt" : $"{leiherWithNewLock} Leiher wurden gesperrt",
                        Hinweis = "Leiher wurden aufgrund eines negativen Gebührenkontos oder eines überfälligen Ausleihvorgangs gesperrt",
                        Datum = DateTime.Today,
                        ImageIndex = ToDoListItemImageIndex.LeiherGesperrt,
                        Tag = new ToDoListTagItem { ItemType = ToDoListEnum.LeiherGesperrt }
                    });

                //no datenschutz
                if (leiherNoDatenschutz > 0)
                    _toDoListItems.Add(new ToDoListItem
                    {
                        Text = $"{leiherNoDatenschutz} Leiher ohne Einverständnis zum Datenschutz",
                        Hinweis = "Bei mehreren Leihern wurde kein Einverständnis zum Datenschutz in den Stammdaten vermerkt. Bitte überprüfen!",
                        Datum = DateTime.Today,
                        ImageIndex = ToDoListItemImageIndex.LeiherOhneDatenschutz,
                        Tag = new ToDoListTagItem { ItemType = ToDoListEnum.LeiherOhneEinverständnis }
                    });

                //negative Kontosaldo
                if (leiherWithNegativeSaldo > 0)
                    _toDoListItems.Add(new ToDoListItem
                    {
                        Text = leiherWithNegativeSaldo == 1 ? "1 Leiher weist einen negativen Kontostand auf" : $"{leiherWithNegativeSaldo} Leiher weisen einen negativen Kontostand auf",
                        Hinweis = "Kontostand und Leiherliste auf negative Kontostände prüfen, ggf. Einzahlungen durchführen",
                        Datum = DateTime.Today,
                        ImageIndex = ToDoListItemImageIndex.GebuehrenHinweis,
                        Tag = new ToDoListTagItem {ItemType = ToDoListEnum.NegativesSaldo, Keys = negativeLeiherIds}
                    });
            }
        }

        /// <summary>
        /// Check all media for vormerkung and availability
        /// </summary>
        /// <param name="sessionObject">Database session object</param>
        private void CheckMedienStatus(Session sessionObject)
        {
            //get all media where vormerkung set or acitve
            CriteriaOperator medienfilter = CriteriaOperator.Or(new BinaryOperator("Vorgemerkt", true), new BinaryOperator("Verliehen", true));

            // Only media that are reserved or lent out are counted and visited; the count scales
            // the progress bar.
            int totalMedien = DataLayer.GetObjectCount<dboBook>(sessionObject, medienfilter);
            SafeInvokeContext.ExecuteThreadSafe(() => {
                repositoryItemProgressBar1.Maximum = totalMedien;
                progressBackgroundTasks.EditValue = 0;
            });

            // The same filter drives the collection, so the walked items match the count shown on
            // the bar.
            using (XPCollection<dboBook> medien = new XPCollection<dboBook>(sessionObject, medienfilter))
            {
                int i = 0;
                foreach (dboBook media in medien)
                {
                    // Cancelling ends the media pass; media already handled stay saved in the
                    // session.
                    if (CancelLongRunningTask)
                    {
                        return;
                    }

                    // The index is reported before incrementing, as in the borrower pass.
                    SetStatusBarValues(totalMedien, i++);
                    //if media is not available or vorgemerkt
                    if (media.UpdateMedienAusleihDetails())
                    {
                        // A medium is saved only when UpdateMedienAusleihDetails returns true,
                        // i.e. when it reports a change to persist.
                        sessionObject.Save(media);
                    }
                }
            }
        }

        /// <summary>
        /// Run successing background tasks
        /// </summary>
        /// <param name="buildNavigation">Build navigation</param>
        /// <param name="doBackgroundTasks">Do background tasks</param>
        /// <param name="databaseCheck">Do a database check (only when last task)</param>
        /// <param name="syncOpac">Sync webopac</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void LoadBackgroundData(bool buildNavigation = true, bool doBackgroundTasks = false,
            bool databaseCheck = false, bool syncOpac = false)
        {
            //if work already in progress then return
            if (IsWorkInProgress) return;

            // All control changes at the start run through SafeInvokeContext; a call while work is
            // already in progress returned before this point, so two runs never overlap here.
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                // Progress display and running state are started here and ended together in the
                // final block, where SetStatusRunning(false) and StopWorkingProgress undo them.
                StartWorkingProgress("Backgroundtasks werden ausgeführt", false, true);

                // This text is what SetStatusBarValues hands to the exit-sync dialog; each later
                // step overwrites it before it starts.
                _backgroundStepDisplayText = "Navigation wird erstellt";

                SetStatusRunning(true);

                //build navigation
                if (buildNavigation)
                {
                    // While the tree is rebuilt the navigation progress bar replaces the search
                    // box; both are swapped back once all nodes are loaded.
                    progNavi.Visible = true;
                    txtSucheNavi.Visible = false;

                    // The tree is emptied first, so the root nodes below are recreated on every
                    // rebuild.
                    treeNavigation.Nodes.Clear();
                    treeNavigation.Invalidate();

                    // The six root node fields are kept on the form so the loading steps further
                    // down can add child nodes to them.
                    if (treeNavigation.Nodes.Count == 0)
                    {
                        _ndMedien = new TreeNode {Text = Strings.StringNaviMedia};
                        _ndMedien.SelectedImageIndex = _ndMedien.ImageIndex = ImageMedien;

                        _ndAutoren = new TreeNode { Text = Strings.StringAuthors };
                        _ndAutoren.SelectedImageIndex = _ndAutoren.ImageIndex = ImageAutor;

                        _ndVerlage = new TreeNode { Text = Strings.StringPublishers };
                        _ndVerlage.SelectedImageIndex = _ndVerlage.ImageIndex = ImageVerlag;

                        _ndLeiher = new TreeNode { Text = Strings.StringLoaner };
                        _ndLeiher.SelectedImageIndex = _ndLeiher.ImageIndex = LeiherMaennlich;

                        _ndFavoriten = new TreeNode { Text = Strings.StringFavorites };
                        _ndFavoriten.SelectedImageIndex = _ndFavoriten.ImageIndex = ImageSchlagwort;

                        _ndLetzteMedien = new TreeNode { Text = Strings.StringLastOpenedMedia };
                        _ndLetzteMedien.SelectedImageIndex = _ndLetzteMedien.ImageIndex = ImageMedienHistorie;

                        treeNavigation.Nodes.Add(_ndMedien);
                        // Author and publisher roots are added only when the setting does not hide
                        // them; the same setting later skips loading their children.
                        if (!Manager.Settings.HideAutorVerlagNavi)
                        {
                            treeNavigation.Nodes.Add(_ndAutoren);
                            treeNavigation.Nodes.Add(_ndVerlage);
                        }

                        // The borrower root appears only for users with read rights on borrower
                        // management; the same check guards loading its children.
                        if (SecurityRightsManager.DoRightsMatch(SecurityRightsCategory.LeiherVerwaltung,
                                SecurityUserRight.Lesen))
                            treeNavigation.Nodes.Add(_ndLeiher);
                        
                        // Favourites and recently opened media are always added, after the
                        // optional roots.
                        treeNavigation.Nodes.Add(_ndFavoriten);
                        treeNavigation.Nodes.Add(_ndLetzteMedien);
                    }
                    else
                    {
                        foreach (TreeNode node in treeNavigation.Nodes)
                        {
                            node.Nodes.Clear();
                            node.Collapse();
                        }
                    }
                }
            });

            // The dock visibility is stored before it decides whether the tree content is loaded.
            _lastNavigationDockVisibility = dockPanelNavigation.Visibility;

            //if nav visible then build nav
            if (dockPanelNavigation.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden && buildNavigation)
            {
                // A separate session is used for the navigation data; it is disposed before the
                // background checks open their own.
                using (Session sessionObject = new Session())
                {
                    //create navigation tree
                    string toSearch = string.Empty;
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        // The search text is read inside the UI delegate and handed out through
                        // the captured local, so every loader below filters with the text in the
                        // box at this moment.
                        progNavi.EditValue = 0;
                        // The background bar is set to 1 of 3 here; these navigation steps do not
                        // advance it further.
                        repositoryItemProgressBar1.Maximum = 3;
                        progressBackgroundTasks.EditValue = 1;
                        toSearch = txtSucheNavi.Text;
                    });

                    // Each loader checks the cancel flag first, so a cancel stops loading of the
                    // remaining roots while nodes already added stay in the tree.
                    if (!CancelLongRunningTask)
                    {
                        // Child nodes are built into an array first and then attached to the root
                        // in one AddRange call through SafeInvokeContext.
                        TreeNode[] medienNodes = LoadNavigationMedien(toSearch, sessionObject).ToArray();
                        SafeInvokeContext.ExecuteThreadSafe(() => { _ndMedien.Nodes.AddRange(medienNodes); });
                    }

                    //Hide Autor and publisher if desired
                    if (!Manager.Settings.HideAutorVerlagNavi)
                    {
                        //Autoren
                        if (!CancelLongRunningTask)
                        {
                            // Author children are loaded only when authors and publishers are
                            // shown in the navigation.
                            TreeNode[] autorNodes = LoadNavigationAutoren(toSearch, sessionObject).ToArray();
                            SafeInvokeContext.ExecuteThreadSafe(() => { _ndAutoren.Nodes.AddRange(autorNodes); });
                        }

                        //Verlage
                        if (!CancelLongRunningTask)
                        {
                            // Publisher children follow the same pattern as authors, with the same
                            // search text.
                            TreeNode[] verlagNodes = LoadNavigationVerlage(toSearch, sessionObject).ToArray();
                            SafeInvokeContext.ExecuteThreadSafe(() => { _ndVerlage.Nodes.AddRange(verlagNodes); });
                        }
                    }

                    //Leiher
                    if (!CancelLongRunningTask && SecurityRightsManager.DoRightsMatch(SecurityRightsCategory.LeiherVerwaltung,
                            SecurityUserRight.Lesen))
                    {
                        // Borrower children are loaded only when both the cancel flag is clear and
                        // the read right matches, mirroring the check that added the root.
                        TreeNode[] dataLeiher = LoadNavigationLeiher(toSearch, sessionObject).ToArray();
                        SafeInvokeContext.ExecuteThreadSafe(() => { _ndLeiher.Nodes.AddRange(dataLeiher); });
                    }

                    //Favoriten
                    if (!CancelLongRunningTask)
                    {
                        // Favourites and recently opened media are loaded without the search text.
                        TreeNode[] dataFavoriten = LoadNavigationFavoriten(sessionObject).ToArray();
                        SafeInvokeContext.ExecuteThreadSafe(() => { _ndFavoriten.Nodes.AddRange(dataFavoriten); });
                    }

                    //Letzte geöffnete Medien
                    if (!CancelLongRunningTask)
                    {
                        // Recently opened media are the last navigation step before the search box
                        // comes back.
                        TreeNode[] dataZuletztGeöffnet = LoadNavigationLetzteGeöffnete(sessionObject).ToArray();
                        SafeInvokeContext.ExecuteThreadSafe(() => { _ndLetzteMedien.Nodes.AddRange(dataZuletztGeöffnet); });
                    }
                }

                // Runs even after a cancel, so the search box always returns once this branch was
                // entered.
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    progNavi.Visible = false;
                    txtSucheNavi.Visible = true;
                });
            }

            //Background tasks
            if (doBackgroundTasks || syncOpac || databaseCheck)
            {
                // Any of the three flags enters this block and then all checks below run; the
                // flags only add the webOPAC sync and the database check.
                using (Session sessionObject = new Session())
                {
                    //clear todo
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        // The to-do list is emptied first because each check below appends its own
                        // entries to it.
                        _toDoListItems.Clear();
                        gridToDo.RefreshData();
                    });

                    //Mahnstufen checken
                    if (!CancelLongRunningTask)
                    {
                        // The checks run in this fixed order within one session, each one only
                        // when no cancel was requested.
                        _backgroundStepDisplayText = "Prüfe Überfälligkeiten";
                        CheckMahnstufen(sessionObject);
                    }

                    //Beitragszahlungen
                    if (!CancelLongRunningTask)
                    {
                        _backgroundStepDisplayText = "Prüfe Beitragszahlungen";
                        CheckBeitragszahlungen(sessionObject);
                    }

                    //Vormerkungen prüfen
                    if (!CancelLongRunningTask)
                    {
                        _backgroundStepDisplayText = "Prüfe Vormerkungen";
                        CheckVormerkungsStatus(sessionObject);
                    }

                    //Leiher mit negativem Saldo prüfen
                    if (!CancelLongRunningTask)
                    {
                        // Borrower accounts are checked after overdue, fee and reservation checks,
                        // within the same session.
                        _backgroundStepDisplayText = "Prüfe Leiherkonten";
                        CheckLeiherKonten(sessionObject);
                    }

                    //Medien Verfügbarkeit prüfen
                    if (!CancelLongRunningTask)
                    {
                        _backgroundStepDisplayText = "Prüfe Medien-Status";
                        // Media status is refreshed after the borrower accounts have been checked.
                        CheckMedienStatus(sessionObject);
                    }

                    //Termine Prüfung
                    if (!CancelLongRunningTask)
                    {
                        _backgroundStepDisplayText = "Prüfe Termine";
                        // Appointment and class-change checks follow; the class-change check takes
                        // no session.
                        CheckTermine(sessionObject);
                    }

                    //Klassenwechsel Prüfung
                    if (!CancelLongRunningTask)
                    {
                        _backgroundStepDisplayText = "Prüfe Klassenwechsel";
                        CheckDateKlassenwechsel();
                    }

                    //webOPAC Sync
                    if (!CancelLongRunningTask && syncOpac && !string.IsNullOrEmpty(Manager.Settings.webOpacSyncUrl))
                    {
                        _backgroundStepDisplayText = "webOPAC wird synchronisiert";
                        // Progress during the sync comes through webOpacSyncClass_ProgressChanged
                        // under this step text.
                        DoSyncWebOpac();
                    }

                    //Mark all outdated (3 month) vorgänge as checked
                    if (!CancelLongRunningTask)
                    {
                        _backgroundStepDisplayText = "Prüfe Vorgänge";
                        // Runs after the sync step, just before the to-do grid is refreshed.
                        CheckVorgaengeGeprueft(sessionObject);
                    }

                    //refresh todo
                    SafeInvokeContext.ExecuteThreadSafe(() => gridToDo.RefreshData());


                    //Db Check
                    if (!CancelLongRunningTask && databaseCheck)
                    {
                        // The database check runs only when requested and after the to-do grid has
                        // been refreshed.
                        _backgroundStepDisplayText = "Datenbankprüfung";
                        DoDatabaseCheck(sessionObject);
                    }

                    //Session Update
                    if (!CancelLongRunningTask && !_webOpacSyncedOnExit)
                    {
                        // Statistics are skipped when the exit-sync flag is set; in that case the
                        // final block closes the form.
                        _backgroundStepDisplayText = "Erstelle Statistik";
                        Modules.Globals.SessionHandling.SessionUpdate();

                        SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            // The bar is rescaled to six steps and the first one is marked at
                            // once, before the counts are queried.
                            repositoryItemProgressBar1.Maximum = 6;
                            repositoryItemProgressBar1.Minimum = 0;
                            progressBackgroundTasks.EditValue = 0;
                            progressBackgroundTasks.EditValue = (int)progressBackgroundTasks.EditValue + 1;
                        });

                        // The counts are queried one after another, with a progress step requested
                        // between them.
                        int totalMediaCount = DataLayer.GetObjectCount<dboBook>(sessionObject, QueryHelper.QueryMediaTotalWithoutArchiv);
                        SafeInvokeContext.BeginExecuteThreadSafe(new MethodInvoker(() =>
                        {
                            progressBackgroundTasks.EditValue = (int) progressBackgroundTasks.EditValue + 1;
                        }));
                        // Sessions are counted without a filter, unlike the media and borrower
                        // counts.
                        int sessionCount = DataLayer.GetObjectCount<dboSession>(sessionObject);
                        SafeInvokeContext.BeginExecuteThreadSafe(new MethodInvoker(() =>
                        {
                            progressBackgroundTasks.EditValue = (int)progressBackgroundTasks.EditValue + 1;
                        }));
                        int leiherCount = DataLayer.GetObjectCount<dboLeiher>(sessionObject, QueryHelper.QueryMediaTotalWithoutArchiv);
                        SafeInvokeContext.BeginExecuteThreadSafe(new MethodInvoker(() =>
                        {
                            progressBackgroundTasks.EditValue = (int)progressBackgroundTasks.EditValue + 1;
                        }));
                        // The overdue count uses the same query as the overdue pass in
                        // CheckLeiherKonten.
                        int ueberfaelligCount = DataLayer.GetObjectCount<dboHistory>(sessionObject, QueryHelper.QueryUeberfaelligeMedien);                        

                        // All four captions are written in one UI call once every count is known,
                        // advancing the bar three more steps on the way.
                        SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            progressBackgroundTasks.EditValue = (int)progressBackgroundTasks.EditValue + 1;
                            // Only the media count passes through the format string; the other
                            // captions show the bare number.
                            lblCountBook.Caption = string.Format(Strings.StringMainStatisticBooksAndTotals, totalMediaCount);
                            progressBackgroundTasks.EditValue = (int)progressBackgroundTasks.EditValue + 1;
                            lblUeberfaelligCount.Caption = $"{ueberfaelligCount}";
                            progressBackgroundTasks.EditValue = (int)progressBackgroundTasks.EditValue + 1;
                            lblSessionCount.Caption = $"{sessionCount}";
                            lblLeiherCount.Caption = $"{leiherCount}";
                        });
                    }
                }
            }

            //Enable timer
            tmrRunBackgroundWorkers.Enabled = true;

            //Do invokation again
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                // After the background timer is re-enabled, the final UI work runs here: refresh
                // the to-do grid, end the running state and progress display, and show the to-do
                // panel if it has entries and the setting asks for it.
                gridToDo.RefreshData();

                SetStatusRunning(false);
                StopWorkingProgress("Navigation geladen");

                //show todo, if desired
                if (_toDoListItems.Any() && Manager.Settings.ShowTasksAtStartup)
                {
                    dockPanelToDo.Show();
                }

                // The step text returns to its idle value; if the sync-on-exit flag is set, the
                // form is then closed.
                _backgroundStepDisplayText = "Hintergrundaufgaben";

                //close form if sync was executted
                if (_webOpacSyncedOnExit) Close();
            });
        }

        /// <summary>
        /// Do sync webOPAC class
        /// </summary>
        private void DoSyncWebOpac()
        {
            // A new sync object is created only when none exists yet or the previous one is no
            // longer busy; otherwise the call does nothing.
            if (webOpacSyncClass == null || !webOpacSyncClass.IsBusy)
            {
                // A missing license only brings up a notice; the sync below still starts.
                if (!VeldaLin.BaseLib.webOPAC.SyncClass.ValidateLicense())
                {
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        VeldaLinMessageBox.Show(this,
                        "Es ist keine Lizenz für das webOPAC-Modul installiert. Bitte installieren Sie eine Lizenz, um den vollen Funktionsumfang des Systems nutzen zu können. Ohne Lizenzschlüssel werden max. 500 Mediendatensätze synchronisiert.",
                        "Testversion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    });
                }

                // Every sync uses a fresh SyncClass built from the current settings, including
                // whether loans count as reservations, image sync and anonymisation.
                webOpacSyncClass = new SyncClass(Manager.Settings.webOpacSyncKey, Manager.Settings.webOpacSyncUrl,
                    Manager.Settings.webOpacAusleiheAlsVormerkung, isStandAlone: false,
                    syncImages: Manager.Settings.webOpacSyncImages, Anonymize: Manager.Settings.webOPACAnonymize);
                // The progress handler is attached only for the duration of StartSync; progress
                // raised after it returns no longer reaches this form.
                webOpacSyncClass.ProgressChanged += webOpacSyncClass_ProgressChanged;
                // The sync object gets the form's cancel state as it stands when the sync starts.
                webOpacSyncClass.CancelWorkerProcess = CancelLongRunningTask;
                webOpacSyncClass.StartSync();
                webOpacSyncClass.ProgressChanged -= webOpacSyncClass_ProgressChanged;
            }
        }

        /// <summary>
        /// Progress of webOpac sync class
        /// </summary>
        private void webOpacSyncClass_ProgressChanged(object sender, ProgressEventArgs e)
        {
            // Sync progress drives the same throttled status-bar helper as the other background
            // steps.
            SetStatusBarValues(e.MaxItems, e.CurrentItem);
            if (e.HasError)
            {
                // Logging and the error box run through SafeInvokeContext; the settings change
                // below happens outside it.
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    Manager.LogError(nameof(frmMain), nameof(webOpacSyncClass_ProgressChanged), e.Message);
                    //Fehlermeldung anzeigen
                    VeldaLinMessageBox.Show(this, e.Message, "Fehler - webOPAC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                });

                //Synchronisation zurücksetzen
                Manager.Settings.AutoSyncWebOpac = false;
                // After an error, automatic webOPAC sync is switched off and the settings are
                // saved, so it stays off until re-enabled.
                Manager.Settings.Save();
            }
        }

        /// <summary>
        /// Set values for status bar
        /// </summary>
        /// <param name="maximum"></param>
        /// <param name="value"></param>
        private void SetStatusBarValues(int maximum, int value)
        {
            // The bar is updated only every (maximum/100+1)-th item: with maximum 2500 the step is
            // 26, giving about 97 updates; with maximum 50 or 0 the step is 1, so every item
            // updates and no division by zero occurs.
            if (value%(maximum/100+1) == 0)
            {
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    // The maximum is written only when it differs, so the bar is not rescaled on
                    // every update.
                    if(repositoryItemProgressBar1.Maximum != maximum) repositoryItemProgressBar1.Maximum = maximum;
                    progressBackgroundTasks.EditValue = value;
                    // While the exit-sync dialog is open it shows the same progress together with
                    // the current step text.
                    if (syncExitDialog != null)
                    {
                        syncExitDialog.UpdateProgress(maximum, value, _backgroundStepDisplayText);
                    }
                });
            }

        }

        #endregion

    }
}
