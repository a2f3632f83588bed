/*
 * Handles the multi-loan form's save step and its barcode input: loans and returns are booked, the
 * printer and receipt-template menus are filled, and scanned or typed codes are turned into
 * actions. Save writes every pending loan and every row marked for return in one transaction on
 * session1, adding up unpaid fees as it goes. Only after a commit does it open the payment dialog,
 * print the receipt, report reserved media that came back and reset the borrower. CheckBarcode is
 * fed by a message filter that Shown registers and FormClosing removes, and by the manual ID box.
 * It maps system codes to save, print and close commands, loan-stack codes to bulk adds, and other
 * codes to a book or borrower lookup. Shown also loads the printer and template menus from the
 * saved settings.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Columns.Auxiliary;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraTreeList.Printing.Native;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;
using SingletonManager = VeldaLin.BaseLib.Singleton.Manager;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.Main;
using VeldaLin.Modules;
using VeldaLin.Modules.Barcode;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.Verwaltung.Gebühren;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.Verwaltung.Historie.Ausleihe;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    internal partial class frmMehrfachleihe : VeldaLinBaseForm
    {
        public void Save(bool printQuittung, bool closeAfterSaving)
        {
            // Re-entry guard: while work is in progress, a second call (for example from a scanned
            // save code) does nothing.
            if (IsWorkInProgress)
                return;

            #region Check if shift key was pressed while calling Save function, if it wasn't printable do not print the quittung at all.

            // Control.ModifierKeys reads the live keyboard state, so it is read first, before any
            // message box below, to record whether Shift was held when Save was called; the value
            // is later passed to PrintQuittung.
            var shiftPressed = (Control.ModifierKeys & Keys.Shift) != 0;

            #endregion Check if shift key was pressed while calling Save function, if it wasn't printable do not print the quittung at all.

            var cSave = session1;
            var cAusleihe = new VeldaLin.BaseLib.Helpers.Ausleihe.Ausleihe(cSave);
            var abort = false;

            SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(Save), "lookUpEditLeiherName.EditValue = {0}, AnyonymeRückgabe = {1}", lookUpEditLeiherName.EditValue, this.AnonymeRückgabe);

            // A borrower is required unless the form is in anonymous-return mode; the
            // missing-borrower case only sets abort, so the grid editors below are still closed
            // first.
            if (lookUpEditLeiherName.EditValue == null && !this.AnonymeRückgabe)
            {
                VeldaLinMessageBox.Show(this, "Es wurde kein Leiher ausgewählt, an den die Medien verliehen werden sollen", "Fehlende Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                abort = true;
            }

            // Closing the editors and updating the current rows commits any cell still being
            // edited into the backing row objects, so the loops below see the values last typed
            // into both grids.
            viewAusleihe.CloseEditor();
            viewAusleihe.UpdateCurrentRow();
            viewRückgabe.CloseEditor();
            viewRückgabe.UpdateCurrentRow();
            if (abort)
                return;
            var buecher = new List<dboBook>();
            var vorgemerkte = new List<dboBook>();
            var saveFailed = false;
            var loanFeeSum = 0d;

            #region Handle Returned medias

            // Only return rows whose Rückgabe flag is set are booked; their media are collected
            // here and returned after the loans, inside the same transaction.
            buecher.AddRange(_rückgaben.Where(rückgabe => rückgabe.Rückgabe).Select(rückgabe => rückgabe.Historie.Medium));

            #endregion Handle Returned medias

            #region Handle Ausleihen

            var finishedAusleihen = new List<dboHistory>();
            // Every loan, reservation deletion and return below shares this one transaction, so an
            // exception anywhere rolls all of them back together.
            cSave.BeginTransaction();
            try
            {
                foreach (var ausleihe in _ausleihen)
                {
                    // Media that are already on loan are skipped rather than treated as an error.
                    if (VeldaLin.BaseLib.Helpers.Ausleihe.Ausleihe.BuchAusgeliehen(ausleihe.Medium))
                        continue;

                    // The loan date is the current time converted through DataLayer; the due date
                    // and the note come from the grid row.
                    var loanResult = cAusleihe.BuchAusleihen(
                        ausleihe.Medium,
                        ausleihe.Leiher,
                        DataLayer.DateTimeToDbDateTime(DateTime.Now),
                        ausleihe.RueckgabeDatum,
                        false,
                        ausleihe.AusleihNotiz);
                    // A loan that reports failure is skipped silently; the remaining rows are
                    // still processed and the transaction is still committed.
                    if (!loanResult.Success)
                        continue;

                    finishedAusleihen.Add(loanResult.Historie);

                    // Only unpaid fees count toward the sum that later opens the payment dialog.
                    // For example, an unpaid loan fee of 1.50 and a paid dunning fee of 2.00 add
                    // 1.50.
                    if (!loanResult.Historie.AusleihgebuehrBezahlt)
                        loanFeeSum += loanResult.Historie.Ausleihgebühr;
                    if (!loanResult.Historie.MahngebuehrBezahlt)
                        loanFeeSum += loanResult.Historie.Mahngebühr;

                    // The && chain short-circuits, so the question is only asked when the medium
                    // is reserved and one of its reservations belongs to the form's _leiherId; the
                    // comparison uses that field, not ausleihe.Leiher.
                    if (ausleihe.Medium.Vorgemerkt && ausleihe.Medium.Vormerkungen != null &&
                        ausleihe.Medium.Vormerkungen.Any(vormerkung => vormerkung.Leiher.ID == this._leiherId) &&
                        VeldaLinMessageBox.Show(this,
                            "Das Medium war bereits an den Leiher vorgemerkt, der dieses Medium jetzt ausgeliehen hat. Soll die Vormerkung gelöscht werden?",
                            "Vormerkung löschen?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Selects every reservation of the medium held by the form's current
                        // borrower, so all of them are deleted if the borrower has more than one.
                        var vormerkungs =
                            ausleihe.Medium.Vormerkungen
                                .Where(v => v.Leiher.ID == this._leiherId)
                                .Select(vormerkung => vormerkung);
                        // ToList takes a snapshot, so the deletions do not run while the lazy
                        // Where query is still reading the reservation collection they change.
                        foreach (var dbo in vormerkungs.ToList())
                        {
                            cAusleihe.VormerkungLoeschen(dbo);
                        }


                    }
                }

                // Returns use the same fee rules as loans, and their history records join the
                // loans in finishedAusleihen for the payment dialog.
                foreach (var buch in buecher)
                {
                    var returnResult = cAusleihe.BuchRueckgabe(buch);
                    if (!returnResult.Success)
                        continue;

                    finishedAusleihen.Add(returnResult.Historie);

                    if (!returnResult.Historie.AusleihgebuehrBezahlt)
                        loanFeeSum += returnResult.Historie.Ausleihgebühr;
                    if (!returnResult.Historie.MahngebuehrBezahlt)
                        loanFeeSum += returnResult.Historie.Mahngebühr;

                    // Returned media that still carry a reservation are collected so the staff can
                    // be told after the commit.
                    if (buch.Vorgemerkt)
                    {
                        vorgemerkte.Add(buch);
                    }
                }

                cSave.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rollback is only attempted while the session still reports an open transaction,
                // so an exception raised by the commit itself is not followed by a second failure.
                if (cSave.InTransaction)
                    cSave.RollbackTransaction();
                saveFailed = true;

                // Whatever the user chooses, saveFailed is already set, so payment, printing and
                // the reservation message are skipped; the reload, the event and the optional
                // close further down still run.
                var errorResult = ErrorHandler.HandleCatchedException(ex);
                switch (errorResult)
                {
                    case ErrorHandlingResult.Abort:

                        break;

                    case ErrorHandlingResult.Ignore:
                        break;

                    // Retry does not call Save again; if the borrower still exists, the loan
                    // session is cancelled and the same borrower is validated again.
                    case ErrorHandlingResult.Retry:
                        if (DataLayer.DoesObjectExist<dboLeiher>(_leiherId))
                        {
                            // The ID is copied to a local before AusleiheAbbrechen, so the same
                            // borrower can be passed to ValidateLeiher after the cancel has run.
                            int bufferLeiherId = _leiherId;
                            AusleiheAbbrechen();
                            ValidateLeiher(bufferLeiherId);
                        }

                        break;
                }
            }

            #endregion Handle Ausleihen

            if (!saveFailed)
            {
                // The payment dialog opens only when the toolbar toggle is on, unpaid fees are
                // above zero and the session is not anonymous. It receives the IDs of every loan
                // and return booked in this save.
                if (tlbrEinzahlDurchführen.Checked && loanFeeSum > 0 && !this.AnonymeRückgabe)
                {
                    using (var f = new frmKontobewegung(_leiherId, "Ausleihe / Rückgabe vom " + DateTime.Today.ToShortDateString(),
                        0, finishedAusleihen.Select(ausleihe => ausleihe.ID).ToList()))
                    {
                        f.ShowDialog(this);
                    }
                }

                #region Handle quittung printing

                // Anonymous returns never print a receipt; the Shift state captured at entry goes
                // to PrintQuittung together with the dialog print mode.
                if (printQuittung && !this.AnonymeRückgabe)
                {
                    PrintQuittung(VeldaLin.BaseLib.Vorlagen.quittungPrintMode.USE_DIALOG, shiftPressed);
                }

                #endregion Handle quittung printing

                #region Show book-vormerkungs message

                // Each line lists title, next reserver and the reservation period, for example
                // "Title - Vorgemerkt an Name vom 01.02. - 15.02."; reserved media without a next
                // reservation add no line.
                if (vorgemerkte.Count > 0)
                {
                    var msg = "";
                    foreach (var buch in vorgemerkte.Where(p => p.NachsteVormerkung != null))
                    {
                        msg += string.Format("{0} - Vorgemerkt an {1} vom {2} - {3}",
                            buch.Titel,
                            buch.NachsteVormerkung.Leiher.CompleteName,
                            buch.NachsteVormerkung.VormerkungVon.ToShortDateString(),
                            buch.NachsteVormerkung.VormerkungBis.ToShortDateString());
                        msg += Environment.NewLine;
                    }

                    var medien = vorgemerkte.Aggregate("", (current, b) => current + (b.Titel + Environment.NewLine));
                    VeldaLinMessageBox.Show(
                        "Eines oder mehrere vorgemerkte Medien wurden zurückgegeben:" + Environment.NewLine + Environment.NewLine +
                        msg + Environment.NewLine +
                        "Die betroffenen Medien können jetzt an die Vormerker verliehen, oder Erinnerungen erstellt werden.",
                        Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                #endregion Show book-vormerkungs message

                // The borrower selection is reset only after a successful save; after a failure
                // the entered data stays on the form.
                ResetLeiherSelection();
            }
            SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(Save), "Reset form after saving");

            // In standalone mode the closing notice is shown whether or not the transaction
            // succeeded.
            if (this.Standalone)
            {
                VeldaLinMessageBox.Show(this, $"Die Verbuchung ist abgeschlossen. Vielen Dank für Ihren Besuch!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (!closeAfterSaving)
            {
                SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(Save), "Reloading Data Source after saving data");
                // The data source is reloaded through the thread-safe invoker, because Save can
                // also be reached from barcode handling; when the form is about to close the
                // reload is skipped.
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    xpServerCollectionSource1.Reload();
                });
            }

            // The event is raised before Close, so subscribers run while the form and its session
            // are still open.
            OnSavedAusleihe?.Invoke(this, new EventArgs());
            if (closeAfterSaving)
            {
                Close();
            }
        }

        #region Form events

        /// <summary>
        /// Offers to save when a borrower is selected and there are pending loans or rows marked
        /// for return; otherwise the layout is stored and the barcode hooks are released.
        /// </summary>
        private void frmMehrfachleihe_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Check for changes while not writing back
            if (lookUpEditLeiherName.EditValue != null &&
                (_ausleihen.Count > 0 || _rückgaben.Where(r => r.Rückgabe).Any()))
            {
                if (VeldaLinMessageBox.Show(this, "Vor dem Schließen speichern?", Strings.StringHint,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Cancelling this close and calling Save with closeAfterSaving makes Save call
                    // Close again, which runs this handler a second time; returning here leaves
                    // the layout saving and filter removal to that later pass.
                    e.Cancel = true;
                    Save(false, true);
                    return;
                }
            }
            // Both grid layouts are saved per user and per form name under fixed keys, so each
            // user gets their own column layout back.
            DockLayoutHelper.SaveGridLayout(SingletonManager.UserId, Name, viewAusleihe, "viewAusleihe");
            DockLayoutHelper.SaveGridLayout(SingletonManager.UserId, Name, viewRückgabe, "viewRückgabe");

            if (ausleiheDialog != null && ausleiheDialog.Visible)
                ausleiheDialog.Close();
            // Undoes the subscription and filter registration made in Shown; without this the
            // application-wide filter would keep sending keys to a closed form.
            _barcodeMsgFilter.OnKeyReceived -= barcodeMsgFilter_OnKeyReceived;
            Application.RemoveMessageFilter(_barcodeMsgFilter);

            // The payment-dialog toggle is written back to the settings so the next multi-loan
            // form starts with the same choice.
            SingletonManager.Settings.ShowEinzahlungsDialogMehrfachleihe = tlbrEinzahlDurchführen.Checked;
        }

        /// <summary>
        /// Shows the scan result on the toolbar glyph: the OK image for a valid code, the error
        /// image otherwise.
        /// </summary>
        private void SetValidBarcode(bool bValid)
        {
            lblCodeValid.LargeGlyph = bValid ? BarcodeOk : BarcodeError;
        }

        /// <summary>
        /// Returns whether the code was recognised and acted on. When _ignoreBarcodeForNextCode is
        /// set, that one code is skipped and the flag is cleared at the end. The early returns
        /// inside the try leave the glyph unchanged.
        /// </summary>
        private bool CheckBarcode(string barcodeData)
        {
            var isValidBarcode = false;
            var bBookOrLeiherFound = false;

            if (!_ignoreBarcodeForNextCode)
            {
                try
                {
                    #region Handle barcode system information

                    // Codes starting with "+" are system commands. A "+" code that matches none of
                    // the values below falls through to the loan-stack and book/borrower searches.
                    if (barcodeData.StartsWith("+")) //System-Barcode
                    {
                        // "+0200" runs AusleiheSpeichern through the thread-safe invoker with null
                        // sender and arguments.
                        if (barcodeData.Substring(1).Equals("0200")) //Speichern
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() => AusleiheSpeichern(null, null));
                            isValidBarcode = true;
                            return true;
                        }
                        // "+0203" saves without a receipt and closes the form afterwards.
                        if (barcodeData.Substring(1).Equals("0203")) //Speichern
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                Save(false, true);
                            });
                            isValidBarcode = true;
                            return true;
                        }

                        // "+0201" calls SpeichernMitQuittung directly, not through the thread-safe
                        // invoker.
                        if (barcodeData.Substring(1).Equals("0201")) //Speichern mit Quittung
                        {
                            SpeichernMitQuittung(null, null);
                            isValidBarcode = true;
                            return true;
                        }

                        // "+0204" saves with a receipt and closes afterwards, also called
                        // directly.
                        if (barcodeData.Substring(1).Equals("0204")) //Speichern mit Quittung
                        {
                            Save(true, true);
                            isValidBarcode = true;
                            return true;
                        }

                        // "+0202" closes the form; any pending changes are then handled by the
                        // FormClosing prompt.
                        if (barcodeData.Substring(1).Equals("0202")) //Abbrechen
                        {
                            isValidBarcode = true;
                            SafeInvokeContext.ExecuteThreadSafe(Close);
                            return true;
                        }
                    }

                    #endregion Handle barcode system information

                    #region Handle Ausleihstapel

                    // A code that matches one or more loan stacks adds every medium of every
                    // matching stack and ends the search, so it is never also checked as a book or
                    // borrower code.
                    var aSLList = BarcodeHandler.SearchAusleihstapelForBarcode(barcodeData);
                    if (aSLList != null && aSLList.Count > 0)
                    {
                        SystemSounds.Beep.Play();
                        isValidBarcode = true;

                        foreach (var aSL in aSLList)
                        {
                            foreach (var b in aSL.Medien)
                            {
                                AddBookToAusleihe(b, null);
                            }
                        }

                        return true;
                    }

                    #endregion Handle Ausleihstapel

                    #region Handle single Books or Leiher

                    var tempLeiher = new List<dboLeiher>();
                    var tempBooks = new List<dboBook>();

                    // The result dialog is created up front and disposed by the using block; it is
                    // only shown when more than one book matches.
                    using (var results = new frmMultibleBarcodeResults())
                    {
                        // The same code is looked up both as a book and as a borrower; both may
                        // match, and both lists are kept.
                        var tempTempBooks = _barcodeHandlerHandler.SearchBookForBarcode(barcodeData, BarcodeHandlerMode.Barcode);
                        var tempTempLeiher = _barcodeHandlerHandler.SearchLeiherForBarcode(barcodeData, BarcodeHandlerMode.Barcode);
                        if (tempTempBooks != null)
                        {
                            if (tempTempBooks.Count > 0)
                            {
                                SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(CheckBarcode), "tempBook array has {0} entries", tempTempBooks.Count);
                                bBookOrLeiherFound = true;
                                tempBooks.AddRange(tempTempBooks);
                                isValidBarcode = true;
                            }
                            else
                                SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(CheckBarcode), "tempBooks return array is empty");
                        }
                        else
                            SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(CheckBarcode), "tempBooks return array is null");

                        if (tempTempLeiher != null)
                        {
                            if (tempTempLeiher.Count > 0)
                            {
                                SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(CheckBarcode), "tempLeiher array has {0} entries", tempTempLeiher.Count);
                                bBookOrLeiherFound = true;
                                tempLeiher.AddRange(tempTempLeiher);
                                isValidBarcode = true;
                            }
                            else
                                SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(CheckBarcode), "tempLeiher return array is empty");
                        }
                        else
                            SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(CheckBarcode), "tempLeiher return array is null");

                        // When exactly one book and one borrower match and no borrower is loaded
                        // yet (_leiherId is -1), only the borrower is selected and the book is not
                        // added. For example, a code matching one borrower and one book on an
                        // empty form selects that borrower.
                        var oneBookAndLeiherIsAutoload = false;
                        if (tempBooks.Count == 1 && tempLeiher.Count == 1)
                        {
                            if (_leiherId == -1)
                            {
                                oneBookAndLeiherIsAutoload = true;
                            }
                        }

                        // A borrower is only taken from a code when exactly one matches and the
                        // session is not anonymous; several matching borrowers select nobody.
                        if (tempLeiher.Count == 1 && !AnonymeRückgabe)
                        {
                            var fLeiher = tempLeiher[0];
                            if (fLeiher != null && !fLeiher.Gesperrt)
                            {
                                SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(CheckBarcode), "Leiher ausgewählt und nicht gesperrt, Leiherauswahl wird durchgeführt ({0})", fLeiher.CompleteName);
                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    // An already chosen borrower is never replaced by a scanned
                                    // one.
                                    if (lookUpEditLeiherName.EditValue == null) //Leiher nur neu setzen, falls noch keiner gewählt wurde
                                    {
                                        lookUpEditLeiherName.EditValue = fLeiher.ID;
                                        isValidBarcode = true;
                                    }
                                });
                            }
                            else if (fLeiher != null && fLeiher.Gesperrt)
                            {
                                SingletonManager.LogDebug(nameof(frmMehrfachleihe), nameof(CheckBarcode), "LEiher ausgewählt aber Leiher gesperrt ({0})", fLeiher.CompleteName);
                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    // A blocked borrower raises the lockout error instead of being
                                    // selected; isValidBarcode stays true from the search above,
                                    // so the glyph still shows a found code.
                                    AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.ERROR_SPERRE, this, fLeiher);
                                });
                            }
                        }

                        //Handle Buch
                        if (tempBooks.Count == 1 && !oneBookAndLeiherIsAutoload)
                        {
                            // With a single book the result of AddBookToAusleihe replaces the
                            // earlier true, so a book that cannot be added marks the code invalid.
                            isValidBarcode = AddBookToAusleihe(tempBooks[0], null); //Add book automatically
                        }
                        else if (tempBooks.Count > 1) //multiple book
                        {
                            // With several matches the glyph is set to valid before the user
                            // chooses, and the result dialog lists every match.
                            SetValidBarcode(true);

                            #region user select books

                            foreach (var book in tempBooks)
                            {
                                results.AddObject(book);
                            }

                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                if (results.ShowDialog(this) == DialogResult.OK)
                                {
                                    foreach (var selObj in results.SelectedObjects)
                                    {
                                        var selectedBook = selObj as dboBook;
                                        if (selectedBook != null)
                                        {
                                            // Each chosen book is added in turn; isValidBarcode
                                            // ends up holding the result for the last one. If the
                                            // dialog is cancelled it keeps the value from the
                                            // search.
                                            isValidBarcode = AddBookToAusleihe(selectedBook, null);
                                        }
                                    }
                                }
                            });

                            #endregion user select books
                        }
                    }

                    #endregion Handle single Books or Leiher
                }
                catch (Exception ex)
                {
                    // Any exception during handling marks the code invalid and is only logged, so
                    // a faulty scan never stops the form.
                    isValidBarcode = false;
                    SingletonManager.LogError(nameof(frmMehrfachleihe), nameof(CheckBarcode), ex);
                }

                // The glyph shows OK only if something was found and handling did not fail or get
                // rejected.
                SetValidBarcode(bBookOrLeiherFound && isValidBarcode);
            }

            _ignoreBarcodeForNextCode = false;
            return isValidBarcode;
        }

        private void frmMehrfachleihe_Leave(object sender, EventArgs e)
        {
        }

        private void frmMehrfachleihe_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the printer and template menus, sets the receipt menu checks from the settings,
        /// registers the barcode filter and, if requested, loads a preset borrower.
        /// </summary>
        private void frmMehrfachleihe_Shown(object sender, EventArgs e)
        {
            LoadPrinters();
            LoadTemplates();

            // The flag is raised around these programmatic check changes and lowered once they are
            // applied.
            _disableTemplateCheckEvent = true;
            mnuSettingsSendMail.Checked = SingletonManager.Settings.QuittungsMailSenden;
            mnuSettingsAusleihenRueckgaben.Checked = (SingletonManager.Settings.QuittungsModus == QuittungsDatenAuswahl.AUSLEIHEN_RUECKGABEN);
            mnuSettingsNurOffeneAusleihen.Checked = (SingletonManager.Settings.QuittungsModus == QuittungsDatenAuswahl.NUR_AUSLEIHEN);
            mnuSettingsQuittungNurRueckgaben.Checked = (SingletonManager.Settings.QuittungsModus == QuittungsDatenAuswahl.NUR_RUECKGABEN);
            mnuSettingsQuittungNurAusleihen.Checked = (SingletonManager.Settings.QuittungsModus == QuittungsDatenAuswahl.NUR_AUSLEIHEN);
            mnuSettingsNurOffeneAusleihen.Checked = (SingletonManager.Settings.QuittungsModus == QuittungsDatenAuswahl.OFFENE_AUSLEIHEN);
            mnuSettingsOffeneNeueMedien.Checked = (SingletonManager.Settings.QuittungsModus == QuittungsDatenAuswahl.OFFENE_NEUE_AUSLEIHEN);
            mnuSettingsQuittungKomplett.Checked = (SingletonManager.Settings.QuittungsModus == QuittungsDatenAuswahl.KOMPLETT);
            mnuSettingsMaxRows.EditValue = SingletonManager.Settings.QuittungMaxRows;
            _disableTemplateCheckEvent = false;

            // Registers the application-wide filter that feeds scanned keys to
            // barcodeMsgFilter_OnKeyReceived; FormClosing removes both again.
            Application.AddMessageFilter(_barcodeMsgFilter);
            _barcodeMsgFilter.OnKeyReceived += barcodeMsgFilter_OnKeyReceived;
            if (_autoLoadLeiher)
            {
                // The preset borrower is fetched from session1; only one who is not blocked is
                // loaded, and the lookup is then made read-only so the borrower cannot be changed.
                var fLeiher = session1.GetObjectByKey<dboLeiher>(_autoLoadLeiherId);
                if (fLeiher != null && !fLeiher.Gesperrt)
                {
                    _leiherId = fLeiher.ID;
                    lookUpEditLeiherName.EditValue = fLeiher.ID;
                    lookUpEditLeiherName.ReadOnly = true;
                    StartLoadVerlieheneBuecher(false);
                    if (SingletonManager.Settings.StapelausleiheAutoShowAddBookDialog)
                    {
                        AddAusleihe();
                    }
                }
                else
                {
                    VeldaLinMessageBox.Show(this, "Der gewählte Leiher wurde gesperrt und kann nicht für die Mehrfachausleihe benutzt werden!", Properties.Resources.GlobalErrorString, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A blocked preset borrower leaves the form without a borrower, marked by -1
                    // as in CheckBarcode.
                    _leiherId = -1;
                }
            }

            //Late grid focus to allow barcode scanning
            gridControlAusleihe.Focus();
        }

        #endregion Form events

        #region Settings

        /// <summary>
        /// Builds one check item per installed printer in radio group 0 and checks the one matching
        /// the saved receipt printer, or the system default printer when no printer is saved.
        /// </summary>
        private void LoadPrinters()
        {
            //Load last used printer

            string lastUsedPrinter = SingletonManager.Settings.PrinterSettingsQuittungen;
            if (string.IsNullOrEmpty(lastUsedPrinter))
            {
                var printerSettings = new System.Drawing.Printing.PrinterSettings();
                lastUsedPrinter = printerSettings.PrinterName;
            }

            try
            {
                foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    var item = new BarCheckItem()
                    {
                        LargeGlyph = tlbrSaveAndPrint.LargeGlyph,
                        Tag = printerName,
                        Caption = printerName,
                        Checked = printerName == lastUsedPrinter,
                        GroupIndex = 0,
                    };
                    // Each time an item's check state changes, the printer name stored in its Tag
                    // becomes the receipt printer and the settings are saved at once.
                    item.CheckedChanged += (sender2, e) =>
                     {
                         if (e.Item is BarCheckItem)
                         {
                             SingletonManager.Settings.PrinterSettingsQuittungen = (string)((BarCheckItem)e.Item).Tag;
                             SingletonManager.Settings.Save();
                         }
                     };
                    mnuPrinterDefaultPrinter.ItemLinks.Add(item);
                }
            }
            catch (Exception ex)
            {
                // A failure while listing printers is only logged and leaves the menu with the
                // items added so far.
                SingletonManager.LogError(nameof(frmMehrfachleihe), nameof(LoadPrinters), ex);
            }
        }

        /// <summary>
        /// Rebuilds the template menu from the *.repx files in the receipt folder, checking the
        /// file whose full path matches the last used template; if the folder does not exist the
        /// menu is left as it is.
        /// </summary>
        private void LoadTemplates()
        {
            if (Directory.Exists(SingletonManager.Settings.BasePathQuittungen))
            {
                mnuPrinterTemplate.ItemLinks.Clear();
                var files = new DirectoryInfo(SingletonManager.Settings.BasePathQuittungen).GetFiles("*.repx");
                foreach (var fileInfo in files)
                {
                    var item = new BarCheckItem()
                    {
                        LargeGlyph = mnuPrinterTemplate.LargeGlyph,
                        Tag = fileInfo,
                        Caption = fileInfo.Name,
                        Checked = fileInfo.FullName == SingletonManager.Settings.LastQuittungFileName,
                        GroupIndex = 1,
                    };
                    // Choosing a template stores its full path, saves the settings and rebuilds
                    // the whole menu so the check marks follow the new choice.
                    item.CheckedChanged += (sender2, e) =>
                    {
                        if (e.Item is BarCheckItem)
                        {
                            SingletonManager.Settings.LastQuittungFileName = ((FileInfo)((BarCheckItem)e.Item).Tag).FullName;
                            SingletonManager.Settings.Save();
                            LoadTemplates();
                        }
                    };
                    mnuPrinterTemplate.ItemLinks.Add(item);
                }
            }
        }

        #endregion Settings

        #region ToolStripEvents

        /// <summary>
        /// Sends a typed code through the same CheckBarcode path as a scan; the box is cleared and
        /// barcode mode restored only on success, so a rejected code stays visible for correction.
        /// </summary>
        private void btnManuID_Click(object sender, EventArgs e)
        {
            if (CheckBarcode(txtManualInputID.Text))
            {
                txtManualInputID.Text = "";
                SetSelectForBarcodeMode();
            }
        }

        private void txtManualInputID_KeyDown(object sender, KeyEventArgs e)
        {
            // Return submits the code. SuppressKeyPress keeps the Enter key from also reaching the
            // text box as a key press.
            if (e.KeyCode == Keys.Return)
            {
                btnManuID_Click(sender, e);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void txtManualInputID_Enter(object sender, EventArgs e)
        {
            // Turns off the barcode message filter while the manual box has focus, so typed keys
            // reach the box instead of being taken as a scan.
            _barcodeMsgFilter.DisableMessageFilter = true;
        }

        #endregion ToolStripEvents
    }
}
