/*
 * Saves the book editor dialog and handles its grid and tree events. SaveData copies values from
 * the dialog's own controls and its Grunddaten, Systemfelder, Benutzerfelder and Erweitert editors
 * into the bound dboBook and saves it inside a DataSession transaction. Within that transaction,
 * SaveAusleihe and SaveVormerkung then write lending and reservation changes before the commit.
 * After committing, it refreshes the lending displays and re-locks fields through DoUpdateTasks.
 * On any exception the transaction is rolled back, and on a retry the book is refetched from a
 * cleared identity map. The event handlers open a keyword-filtered book list, validate reservation
 * rows, optionally delete archived files, and save grid layouts on closing.
 */
using System;

using System.Threading;
using System.IO;
using System.Reflection;

using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTab;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

using DevExpress.Xpo.DB.Exceptions;

using VeldaLin.Verwaltung.Medien.Controls;

using VeldaLin.Modules.Signaturen;

using VeldaLin.Data.XPO;

using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Ausleihe;

using VeldaLin.Verwaltung.Medien.Listen;

using VeldaLin.Verwaltung.Medien.Helper;

using VeldaLin.Verwaltung.Medien.Dialoge;
using System.ComponentModel.Design;
using DevExpress.Utils.Extensions;
using System.Security.Cryptography;



namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    /// <summary>
    /// Zusammenfassung für BookEditor.
    /// </summary>
    internal partial class BookEditDialog : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        #region GridShortcuts
       

        /// <summary>
        /// Opens one new book list window per selected keyword node, each filtered to the books
        /// that carry that keyword's name.
        /// </summary>
        private void treeStichworte_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks that don't come as DXMouseEventArgs are accepted; mouse double-clicks
            // only with the left button.
            if ((e is DXMouseEventArgs) == false || ((DXMouseEventArgs)e).Button == MouseButtons.Left)
            {
                if (treeStichworte.Selection != null && treeStichworte.Selection.Count > 0)
                {
                    foreach (TreeListNode node in treeStichworte.Selection)
                    {
                        // Nodes whose record isn't a dboStichworteBook are skipped silently.
                        dboStichworteBook jd = treeStichworte.GetDataRecordByNode(node) as dboStichworteBook;

                        if (jd != null)
                        {
                            frmBooks frmB = new frmBooks(false);
                            // The list becomes a child of the same MDI parent as this dialog and
                            // is shown before its filter is applied.
                            frmB.MdiParent = this.MdiParent;


                            frmB.Show();
                            // Builds an Exists subquery over dboStichworteBook: a book matches
                            // when at least one keyword link row has Medium equal to the outer
                            // book's ID (written "^.ID") and a keyword named like the clicked one.
                            JoinOperand jo = new JoinOperand();
                            jo.AggregateType = Aggregate.Exists;
                            jo.JoinTypeName = "dboStichworteBook";
                            GroupOperator go = new GroupOperator();

                            go.Operands.Add(new BinaryOperator("^.ID", new DevExpress.Data.Filtering.OperandProperty("Medium")));
                            go.Operands.Add(new BinaryOperator("Stichwort.Name", jd.Stichwort.Name));

                            jo.Condition = go;
                            frmB.SetFilter(jo);
                        }
                    }
                }
            }
        }

        private void treeStichworte_SelectionChanged(object sender, EventArgs e)
        {
            // The remove button is enabled only while at least one keyword node is selected.
            cmdRemoveKeyword.Enabled = treeStichworte.Selection != null && treeStichworte.Selection.Count > 0;
        }

        private void treeStichworte_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            // Every node gets state image index 0, so all keywords show the same icon.
            e.NodeImageIndex = 0;
        }

        /// <summary>
        /// Rejects a reservation row whose start is not before its end, or which overlaps another
        /// reservation.
        /// </summary>
        private void gridVormerkungen_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            dboVormerkung vorm = e.Row as dboVormerkung;

            if (vorm != null)
            {
                // Equal start and end values are rejected too, because the comparison is >=.
                if (vorm.VormerkungVon >= vorm.VormerkungBis)
                {
                    e.Valid = false;
                    e.ErrorText = "Der Beginn der Vormerkung muss vor deren Ende liegen! ";
                }

                // The overlap check also runs when the date check already failed; its message then
                // replaces the date message. It passes the row's own ID, whereas SaveVormerkung
                // passes -1 for a new reservation.
                using (Ausleihe ah = new Ausleihe(vorm.Medium))
                {
                    if (ah.PruefeVormerkungsUeberschneidung(vorm.Medium, vorm.VormerkungVon, vorm.VormerkungBis, vorm.Leiher, vorm.ID) == AusleihHelperErrorResults.VormerkungUeberschneidet)
                    {
                        e.Valid = false;
                        e.ErrorText = "Die Vormerkung überschneidet sich mit einer anderen Vormerkung! ";
                    }
                }
            }
        }

        #endregion

        #region FilesTab Events

        private void cmdAddFileToArchive_Click(object sender, EventArgs e)
        {
            AddFileLink(true);
        }

        /// <summary>
        /// Before a file row is removed, this offers to delete the physical file when the record
        /// marks it as stored in the document archive. The row is deleted whatever the answer.
        /// </summary>
        private void gridFiles_RowDeleting(object sender, RowDeletingEventArgs e)
        {
            dboDatei datei = e.Row as dboDatei;
            if (datei != null)
            {
                if (datei.DateiInArchiv == true)
                {
                    DialogResult dr = VeldaLinMessageBox.Show(this, "Soll die verknüpfte Datei im Archiv ebenfalls gelöscht werden?", "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // The archive path is the configured archive directory joined with the
                        // stored file name.
                        string fn = Path.Combine(Manager.Settings.DirDokumentenarchiv, datei.Dateiname);
                        try
                        {
                            File.Delete(fn);
                        }
                        catch (Exception ex)
                        {
                            // A failed file deletion is only reported; it doesn't cancel the row
                            // deletion.
                            ErrorHandler.HandleCatchedException(ex);
                        }
                    }
                }
            }
        }
        #endregion




        #region Saving of residual settings

        private void BookEditDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
         
            // Grid layouts are persisted each time the form starts closing.
            SaveGridLayouts();
           
        }

        #endregion

        #region Autoausleihedialog

        /// <summary>
        /// Verteilt die Methodenaufrufe für die erweiterten Funktionen des Editors
        /// </summary>
        private void Erweitert_OnSaveBook(object sender, SaveBookEventArgs e)
        {
            // The extended-fields editor requests a save through this event. EnsureSaved is called
            // with false and the caller's HideHint flag, and its result goes back in e.Saved.
            e.Saved = EnsureSaved(false, e.HideHint);
        }
        #endregion Autoausleihedialog



        #region ReloadObject / BookChangedExternal

        /// <summary>
        /// Refetches the book by its ID and redisplays it. Dropping the identity map first makes
        /// GetObjectByKey load the current database row instead of returning the cached instance.
        /// </summary>
        private void ReloadBook()
        {
            Manager.LogDebug(ClassName, MethodBase.GetCurrentMethod().Name, "Mediendaten (ID = {0}) werden aktualisiert", _dataSource.ID);

            // Books that have not been stored yet (ID 0) are not reloaded.
            if (_dataSource != null && _dataSource.ID > 0)
            {
                // The ID is taken before the identity map is dropped, because _dataSource is
                // replaced afterwards.
                int id = _dataSource.ID;

                DataSession.DropIdentityMap();

                _dataSource = DataSession.GetObjectByKey<dboBook>(id);

                DisplayData();
            }
        }

        private bool DisableTextChangedEvents { get; set; }


        #endregion

        #region public methods


        /// <summary>
        /// Returns true after a committed save. It also returns true when a failed save is retried
        /// and the book reloads, in which case uncommitted edits are replaced by database state.
        /// </summary>
        public bool SaveData()
        {
            // A disposed dialog saves nothing.
            if (IsDisposed)
                return false;

            // Commits a pending cell edit in the reservations grid, so that it takes part in the
            // save, but only while that tab is shown.
            if (mainTab.SelectedTabPage == tabVormerkungen)
                gridVormerkungen.CloseEditor();

            bool saveSuccess = false;


            // Flag für das Verhalten bei Lock- und Archiv-Fehlern
            bool tryAgain = true;

            // tryAgain is set to false for validation and deleted-object failures, so the error
            // handler offers no retry for them.
            try
            {
                // Alle wichtigen Felder ausgefüllt?
                bool rzb = false;
                // ValidateNeededControls sets rzb. When validation fails and rzb stays false, the
                // required-fields exception is raised and handled below. When rzb is true, the
                // method returns false without a message.
                if (!ValidateNeededControls(ref rzb, false))
                {
                    if (!rzb)
                    {
                        tryAgain = false;
                        throw new ArgumentException(
                            "Es wurden nicht alle erforderlichen Felder ausgefüllt. Bitte überprüfen Sie die Eingabe der erforderlichen Felder (Titel, Standort, Bereich, Medientyp, Autor und Verlag).");
                    }
                    return false;
                }
                Manager.LogDebug(ClassName, MethodBase.GetCurrentMethod().Name, "Mediendaten (ID = {0}) werden gespeichert", _dataSource.ID);

                // A book that has an ID but no longer exists in the database is treated as a
                // locking error without retry.
                if (_dataSource.ID > 0 && DataLayer.DoesObjectExist<dboBook>(_dataSource.ID) == false)
                {
                    tryAgain = false;
                    throw new LockingException();
                }
                // The transaction starts only after these checks, so a failed validation leaves
                // nothing to roll back.
                DataSession.BeginTransaction();

                #region normale Felder des Nachweises

                // Notizfelder
                _dataSource.Notiz = txtNotiz.Text;

                // Grunddaten
                Grunddaten.PersistDataToBook(_dataSource);

                Systemfelder.PersistDataToBook(_dataSource);

                // Benutzerdefinierte Felder
                Benutzerfelder.PersistDataToBook(_dataSource);

                // Erweiterte Felder
                Erweitert.PersistDataToBook(_dataSource);

                // Sprachenstring generieren
                _dataSource.SprachenToSpracheString();

                // Combo index 0 means inventoried; any other index means not inventoried.
                _dataSource.Inventarisiert = comInventStatus.SelectedIndex == 0;

                // Empty date editors leave the stored date unchanged instead of clearing it.
                if (dateZuletztInventarisiert.EditValue != null)
                    _dataSource.InventarisiertAm = dateZuletztInventarisiert.DateTime;

                _dataSource.Gesperrt = chkMediumGesperrt.Checked;

                _dataSource.Bezugsquelle = txtBezugsquelle.Text;

                if (dateZugang.EditValue != null)
                    _dataSource.ZugangAm = dateZugang.DateTime;

                _dataSource.Abgang = chkAbgang.Checked;

                _dataSource.InventarNummer = txtInventarNummer.Text;


                _dataSource.Datenquelle = txtDatenquelle.Text;

                _dataSource.AusleihHinweis = txtAusleihhinweis.Text;

                _dataSource.ZurVerfügungGestelltVon = txtDonatedBy.Text;

                // Wenn das Medium abgeschrieben werden soll, dann muss das Abgang- und Grund des Abgangs-Datum ausgefüllt sein
                if (chkAbgang.Checked && dateAbgang.EditValue != null)
                {
                    // The leaving date and reason are written only when the checkbox is checked
                    // and a date is set; otherwise the old values stay.
                    _dataSource.AbgangAm = dateAbgang.DateTime;
                    _dataSource.Abgangsgrund = txtGrundAbgang.Text;
                }


                // Daten für den Lastmodifytrigger
                _dataSource.LetzteÄnderungVon = Manager.UserName;

                // Falls noch kein Ersteller gesetzt wurde, hier aber auch setzen
                if (string.IsNullOrEmpty(_dataSource.ErstelltVon))
                {
                    _dataSource.ErstelltVon = Manager.UserName;
                }

                

                // For one specific customer code setting, additional fields 6 and 10 record the
                // current short date and the editing user's name.
                if(Manager.Settings.CustomerCode == "MelviNo")
                {
                    _dataSource.Zusatzfeld6 = DateTime.Now.ToShortDateString();
                    _dataSource.Zusatzfeld10 = string.Format("Bearbeiter: {0}", Manager.UserName);
                }

                // When generation is enabled, the generated number overrides the typed one and is
                // written back to the text box.
                if (Manager.Settings.InventarNummernGenerieren)
                {
                    _dataSource.InventarNummer = InventarnummernGenerator.GenerateInventarNummer(_dataSource);
                    txtInventarNummer.Text = _dataSource.InventarNummer;
                }

                // Zuletzt benutzte Einstellungen speichern
                Manager.Settings.LastUsedBereich = Grunddaten.Bereich;
                // The location, area and media type chosen here are stored in the settings as the
                // last used values.
                Manager.Settings.LastUsedStandort = Grunddaten.Standort;
                Manager.Settings.LastUsedMedientyp = Grunddaten.Medientyp;

                // A changed, non-empty publication place is written to the linked publisher record
                // itself and saved, not to a field of the book.
                if (_dataSource.Verlag != null)
                {
                    if (!string.IsNullOrEmpty(Grunddaten.Publikationsort) && Grunddaten.Publikationsort != _dataSource.Verlag.Ort)
                    {
                        _dataSource.Verlag.Ort = Grunddaten.Publikationsort;
                        _dataSource.Verlag.Save();
                    }
                }

                #endregion normale Felder des Nachweises

                #region Normale Felder speichern

                // Sprachencode noch einmal setzen, falls wärend der Sessionssave die Buchobjekte gewechselt haben
                _dataSource.SprachenToSpracheString();
                // SprachenToSpracheString is called a second time here, just before the book is
                // saved.
                _dataSource.Save();

                // Falls für das Medium noch keine Signatur vergeben ist, hier noch einmal prüfen, und ggf die Generierung anwerfen
                if (string.IsNullOrEmpty(Grunddaten.Signatur) && AutoSignaturHandler.SignaturActiveForMedientyp(_dataSource.Medientyp.ID))
                {
                    // The user is asked only when no signature is set and automatic signatures are
                    // active for the media type. On a Yes, a generated signature is shown and
                    // saved with a second Save.
                    if (VeldaLinMessageBox.Show(this, "Es ist keine Signatur für das Medium vergeben. Signatur generieren?", "Signatur erstellen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        AutoSignaturHandler ArtHandler = new AutoSignaturHandler(_dataSource);
                        if (ArtHandler.GenerateSignature(false))
                        {
                            Grunddaten.Signatur = ArtHandler.Signatur;
                            _dataSource.Signatur = Grunddaten.Signatur;
                            _dataSource.Save();
                        }
                    }
                }

                #endregion
                #region Ausleihe und Vormerkungsdaten

                // Lending is handled before reservations; both helpers work on DataSession, so
                // their changes join this transaction.
                if (SaveAusleihe() == false)
                {
                    saveSuccess = false;
                }


                if (SaveVormerkung() == false)
                {
                    saveSuccess = false;
                }


                #endregion Ausleihe und Vormerkungsdaten

                // The commit happens only after the book, lending and reservation data are
                // written; the display is refreshed after it.
                DataSession.CommitTransaction();

                DisplayAusleihe();

                DisplayNextVormerkung();

                SetStatusIconAusleihe(_dataSource);
                CreateAusleiheCache(_dataSource);
                DisplayIDInTextBox(false);
                // Resets DataChanged so that the dialog no longer treats the record as modified.
                DataChanged = false;

                DoUpdateTasks();

                // Änderungsstatus der Dokumente zurücksetzen
                ThrowRecordSaved();

                saveSuccess = true;
            }
            #region Exception Handling for Save

            catch (Exception ex)
            {

                // Rolls back an open transaction so that the session is not left inside it.
                if (DataSession.InTransaction)
                    DataSession.RollbackTransaction();

                // Between reloading the book for the Identity Map, and saving this book,
                // another user might have loaded or changed the book
                if (ErrorHandler.HandleCatchedException(ex, tryAgain, "", true, "&OK") == ErrorHandlingResult.Retry)
                {
                    // On a retry, the book is only reloaded when it still exists; the save itself
                    // is not repeated.
                    if (DataLayer.DoesObjectExist<dboBook>(_dataSource.ID))
                    {
                        ReloadBook();
                        return true;
                    }
                }
            }
            #endregion Exception Handling for Save
            // This point is reached after a success and after a failure that is not retried.
            Manager.LogDebug(ClassName, MethodBase.GetCurrentMethod().Name, "Mediendaten (ID = {0}) wurden gespeichert", _dataSource.ID);

            return saveSuccess;
        }


        #endregion public methods

        #region private methods

        #region Save/ Undo

        /// <summary>
        /// Creates, deletes or changes the book's reservation from the reservation controls.
        /// Returns false when the user declines, or when a helper call fails.
        /// </summary>
        private bool SaveVormerkung()
        {
            bool saveSuccess = true;

            // Wurde die Vormerkung bereits neu eingetragen?
            bool doneChangeVormerkung = false;

            using (Ausleihe hlp = new Ausleihe(DataSession))
            {
                
                // txtVorgemerktAn.Tag holds the borrower ID. Without it, the whole reservation
                // step is skipped and true is returned.
                if (txtVorgemerktAn.Tag is int)
                {
                    dboLeiher leihAn = DataSession.GetObjectByKey<dboLeiher>((int)txtVorgemerktAn.Tag);

                    // A null chkVorgemerkt.Tag marks that no stored reservation is bound to the
                    // checkbox, so a new one is created. The overlap check loads the book and
                    // borrower in a separate Session.
                    if (chkVorgemerkt.Checked && leihAn != null && chkVorgemerkt.Tag == null)
                    {
                        // Vormerkung für das Buch setzen.
                        using (Session ls = new Session())
                        {
                            dboBook bk = ls.GetObjectByKey<dboBook>(_dataSource.ID);

                            AusleihHelperErrorResults result = hlp.PruefeVormerkungsUeberschneidung(bk, vorgemerktVon.DateTime, vorgemerktBis.DateTime, ls.GetObjectByKey<dboLeiher>((int)txtVorgemerktAn.Tag), -1);

                            bool continueVormerkung = true;
                            // An overlap lets the user decide. VormerkungNichtErwünscht refuses
                            // the reservation outright and returns false.
                            if (result == AusleihHelperErrorResults.VormerkungUeberschneidet)
                                continueVormerkung = VeldaLinMessageBox.Show(this, "Die gewünschte Vormerkung überschneitet sich mit einer anderen Vormerkung. Soll die Vormerkung trotzdem eingetragen werden?", "Überschneidung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
                            else if (result == AusleihHelperErrorResults.VormerkungNichtErwünscht)
                            {
                                VeldaLinMessageBox.Show(this, "Die gewünschte Vormerkung überschneitet sich mit einer anderen Vormerkung, und kann nicht übernommen werden.", "Überschneidung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }

                            // && binds tighter than ||, so this is true for None, or for an
                            // overlap the user confirmed. Any other result code ends in the error
                            // message.
                            if (result == AusleihHelperErrorResults.None || result == AusleihHelperErrorResults.VormerkungUeberschneidet && continueVormerkung)
                            {
                                saveSuccess = hlp.BuchVormerken(_dataSource, leihAn, vorgemerktVon.DateTime, vorgemerktBis.DateTime);
                                // Marks that the reservation was just created, so that the change
                                // branch below doesn't alter it again.
                                doneChangeVormerkung = true;
                            }
                            else
                            {
                                VeldaLinMessageBox.Show(this, "Die gewünschte Vormerkung konnte nicht übernommen werden.", "Fehler beim Speichern der Vormerkung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }

                        }
                    }

                    // Fall: Die Vormerkung wurde entfernt (war vorher gesetzt)
                    if (!chkVorgemerkt.Checked && _dataSource.Vormerkungen.Count > 0)
                    {
                        // Clearing the checkbox while reservations exist deletes the reservation
                        // whose ID is kept in chkVorgemerkt.Tag.
                        saveSuccess = hlp.VormerkungLoeschen((int)chkVorgemerkt.Tag);
                    }

                    // Fall: Es existiert bereits eine Vormerkung, die aber evtl noch geändert wurde
                    if (chkVorgemerkt.Checked && vorgemerktBis.Tag != null && vorgemerktVon.Tag != null && _dataSource.Vorgemerkt && doneChangeVormerkung == false)
                    {
                        // Only the first reservation in the list is changed. It is changed when
                        // either editor's date differs from the original kept in that editor's
                        // Tag.
                        dboVormerkung vorm = _dataSource.Vormerkungen[0];


                        if (vorgemerktVon.Tag != null && ((DateTime)vorgemerktVon.Tag != vorgemerktVon.DateTime ||
                                                          (DateTime)vorgemerktBis.Tag != vorgemerktBis.DateTime))
                        {
                            if (this.chkVorgemerkt.Checked)
                                saveSuccess = hlp.VormerkungAendern(vorm.ID, vorgemerktVon.DateTime, vorgemerktBis.DateTime);
                        }
                    }
                }
            }

            return saveSuccess;
        }




        /// <summary>
        /// Applies the lending change recorded in AusleiheCache (new loan, return or change)
        /// through DataSession and returns the helper's success flag.
        /// </summary>
        private bool SaveAusleihe()
        {
            Ausleihe hlp = new Ausleihe(DataSession);
            var ausleihResult = new AusleiheResult { Success = true };


            // Neu verliehen. Das BookObj enthält noch keine Ausleih-Daten
            if (AusleiheCache.NeuVerliehen && AusleiheCache.Leiher != null && Ausleihe.BuchAusgeliehen(_dataSource) == false)
            {
                ausleihResult =
                    hlp.BuchAusleihen(_dataSource,
                                      AusleiheCache.Leiher,
                                      AusleiheCache.AusleiheVon,
                                      chkDauerleihgabe.Checked ? DataLayer.DateTimeToDbDateTime(VeldaLin.Modules.Globals.Globals.DauerleihgabeDateTime) : DataLayer.DateTimeToDbDateTime(AusleiheCache.AusleiheBis),
                                      chkDauerleihgabe.Checked);
            }
            else if (AusleiheCache.Zurueckgegeben && _dataSource.Verliehen)
            {
                // Rückgabe wurde gemacht. Fall: gerade eben erkannt
                ausleihResult = hlp.BuchRueckgabe(_dataSource);
            }

            // Ausleihe wurde geändert
            if (AusleiheCache.AusleiheGeaendert)
            {
                // A changed loan is handled after the new-loan or return branch and overwrites
                // ausleihResult, so the return value reflects the extension.
                ausleihResult = hlp.BuchVerlaengern(_dataSource, AusleiheCache.AusleiheVon, AusleiheCache.AusleiheBis, AusleiheCache.Dauerleihgabe);

                if (!ausleihResult.Success && ausleihResult.Result == AusleiheResultCode.AusleihDauerNichtVerfuegbar)
                {
                    // The warning is shown through SafeInvokeContext.ExecuteThreadSafe.
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                        VeldaLinMessageBox.Show(this, "Eine Verlängerung der Ausleihe ist nicht möglich. Die Anzahl der erlaubten Verlängerungen wurde überschritten.", "Verlängerung nicht möglich",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning)
                        ));
                }
            }
            else
            {
                // Dieser Teil ist neu, damit auch geänderte Bemerkungen des letzten Eintrags korrekt gespeichert werden
                foreach (dboHistory history in _dataSource.Historie)
                {
                    // Without a lending change, every history entry is saved, so that edited
                    // remarks of the last entry persist.
                    history.Save();
                }
            }


            return ausleihResult.Success;
        }


        #endregion Save/ Undo

        private void DoUpdateTasks()
        {
            // Re-locks the lending fields first, then the reservation fields, both from the
            // just-saved state.
            UpdateFieldLockAusleihe();
            UpdateFieldLockVormerkung();
        }

        // This method handles the UI changes regarding the reservation column
        private void UpdateFieldLockVormerkung()
        {
            // Reservation controls are only touched when the checkbox is checked, or when no
            // reservation exists. With the box cleared and reservations present, only the next
            // reservation is displayed.
            bool enabled = false;

            bool vormerkEnabled = false;
            vormerkEnabled = chkVorgemerkt.Checked;

            // Wenn wenigstens eine Vormerkung vorhanden ist, dann soll das nächste Vormerkungsdatum angezeigt werden
            if (!chkVorgemerkt.Checked && _dataSource.Vormerkungen.Count > 0)
            {
                DisplayNextVormerkung();
            }
            else
            {

                // The borrower field is editable only for a checked reservation that has no
                // borrower chosen yet (Tag null).
                enabled = chkVorgemerkt.Checked && txtVorgemerktAn.Tag == null;

                // Wenn die Vormerkung neu eingetragen wird, dann setze hinter die Vormerkung das Rückgabedatum plus passende Fristen
                if (chkVorgemerkt.Checked)
                {
                    // A reservation without a stored end gets an end computed from today's date
                    // with the media type's lending period.
                    if (vorgemerktBis.Tag == null)
                    {
                        using (Ausleihe ah = new Ausleihe(Grunddaten.MedientypValue))
                        {
                            // Hier verwenden wir mal das heutige Datum, da es natürlich eventuell auch reservierte Bücher gibt, die erst in 2,3 Wochen gelesen werden sollen
                            vorgemerktBis.DateTime = ah.CalculateAusleihdauer(Grunddaten.MedientypValue, DateTime.Now);
                        }
                    }

                    // Cursor in die Vormerkung setzen :-)
                    this.txtVorgemerktAn.Focus();
                    this.txtVorgemerktAn.SelectAll();
                }

                // Both reservation date editors follow the checkbox.
                this.vorgemerktVon.Enabled = this.vorgemerktBis.Enabled = vormerkEnabled;

                this.txtVorgemerktAn.Properties.ReadOnly = ! enabled;
                this.txtVorgemerktAn.Enabled = enabled;
            }
        }

        // This method handles the UI changes regarding the lending column
        private void UpdateFieldLockAusleihe()
        {
            // Without a lending cache, all lending fields are locked.
            if (AusleiheCache == null)
            {
                txtVerliehenAn.Properties.ReadOnly = true;
                this.txtVerliehenAn.Enabled = false;
                this.verliehenBis.Enabled = this.verliehenVon.Enabled = false;
            }
            else
            {
               
                  // The borrower and start date are editable only for a new loan. The end date is
                  // editable for a new or existing loan unless it is a permanent loan.
                  txtVerliehenAn.Properties.ReadOnly =  ! AusleiheCache.NeuVerliehen;
                  txtVerliehenAn.Enabled = AusleiheCache.NeuVerliehen;

                this.verliehenVon.Enabled = AusleiheCache.NeuVerliehen;
                this.verliehenBis.Enabled = (AusleiheCache.Verliehen || AusleiheCache.NeuVerliehen) && !AusleiheCache.Dauerleihgabe;
            }

        }

        #endregion
    }
}
