/*
 * Handles barcode input for the main form and builds the entries of its navigation tree. Key
 * presses go to lstBarcodeScan_KeyDown, which gathers characters in the shared field _barcodeData
 * and passes a completed code to CheckBarcode. CheckBarcode opens a window for a "+" control code,
 * then looks the code up as a medium and as a borrower. A single match goes to BarcodeScannedMedia
 * or BarcodeScannedLeiher, and several matches go to a selection dialog. Each handled scan is
 * added to _barcodeListItems and the barcode grid is refreshed. The navigation loaders run inside
 * a background task started by StartBackgroundTask, take the caller's Session, and touch progNavi
 * and imagesNavi only through SafeInvokeContext.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Helpers.Query;
using VeldaLin.BaseLib.Helpers.Threading;
using GridHelper = VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Vorlagen;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Formats;
using VeldaLin.Main.Welcome;
using VeldaLin.Modules.Barcode;
using VeldaLin.Modules.Globals;
using VeldaLin.Verwaltung.Berichte;
using VeldaLin.Verwaltung.Berichte.Etiketten;
using VeldaLin.Verwaltung.Gebühren;
using VeldaLin.Verwaltung.Historie.Listen;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Verwaltung.Medien;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.Verwaltung.Medien.Listen;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Waterfall;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Linq.Expressions;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Main
{
    public partial class frmMain : VeldaLinBaseForm
    {
        #region private members

        /// <summary>
        /// Handles a barcode scan for a media object.
        /// </summary>
        bool BarcodeScannedMedia(dboBook b)
        {
            // Using the own session is important here, so that button events from the browse can work on the scanned entry.
            using (Session s = new Session())
            {
                // The passed object is reloaded by its ID into the local session, so every later
                // read and write of b happens in s and not in the caller's session.
                b = s.GetObjectByKey<dboBook>(b.ID);

                // Becomes true when the scan was handled here: a return was started, the media
                // dialog opened, or opening was turned off in the settings. CheckBarcode stops at
                // a true result and tries the borrower lookup on false.
                bool closeVorgang = false;
                // A return is offered only when the medium is marked lent, has at least one
                // unclosed history entry, and the user may create loans. If any of these is
                // missing, the else branch below runs only when every history entry is closed, so
                // a lent medium scanned without loan rights is not handled and false is returned.
                bool hasOpenVorgang = b.Verliehen && b.Historie != null && b.Historie.Any(h => !h.Abgeschlossen) 
                    && SecurityRightsManager.HasRightsForAusleihe(SecurityUserRight.CanCreate);

                if (hasOpenVorgang)
                {
                    // Everything from the return dialog to the receipt runs in one transaction. An
                    // exception anywhere in it rolls back the return booking, unless fee entry has
                    // opened: the return is committed before it.
                    s.BeginTransaction();

                    // On a dialog result other than Yes, Retry or OK, nothing is booked, the empty
                    // transaction is committed, and closeVorgang stays true.
                    try
                    {
                        // Uses the first unclosed history entry. The guard above ensures there is
                        // at least one, so First does not throw here.
                        dboHistory OpenVorgang = b.Historie.First(h => !h.Abgeschlossen);
                        closeVorgang = true;

                        // The result picks the work done below: Yes books the return only, Retry
                        // books it and prints a receipt, and OK books it, opens fee entry when
                        // something is unpaid, and prints a receipt.
                        DialogResult result = frmRückgabeHinweis.Display(OpenVorgang);
                        if (result == System.Windows.Forms.DialogResult.Yes
                        || result == System.Windows.Forms.DialogResult.Retry
                        || result == System.Windows.Forms.DialogResult.OK)
                        {
                            // The borrower ID is read before the return is booked and is then used
                            // by both the fee dialog and the receipt.
                            int LeiherId = OpenVorgang.Leiher.ID;

                            // Ausleihe is built on s, so BuchRueckgabe writes inside the
                            // transaction opened above.
                            Ausleihe PlusLeihe = new Ausleihe(s);
                            AusleiheResult res = PlusLeihe.BuchRueckgabe(b);

                            // When res.Success is false, no list entry, fee dialog or receipt
                            // follows, but the outer commit still runs.
                            if(res.Success)
                            {
                                if (result == System.Windows.Forms.DialogResult.OK)
                                {
                                    string title = $"Ausleihe / Rückgabe vom {DateTime.Today.ToShortDateString()}";
                                    // Fee entry opens when the loan fee or the reminder fee is
                                    // above zero and not yet paid. Example: Ausleihgebühr 0 and
                                    // Mahngebühr 1.50 with MahngebuehrBezahlt false makes the
                                    // second part true, so the dialog opens. The check on
                                    // OpenVorgang being null always passes, since it was assigned
                                    // by First.
                                    if (OpenVorgang != null && ((OpenVorgang.Ausleihgebühr > 0 && !OpenVorgang.AusleihgebuehrBezahlt) || OpenVorgang.Mahngebühr > 0 && !OpenVorgang.MahngebuehrBezahlt))
                                    {
                                        // Fee entry marks the loan paid in a session of its own, so
                                        // the return is written first.
                                        s.CommitTransaction();
                                        // The dialog gets the borrower ID, the title with today's
                                        // date, and a list holding only this loan's history ID.
                                        using (var diag = new frmKontobewegung(LeiherId, title, 0, new List<int>() { OpenVorgang.ID }))
                                        {
                                            diag.ShowDialog(this);
                                        } // using
                                        // A new transaction is opened so the receipt step and the
                                        // final commit have one to work in. If the fee dialog
                                        // throws before this line, the catch finds no open
                                        // transaction and the committed return stays.
                                        s.BeginTransaction();
                                    }
                                }

                                if (result == DialogResult.Retry || result == DialogResult.OK)
                                {
                                    try
                                    {
                                        // Only a missing template file is caught here. Any other
                                        // exception from the receipt reaches the outer catch and
                                        // rolls back the return, where it is not yet committed.
                                        var quittungsDokument = new Quittung(LeiherId, "Standardquittung.repx");
                                        // The receipt goes straight to the printer set in
                                        // PrinterSettingsQuittungen, in QuittungsExemplarAnzahl
                                        // copies. The call is marshalled onto the UI thread.
                                        SafeInvokeContext.ExecuteThreadSafe((System.Windows.Forms.MethodInvoker)(() => quittungsDokument.Show(quittungPrintMode.asdirectToPrinter, Singleton.Manager.Settings.PrinterSettingsQuittungen, "", false, Singleton.Manager.Settings.QuittungsExemplarAnzahl)));
                                    }
                                    catch (FileNotFoundException ex)
                                    {
                                        // The missing template is logged and shown to the user,
                                        // and the return booking then goes on to the commit below.
                                        Singleton.Manager.LogError(nameof(frmMain), "BarcodeScannedMedia", ex);
                                        VeldaLinMessageBox.Show(this, "Die Quittung konnte nicht erstellt werden, da die Vorlagen-Datei nicht gefunden wurde.", "Fehlende Vorlage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }

                                // The list entry is added only after a successful return, whatever
                                // the dialog result. _barcodeData still holds the scanned code
                                // here, because it is cleared only at the end of the method.
                                BarcodeListItem item = new BarcodeListItem
                                                        {
                                                            Barcode = _barcodeData,
                                                            Aufgabe = "Medium zurückgegeben",
                                                            Details = String.Format("Medien-Datensatz \"{0}\", ID {1}", b.Titel, b.ID),
                                                            ImageIndex = BarcodeListItemImageIndex.Rückgabe
                                                        };
                                _barcodeListItems.Add(item);

                                // When the returned medium has reservations, the user may open its
                                // edit dialog to handle the next borrower. The dialog is shown as
                                // a child of MainForm.
                                if (b.Vorgemerkt && b.Vormerkungen.Count > 0)
                                {
                                    if (VeldaLinMessageBox.Show(String.Format(Strings.StringReturnOfReservedMedia, b.Titel),
                                         Strings.StringHint, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                    {
                                        new BookEditDialog(b.ID) { MdiParent = MainForm }.Show();
                                    } // if
                                }
                            }
                        }

                        // Commits the return, and also the receipt work when fee entry reopened a
                        // transaction.
                        s.CommitTransaction();

                    }
                    catch (Exception ex)
                    {
                        // The check matters because a transaction may not be open at this point,
                        // for example when the exception came after the commit for fee entry and
                        // before the new BeginTransaction.
                        if (s.InTransaction)
                            s.RollbackTransaction();

                        ErrorHandler.HandleCatchedException(ex);
                    }
                }
                else if(b.Historie == null || b.Historie.All(h => h.Abgeschlossen))
                {
                    // Reached only when no history entry is open. This includes media that were
                    // never lent, whose Historie is null or empty.
                    if (Singleton.Manager.Settings.ShowMediaDetails)
                    {
                        // Without read rights on media, nothing is listed or opened, and
                        // closeVorgang stays false.
                        if (SecurityRightsManager.HasRightsForMedien(SecurityUserRight.CanRead))
                        {
                            BarcodeListItem item = new BarcodeListItem
                                                    {
                                                        Barcode = _barcodeData,
                                                        Aufgabe = "Mediendialog öffnen",
                                                        Details = String.Format("Medien-Datensatz \"{0}\", ID {1}", b.Titel, b.ID),
                                                        ImageIndex = BarcodeListItemImageIndex.Medium
                                                    };
                            _barcodeListItems.Add(item);

                            // The parent set in the initializer is replaced on the next line, so
                            // the dialog ends up as a child of MainForm.
                            var bookDialog = new BookEditDialog(b.ID) { MdiParent = this };
                            bookDialog.MdiParent = MainForm;
                            bookDialog.Show();
                            closeVorgang = true;
                        }
                    }
                    else
                    {
                        // With ShowMediaDetails turned off, the scan is still listed with a cancel
                        // image and counts as handled, so no borrower lookup follows.
                        BarcodeListItem item = new BarcodeListItem()
                        {
                            Barcode = _barcodeData,
                            Aufgabe = Strings.StringScannedBarcodeButSettingsNotOpened,
                            Details = String.Format("Medien-Datensatz \"{0}\", ID {1}", b.Titel, b.ID),
                            ImageIndex = BarcodeListItemImageIndex.Abbrechen
                        };
                        _barcodeListItems.Add(item);

                        closeVorgang = true;
                    }
                }

                // The buffer is cleared whichever branch ran, so the next key press starts a new
                // code.
                _barcodeData = "";
                // The grid reads _barcodeListItems, so it is refreshed on the UI thread after any
                // Add above.
                SafeInvokeContext.ExecuteThreadSafe((System.Windows.Forms.MethodInvoker)delegate { gridViewBarcode.RefreshData(); });

                return closeVorgang;
            }
        }

        /// <summary>
        /// Prüft, ob der gescannte Code zu einem speziellen internen Befehl gehört.
        /// </summary>
        void CheckBarcode(string iBarcodeData)
        {
            // Control codes are a "+" followed by a four-digit command. Substring(1).Trim() drops
            // the plus sign and surrounding blanks, so "+0102 " selects case "0102".
            if (iBarcodeData.StartsWith("+"))
            {
                // Set only by the default case, so an unknown "+" code adds no list entry and
                // leaves _barcodeData uncleared.
                bool skipUpdateUI = false;

                // es handelt sich um einen internen Barcode
                BarcodeListItem item = new BarcodeListItem();
                // The switch does not return, so after it the same input still goes through the
                // medium and borrower lookups below.
                switch (iBarcodeData.Substring(1).Trim())
                {
                    case "0100":
                        // Each command checks the right that its window needs. Without that right
                        // the window is not opened, but _barcodeData is still cleared.
                        if (SecurityRightsManager.HasRightsForMedien(SecurityUserRight.CanRead))
                        {
                            frmBooks frmbooks = new frmBooks() { MdiParent = this };
                            frmbooks.Show();
                            item.Barcode = iBarcodeData;
                            item.Aufgabe = "Medienliste öffnen";
                            item.Details = "Steuer-Barcode";
                            item.ImageIndex = BarcodeListItemImageIndex.Control;
                        }
                        _barcodeData = "";
                        break;

                    // Opens the borrower list, guarded by read rights on borrowers.
                    case "0101":
                        if (SecurityRightsManager.HasRightsForLeiher(SecurityUserRight.CanRead))
                        {
                            frmLeiher frmleiher = new frmLeiher() { MdiParent = this };
                            frmleiher.Show();
                            item.Barcode = iBarcodeData;
                            item.Aufgabe = "Leiherliste öffnen";
                            item.Details = "Steuer-Barcode";
                            item.ImageIndex = BarcodeListItemImageIndex.Control;
                        }
                        _barcodeData = "";
                        break;

                    // Cases 0102 and 0103 both need read rights on transactions and open the
                    // overdue list and the transaction list.
                    case "0102":
                        if (SecurityRightsManager.HasRightsForVorgaenge(SecurityUserRight.CanRead))
                        {
                            frmUeberfaellig child = new frmUeberfaellig() { MdiParent = this };
                            child.Show();
                            item.Barcode = iBarcodeData;
                            item.Aufgabe = "Überfälligkeitsliste öffnen";
                            item.Details = "Steuer-Barcode";
                            item.ImageIndex = BarcodeListItemImageIndex.Control;
                        }
                        _barcodeData = "";
                        break;

                    case "0103":
                        if (SecurityRightsManager.HasRightsForVorgaenge(SecurityUserRight.CanRead))
                        {
                            frmVorgaenge vorgaenge = new frmVorgaenge() { MdiParent = this };
                            vorgaenge.Show();
                            item.Barcode = iBarcodeData;
                            item.Aufgabe = "Vorgangsliste öffnen";
                            item.Details = "Steuer-Barcode";
                            item.ImageIndex = BarcodeListItemImageIndex.Control;
                        }
                        _barcodeData = "";
                        break;

                    case "0104":
                        // The batch loan opens through the global helper with -1 as its argument,
                        // and needs the right to create loans.
                        if (SecurityRightsManager.HasRightsForAusleihe(SecurityUserRight.CanCreate))
                        {
                            VeldaLin.Modules.Globals.Globals.OpenMehrfachleihe(-1);
                            item.Barcode = iBarcodeData;
                            item.Aufgabe = "Stapelausleihe öffnen";
                            item.Details = "Steuer-Barcode";
                            item.ImageIndex = BarcodeListItemImageIndex.Control;
                        }
                        _barcodeData = "";
                        break;

                    case "0105":
                        // The label wizard is shown without an MDI parent and needs the right to
                        // create reports.
                        if (SecurityRightsManager.HasRightsForBerichte(SecurityUserRight.CanCreate))
                        {
                            new LabelWizard().Show();
                            item.Barcode = iBarcodeData;
                            item.Aufgabe = "Etiketten-Assistent öffnen";
                            item.Details = "Steuer-Barcode";
                            item.ImageIndex = BarcodeListItemImageIndex.Control;
                        }
                        _barcodeData = "";
                        break;

                    // The start page is the one command with no rights check.
                    case "0106":
                        frmWelcome startFrm = new frmWelcome() { MdiParent = this };
                        startFrm.Show();
                        item.Barcode = iBarcodeData;
                        item.Aufgabe = "Startseite öffnen";
                        item.Details = "Steuer-Barcode";
                        item.ImageIndex = BarcodeListItemImageIndex.Control;
                        _barcodeData = "";
                        break;

                    default:
                        skipUpdateUI = true;
                        break;
                }

                // The entry is added for every known command, and the grid is refreshed on the UI
                // thread.
                if (!skipUpdateUI)
                {
                    _barcodeListItems.Add(item);
                    SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)delegate { gridViewBarcode.RefreshData(); });
                }
            } // if

            // Medien - Barcode suchen
            List<dboBook> lookupResult = _barcodeHandlerHandler.SearchBookForBarcode(iBarcodeData, BarcodeHandlerMode.Barcode);

            // genau ein Medium gefunden, Details anzeigen
            if (lookupResult != null && lookupResult.Count == 1)
            {
                // A single matching medium is handed over. Only a true result ends the method
                // here. On false, the borrower lookup follows with the same code.
                if (BarcodeScannedMedia(lookupResult[0]))
                {
                    _barcodeData = "";
                    return;
                }
            }

            // Leiher - Barcode suchen
            List<dboLeiher> foundLeiher = _barcodeHandlerHandler.SearchLeiherForBarcode(iBarcodeData, BarcodeHandlerMode.Barcode);

            // Leiher gefunden, Details anzeigen
            if (foundLeiher != null && foundLeiher.Count == 1)
            {
                // The same single-match rule applies to borrowers. A true result from
                // BarcodeScannedLeiher clears the buffer and ends the method.
                if (BarcodeScannedLeiher(foundLeiher[0]))
                {
                    _barcodeData = "";
                    return;
                }
            }

            // nichts gefunden -> X mit multiplen Ergebnissen?
            frmMultibleBarcodeResults diag = new frmMultibleBarcodeResults();

            // An empty code skips this second pass, so neither search runs again and _barcodeData
            // is not cleared.
            if (iBarcodeData.Length >= 1)
            {
                // Both lookups are repeated, so the counts below describe the current data.
                lookupResult = _barcodeHandlerHandler.SearchBookForBarcode(iBarcodeData, BarcodeHandlerMode.Barcode);
                foundLeiher = _barcodeHandlerHandler.SearchLeiherForBarcode(iBarcodeData, BarcodeHandlerMode.Barcode);

                // Nothing is done when either search returns null.
                if (lookupResult != null && foundLeiher != null)
                {
                    // With exactly one medium and no borrower, the medium handler is called again.
                    // Its result is ignored here.
                    if (lookupResult.Count == 1 && foundLeiher.Count == 0)
                    {
                        BarcodeScannedMedia(lookupResult[0]);
                    }
                    else if (lookupResult.Count == 0 && foundLeiher.Count == 1)
                    {
                        BarcodeScannedLeiher(foundLeiher[0]);
                    }
                    else if ((lookupResult.Count <= 1 && foundLeiher.Count <= 1) == false || lookupResult.Count == 1 && foundLeiher.Count == 1)
                    {
                        // The dialog opens only if the user may read at least one kind of object
                        // that was found. Both lists are still added in full.
                        if ((foundLeiher.Count > 0 && SecurityRightsManager.HasRightsForLeiher(SecurityUserRight.CanRead)) ||
                            (lookupResult.Count > 0 && SecurityRightsManager.HasRightsForMedien(SecurityUserRight.CanRead)))
                        {
                            // mehrere Medien zurückgegeben -> Auswahl-Dialog öffnen
                            foreach (var l in lookupResult) diag.AddObject(l);
                            // Media and borrowers go into one dialog, so the selection below is
                            // sorted out by type.
                            foreach (var l in foundLeiher) diag.AddObject(l);

                            // Every selected object is handled in the order the dialog returns
                            // them, and each one adds its own list entry.
                            if (diag.ShowDialog(this) == DialogResult.OK)
                            {
                                foreach (var selectedObj in diag.SelectedObjects)
                                {
                                    if (selectedObj is dboBook)
                                    {
                                        BarcodeScannedMedia(selectedObj as dboBook);
                                    }
                                    else // is leiher
                                    {
                                        // Anything that is not a dboBook is treated as a borrower.
                                        BarcodeScannedLeiher(selectedObj as dboLeiher);
                                    }
                                }
                            }
                        }
                    }
                }

                // Cleared after the second pass, whatever it found.
                _barcodeData = "";
            }
        }



        /// <summary>
        /// Prüft die aktuell in <see cref="_barcodeData"/> enthaltenen Daten und verarbeitet den Barcode weiter.
        /// </summary>
        private void lstBarcodeScan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // BuildBarcodeString receives _barcodeData by reference, so it can change the shared
            // buffer. CheckBarcode runs only when it returns true, and it gets the buffer's
            // current content.
            if (_barcodeHandlerHandler.BuildBarcodeString(ref _barcodeData, e))
            {
                CheckBarcode(_barcodeData);
            }
        }       

        #endregion



        #region navigation



        /// <summary>
        /// Startet die Überprüfung der Datenbank auf Veränderung bzw. die Aktualisierung der Navigation-Bar.
        /// </summary>
        /// <param name="buildNavigation">Gibt an, ob die Navigation-Bar aktualisiert werden soll.</param>
        /// <param name="buildBackgroundTask">Gibt an, ob der Hintergrund-Task gestartet werden soll.</param>
        public void StartBackgroundTask(bool buildNavigation, bool buildBackgroundTask)
        {
            // Leaves both the forced database check and the catalogue sync off.
            StartBackgroundTask(buildNavigation, buildBackgroundTask, false, false);
        }

        /// <summary>
        /// Startet die Überprüfung der Datenbank auf Veränderung bzw. die Aktualisierung der Navigation-Bar.
        /// </summary>
        /// <param name="buildNavigation">Gibt an, ob die Navigation-Bar aktualisiert werden soll.</param>
        /// <param name="buildBackgroundTask">Gibt an, ob der Hintergrund-Task gestartet werden soll.</param>
        /// <param name="forceDbCheck">Gibt an, ob die DB immer überprüft wird, egal ob die Einstellung aktiv ist.</param>
        public void StartBackgroundTask(bool buildNavigation, bool buildBackgroundTask, bool forceDbCheck)
        {
            // Leaves the catalogue sync off.
            StartBackgroundTask(buildNavigation, buildBackgroundTask, forceDbCheck, false);
        }

        /// <summary>
        /// Startet die Überprüfung der Datenbank auf Veränderung bzw. die Aktualisierung der Navigation-Bar.
        /// </summary>
        /// <param name="buildNavigation">Gibt an, ob die Navigation-Bar aktualisiert werden soll.</param>
        /// <param name="buildBackgroundTask">Gibt an, ob der Hintergrund-Task gestartet werden soll.</param>
        /// <param name="forceDbCheck">Gibt an, ob die DB immer überprüft wird, egal ob die Einstellung aktiv ist.</param>
        /// <param name="syncOpac">Gibt an, ob der OPAC ebenfalls synchronisiert werden soll.</param>
        public void StartBackgroundTask(bool buildNavigation, bool buildBackgroundTask, bool forceDbCheck, bool syncOpac)
        {
            // All four flags are captured by the lambda and passed to LoadBackgroundData through
            // ThreadingHelper.Start. The method returns without waiting for it.
            ThreadingHelper.Start(() =>
            {
                LoadBackgroundData(buildNavigation, buildBackgroundTask, forceDbCheck, syncOpac);
            });
        }


        /// <summary>
        /// Lädt alle Navigationspunkte, die zu den Favoriten des Nutzers gehören.
        /// </summary>
        /// <returns>Eine Liste der entsprechenden Nodes.</returns>
        List<TreeNode> LoadNavigationFavoriten(Session sessionObject)
        {
            List<TreeNode> resNodes = new List<TreeNode>();

            // If the logged-in user's ID has no user record in this session, an empty list is
            // returned.
            if (sessionObject.GetObjectByKey<dboUser>(Singleton.Manager.UserId) != null)
            {
                dboUser u = sessionObject.GetObjectByKey<dboUser>(Singleton.Manager.UserId);

                // The count is read on the calling thread and then used to scale the progress bar
                // on the UI thread, with one step per favourite.
                int favCount = u.Favoriten.Count;
                SafeInvokeContext.ExecuteThreadSafe((System.Windows.Forms.MethodInvoker)delegate
                {
                    progNavi.Properties.Maximum = favCount;
                    progNavi.EditValue = 0;
                    progNavi.Properties.Step = 1;
                });

                foreach (var f in u.Favoriten)
                {
                    // A cancel request stops the loop, and the nodes built so far are returned.
                    if (CancelLongRunningTask)
                        break;

                    // The step is queued without waiting, unlike the synchronous calls used by the
                    // other loaders.
                    SafeInvokeContext.BeginExecuteThreadSafe((System.Windows.Forms.MethodInvoker)delegate { progNavi.PerformStep(); });

                    // Each favourite becomes a leaf node tagged with its medium's ID, so selecting
                    // it can open that medium.
                    TreeNode newNode = new TreeNode
                    {
                        Text = f.Medium.Titel,
                        Tag = new ItemContainerTag { TypeOfContainer = ContainerType.Medium, IdForContainerType = f.Medium.ID },
                        SelectedImageIndex = ImageSchlagwort
                    };
                    newNode.ImageIndex = newNode.SelectedImageIndex;
                    newNode.SelectedImageIndex = newNode.ImageIndex;

                    resNodes.Add(newNode);
                }
            }

            return resNodes;
        }

        /// <summary>
        /// Lädt alle Navigationspunkte, die zu den Leihern gehören.
        /// </summary>
        /// <param name="searchParam">Hinzuzufügender Suchparameter</param>
        /// <returns>Eine Liste mit den entsprechenden Nodes.</returns>
        List<TreeNode> LoadNavigationLeiher(string searchParam, Session sessionObject)
        {
            List<TreeNode> resNodes = new List<TreeNode>();
            // Archived borrowers are always excluded. A quick-search term is ANDed on top when one
            // is given.
            CriteriaOperator FilterArchiv = new BinaryOperator("Archiviert", false);

            if (!string.IsNullOrEmpty(searchParam))
            {
                FilterArchiv = CriteriaOperator.And(FilterArchiv, DefaultFilters.FilterSchnellsucheLeiher(searchParam));
            }

            // The loop runs over the character codes of 'A' to 'Z'. Adding 32 gives the matching
            // lower-case letter, so i = 77 builds "Name LIKE 'M%' OR Name LIKE 'm%'". Names
            // starting with any other character fall under no node.
            for (int i = 65; i <= 90; i++)
            {
                // The parsed OR is one operand of the And list, so it stays grouped and does not
                // weaken the archive filter.
                CriteriaOperator fAlphabet = CriteriaOperator.And(new List<CriteriaOperator>()
                {
                    FilterArchiv,
                    CriteriaOperator.Parse(string.Format("Name LIKE '{0}%' OR Name LIKE '{1}%'", (char)i, (char)(i+32)))
                });

                // The count of borrowers for this letter is computed by the database through
                // Evaluate, without loading the records.
                var result = (int)sessionObject.Evaluate(typeof(dboLeiher), CriteriaOperator.Parse("Count()"), fAlphabet);
                // Letters with no borrowers get no node.
                if(result > 0)
                {
                    // The node text shows the letter and its count, for example "M (12)".
                    TreeNode node = new TreeNode()
                    {
                        Text = string.Format("{0} ({1})", (char)i, result),
                        SelectedImageIndex = ImageAlphabet,
                        ImageIndex = ImageAlphabet
                    };
                    // The tag stores the full filter for this letter, so a view of borrowers can
                    // be built from the node later.
                    node.Tag = new ItemContainerTag()
                    {
                        TypeOfContainer = ContainerType.ViewLeiher,
                        IdForContainerType = 0,
                        FilterCrieria = fAlphabet,
                        ParentNode = null,
                        CurrentNode = node
                    };
                    resNodes.Add(node);
                }
            }
            return resNodes;
        }

        /// <summary>
        /// Lädt alle Navigationspunkte, die zu den letzen geöffneten Medien gehören.
        /// </summary>
        /// <returns>Eine Liste mit den entsprechenden Nodes.</returns>
        List<TreeNode> LoadNavigationLetzteGeöffnete(Session sessionObject)
        {
            List<TreeNode> resNodes = new List<TreeNode>();

            // With an empty list of recently opened media, nothing is changed and an empty list is
            // returned.
            if (Singleton.Manager.Settings.LetzteGeöffneteMedien.Count > 0)
            {
                List<int> toRemoveNavs = new List<int>();

                SafeInvokeContext.ExecuteThreadSafe((System.Windows.Forms.MethodInvoker)delegate
                {
                    progNavi.Properties.Maximum = Singleton.Manager.Settings.LetzteGeöffneteMedien.Count;
                    progNavi.EditValue = 0;
                });

                // The loop runs over an array copy, so entries can be removed from the settings
                // list after the loop. A cancel request stops it early, and IDs not yet visited
                // are neither shown nor removed.
                foreach (int i in Singleton.Manager.Settings.LetzteGeöffneteMedien.ToArray())
                {
                    if (CancelLongRunningTask)
                        break;

                    SafeInvokeContext.ExecuteThreadSafe((System.Windows.Forms.MethodInvoker)delegate { progNavi.PerformStep(); });

                    // An ID that no longer has a medium in the database is collected for removal
                    // instead of being shown.
                    dboBook b = sessionObject.GetObjectByKey<dboBook>(i);

                    if (b != null)
                    {
                        TreeNode newNode = new TreeNode
                        {
                            Text = b.Titel,
                            Tag = new ItemContainerTag { TypeOfContainer = ContainerType.Medium, IdForContainerType = b.ID },
                            SelectedImageIndex = ImageMedienHistorie
                        };
                        newNode.ImageIndex = newNode.SelectedImageIndex;
                        newNode.SelectedImageIndex = newNode.ImageIndex;

                        resNodes.Add(newNode);
                    }
                    else
                    {
                        toRemoveNavs.Add(i);
                    }
                }

                // Stale IDs are removed from the stored list, so later builds skip them.
                foreach (var rem in toRemoveNavs)
                {
                    Singleton.Manager.Settings.LetzteGeöffneteMedien.Remove(rem);
                }
            }

            return resNodes;
        }

        /// <summary>
        /// Lädt alle Navigationspunkte, die zu den Medientypen und deren Bereichen gehören.
        /// </summary>
        /// <param name="searchParam">Hinzuzufügender Suchparameter</param>
        /// <returns>Eine Liste mit den entsprechenden Nodes.</returns>
        List<TreeNode> LoadNavigationMedien(string searchParam, Session sessionObject)
        {
            List<TreeNode> resNodes = new List<TreeNode>();
            // Images from this index on are added per media type during this build.
            int currentNewMedientypImageIndex = ImageMedientypStartIndex;

            // The map from media type ID to image index is rebuilt from scratch on each call.
            MedientypImageIndexMapping.Clear();

            // Media types are loaded sorted by name, so the type nodes come out in alphabetical
            // order.
            using (var medientypenCollection = new XPCollection<dboMedientyp>(sessionObject, null, new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending)))
            {
                SafeInvokeContext.ExecuteThreadSafe((System.Windows.Forms.MethodInvoker)delegate
                {
                    progNavi.Properties.Maximum = medientypenCollection.Count;
                    progNavi.EditValue = 0;
                    progNavi.Properties.Step = 1;

                    // Removes and disposes the images added above the start index by an earlier
                    // build, working from the end so the remaining indexes stay valid. The image
                    // at the start index itself stays.
                    for (int i = (imagesNavi.Images.Count - 1); i > currentNewMedientypImageIndex; i--)
                    {
                        System.Drawing.Image oldImg = imagesNavi.Images[i];
                        imagesNavi.Images.RemoveAt(i);
                        oldImg.Dispose();
                    }
                });

                //Einstellung aus den Benutzereinstellungen laden && ausleihbares Medium
                CriteriaOperator FilterBereichAlphabet = QueryHelper.InitialFilterMedienliste;

                if (!string.IsNullOrEmpty(searchParam))
                {
                    FilterBereichAlphabet = CriteriaOperator.And(FilterBereichAlphabet, DefaultFilters.FilterSchnellsucheMedien(searchParam));
                }

                foreach (dboMedientyp Medientyp in medientypenCollection)
                {
                    // An exception for one media type is logged, and the loop goes on with the
                    // next type.
                    try
                    {
                        int bookCountMedientyp = 0;
                        TreeNode medientypNode = new TreeNode
                        {
                            Text = $"{Medientyp.Name}",
                            Tag = new ItemContainerTag { TypeOfContainer = ContainerType.Medientyp, IdForContainerType = Medientyp.ID },
                        };

                        SafeInvokeContext.ExecuteThreadSafe((System.Windows.Forms.MethodInvoker)delegate
                        {
                            // The image is added synchronously on the UI thread, so the count read
                            // on the next line already includes it and Count - 1 is its index.
                            imagesNavi.Images.Add(base.ImageCollection[GridHelper.GridIconsHelper.GetImageKeyForMedientyp(Medientyp.Name)], Color.Transparent);
                        });

                        medientypNode.SelectedImageIndex = medientypNode.ImageIndex = imagesNavi.Images.Count - 1;

                        // For a type ID that is already mapped, a warning is logged and the type
                        // is skipped. Its image has already been added at this point.
                        if (MedientypImageIndexMapping.ContainsKey(Medientyp.ID))
                        {
                            Singleton.Manager.LogWarning(nameof(frmMain), "LoadNavigationMedien", $"Medientyp {Medientyp.ID} bereits in MedientypImageIndexMapping vorhanden!");
                            continue;
                        }
                        else
                        {
                            MedientypImageIndexMapping.Add(Medientyp.ID, imagesNavi.Images.Count - 1);
                        }

                        // Uses the same A to Z letter loop as the borrower tree, filtering titles
                        // by media type, the base filter and the first letter. Example: i = 66 for
                        // a type with 5 titles starting with "B" or "b" gives the child "B (5)".
                        for (int i = 65; i <= 90; i++)
                        {
                            CriteriaOperator fAlphabet = CriteriaOperator.And(new List<CriteriaOperator>()
                            {
                                new BinaryOperator("Medientyp", Medientyp.ID),
                                FilterBereichAlphabet,
                                CriteriaOperator.Parse(String.Format("Titel LIKE '{0}%' OR Titel LIKE '{1}%'", (char)i, (char)(i+32)))
                            });

                            var result = (int)sessionObject.Evaluate(typeof(dboBook), CriteriaOperator.Parse("Count()"), fAlphabet);
                            // The total counts only titles that start with the letters A to Z, so
                            // a type whose titles all start with other characters gets no node.
                            bookCountMedientyp += result;
                            if (result > 0)
                            {
                                TreeNode node = new TreeNode()
                                {
                                    Text = $"{(char)i} ({result})",
                                    SelectedImageIndex = ImageBereich,
                                    ImageIndex = ImageBereich
                                };
                                node.Tag = new ItemContainerTag()
                                {
                                    TypeOfContainer = ContainerType.ViewMedienAlphabet,
                                    IdForContainerType = 0,
                                    FilterCrieria = fAlphabet,
                                    ParentNode = null,
                                    CurrentNode = node
                                };
                                // Letter nodes are children of the type node and carry their own
                                // filter for a view of media by letter.
                                medientypNode.Nodes.Add(node);
                            }
                        }

                        SafeInvokeContext.ExecuteThreadSafe((System.Windows.Forms.MethodInvoker)delegate
                        {
                            progNavi.PerformStep();
                        });

                        // Types with no matching titles are left out of the tree. Their image and
                        // map entry stay.
                        if (bookCountMedientyp > 0)
                        {
                            resNodes.Add(medientypNode);
                        }
                    }
                    catch (Exception ex)
                    {
                        Singleton.Manager.LogError(nameof(frmMain), "LoadNavigationMedien", ex);
                    }
                }
            }

            return resNodes;
        }
        #endregion
    }
}
