/*
 * Lets the user build and edit a borrower's reservations as a batch. A borrower is chosen through
 * the lookup, the filter dialog or a barcode scan, which sets `leiherId` and loads that borrower's
 * stored reservations into `_dataSource` as `VormerkContainer` rows. Media added from the filter
 * dialog or by scanning become rows flagged `Neu`. Existing rows selected for deletion are flagged
 * `Löschen`, while selected new rows are simply removed. `Save` then deletes, creates or re-dates
 * each row inside one session transaction and resets the form. Barcode keystrokes reach
 * `CheckBarcode` through a message filter that is registered on `Shown` and removed in
 * `FormClosing`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.ExtensionMethods;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Modules;
using VeldaLin.Modules.Barcode;
using VeldaLin.Modules.Globals;
using VeldaLin.Verwaltung.Historie.Dialoge;
using VeldaLin.Verwaltung.Leiher;
using FormClosingEventArgs = System.Windows.Forms.FormClosingEventArgs;
using IntList = System.Collections.Generic.List<int>;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    /// <summary>
    ///     Dialog zum Anlegen von Vormerkungen.
    /// </summary>
    internal partial class frmStapelReservierung : VeldaLinBaseForm
    {
        /// <summary>
        /// Assembles scanned keystrokes and searches books and borrowers for a code.
        /// `ValidateLeiher` returns early while this is null.
        /// </summary>
        private readonly BarcodeHandler _barcodeHandlerHandler;
        /// <summary>
        /// Grid rows for both stored and new reservations. The constructor binds this same list
        /// instance as the grid's data source, so every change must be followed by `RefreshData`
        /// before it shows.
        /// </summary>
        private readonly List<VormerkContainer> _dataSource = new List<VormerkContainer>();
        /// <summary>
        /// Turns keystrokes into barcode events. `DisableMessageFilter` is switched on around modal
        /// dialogs so typing in them is not read as a scan.
        /// </summary>
        private readonly BarcodeMessageFilter _barcodeMsgFilter = new BarcodeMessageFilter();
        /// <summary>
        /// One image instance is shared by every row. These images are handed to `ObjectsToDispose`
        /// in the constructor.
        /// </summary>
        private readonly Image LeiherMännlich = Symbole.LeiherMaennlich;
        private readonly Image LeiherWeiblich = Symbole.LeiherWeiblich;
        private readonly Image LeiherGesperrt = Symbole.Schloss;
        private readonly Image Vormerkung = Symbole.Vormerkung;
        /// <summary>
        /// Guards `LoadedVerlieheneBuecher` against re-entry while it rebuilds `_dataSource`.
        /// </summary>
        private bool _isLoadingVerlieheneMedien;
        /// <summary>
        /// Collects keystrokes across calls, since `BuildBarcodeString` receives it by ref. It is
        /// emptied after each complete code and on cancel.
        /// </summary>
        private string _barcodeData = "";

        public frmStapelReservierung()
        {
            InitializeComponent();

            _barcodeHandlerHandler = new BarcodeHandler();

            // The grid reads this list by reference, so later `Add`, `Remove` and `Clear` calls on
            // `_dataSource` need only a refresh.
            gridControlVormerkung.DataSource = _dataSource;

            // Status image columns are filled by the two `CustomUnboundColumnData` handlers, which
            // match on `GridHelper.StatusImageColumn`.
            GridHelper.AddImageColumn(lookUpEditLeiherName);
            GridHelper.AddImageColumn(viewVormerkung, gridControlVormerkung, "", "Symbol", 0, 25, " ");

            // -1 means no borrower is selected. `AddBookToAusleihe`, `CheckBarcode` and the lookup
            // handler all test for it.
            leiherId = -1;

            ObjectsToDispose.AddRange(LeiherMännlich, LeiherWeiblich, LeiherGesperrt, Vormerkung);
        }

        private void cmdAddLeiher_Click(object sender, EventArgs e)
        {
            // Keeps keystrokes typed in the borrower editor from being collected as a barcode. The
            // filter is enabled again once the dialog closes.
            _barcodeMsgFilter.DisableMessageFilter = true;
            using (var f = new frmEditLeiher {DoNotTrackLayoutChanges = true, StartPosition = FormStartPosition.CenterScreen})
                f.ShowDialog();

            _barcodeMsgFilter.DisableMessageFilter = false;
        }

        private void lookUpEditLeiherName_EditValueChanged(object sender, EventArgs e)
        {
            // While the event is not suppressed and no borrower is validated yet, `ValidateLeiher`
            // runs. It locks the lookup and loads the borrower's reservations.
            if (!disableLeiherNameIndexChangedEvent)
            {
                _barcodeMsgFilter.DisableMessageFilter = true;

                _barcodeMsgFilter.DisableMessageFilter = false;
                if (leiherId < 0)
                    ValidateLeiher();
            }

            // Search and add are enabled only while no borrower is chosen, because a chosen
            // borrower locks the lookup.
            cmdSearchLeiher.Enabled = cmdAddLeiher.Enabled = (lookUpEditLeiherName.EditValue == null || lookUpEditLeiherName.EditValue == (object) -1);

            UpdateTitleBar();
        }

        /// <summary>
        ///     Aktualisiert die Titelzeile des Fensters.
        /// </summary>
        private void UpdateTitleBar()
        {
            // With 5 rows, 2 of them `Neu` and 1 `Löschen`, the title reads "Stapelreservierung -
            // <borrower> - 2 Vormerkungen, 2 Neue Vormerkung(en), 1 Vormerkung(en) zu löschen".
            // The first count excludes both flagged kinds.
            var sb = new StringBuilder();
            sb.Append("Stapelreservierung");
            if (lookUpEditLeiherName.EditValue != null)
                sb.AppendFormat(" - {0}", lookUpEditLeiherName.Text);
            if (_dataSource != null && _dataSource.Count > 0)
                sb.AppendFormat(" - {0} Vormerkungen, {1} Neue Vormerkung(en), {2} Vormerkung(en) zu löschen",
                    _dataSource.Count(p => !p.Neu && !p.Löschen), _dataSource.Count(p => p.Neu), _dataSource.Count(p => p.Löschen));
            Text = sb.ToString();
        }

        /// <summary>
        ///     Überprüft den ausgewählten Leiher.
        /// </summary>
        private void ValidateLeiher()
        {
            // Reset first, so that `leiherId` stays -1 on every path that finds no borrower.
            leiherId = -1;
            // Suppresses the lookup's change handler while validating. Both the early return and
            // the normal path clear the flag again.
            disableLeiherNameIndexChangedEvent = true;
            if (isValidatingLeiher || _barcodeHandlerHandler == null)
            {
                disableLeiherNameIndexChangedEvent = false;
                return;
            }
            isValidatingLeiher = true;

            bool leiherFound = false;
            if (lookUpEditLeiherName.EditValue != null)
            {
                // The lookup's value member is the borrower `ID`, so the edit value is unboxed as
                // an int.
                var lId = (int) lookUpEditLeiherName.EditValue;
                var leiher = dataSession.GetObjectByKey<dboLeiher>(lId);
                if (leiher != null)
                {
                    leiherId = leiher.ID;
                    leiherFound = true;
                }
            }

            if (leiherFound)
            {
                // Locks the borrower while the list holds that borrower's reservations.
                // `cmdCancel_Click` and a successful `Save` unlock it again.
                lookUpEditLeiherName.ReadOnly = true;
                StartLoadVerlieheneBuecher();
            }
            disableLeiherNameIndexChangedEvent = false;
            isValidatingLeiher = false;
            UpdateTitleBar();
        }

        public bool disableLeiherNameIndexChangedEvent { get; set; }

        public int leiherId { get; set; }
        public bool isValidatingLeiher { get; set; }

        /// <summary>
        ///     BarcodeMessageFilter registrieren
        /// </summary>
        private void frmStapelReservierung_Shown(object sender, EventArgs e)
        {
            // Paired with the removal in `FormClosing`, so the application-wide filter only lives
            // as long as this form.
            _barcodeMsgFilter.OnKeyReceived += barcodeMsgFilter_OnKeyReceived;
            Application.AddMessageFilter(_barcodeMsgFilter);
        }

        private void barcodeMsgFilter_OnKeyReceived(char c, KeyEventArgs e)
        {
            if (disableBarcodeModeSwitch) return;

            // `BuildBarcodeString` returns true once a code is complete, and only then is the key
            // swallowed. The buffer is copied and cleared before `CheckBarcode`, so the next scan
            // starts empty.
            if (_barcodeHandlerHandler.BuildBarcodeString(ref _barcodeData, e) && Globals.ValidWindowHandle(this))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var code = _barcodeData;
                _barcodeData = "";
                CheckBarcode(code);
            }
        }

        private void frmStapelReservierung_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On "Yes" the close is cancelled and `Save(true)` closes again after committing. By
            // then the lookup is empty, so the second pass skips the prompt and reaches the
            // cleanup. If the save fails, the form stays open with its rows.
            if (lookUpEditLeiherName.EditValue != null && _dataSource.Count > 0)
                if (VeldaLinMessageBox.Show(this, "Vor dem Schließen speichern?", Strings.StringHint, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    Save(true);
                    return;
                }
            // The grid layout is stored per user and form name, and is saved on every close that
            // is not cancelled here.
            DockLayoutHelper.SaveGridLayout(Manager.UserId, Name, viewVormerkung, nameof(viewVormerkung));

            // Memory-Leak verhindern
            _barcodeMsgFilter.OnKeyReceived -= barcodeMsgFilter_OnKeyReceived;
            Application.RemoveMessageFilter(_barcodeMsgFilter);
        }

        public bool disableBarcodeModeSwitch { get; set; }

        private void searchLookUpEdit1View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                // Blocked borrowers show the lock image. All others show the image for their
                // gender.
                var l = e.Row as dboLeiher;
                if (l != null)
                    if (l.Gesperrt)
                        e.Value = LeiherGesperrt;
                    else
                        e.Value = l.Weiblich ? LeiherWeiblich : LeiherMännlich;
            }
        }

        private void cmdSearchLeiher_Click(object sender, EventArgs e)
        {
            using (var filterForm = new frmFilterForm(typeof(dboLeiher)))
            {
                // The dialog is placed to the right of this form. `TopMost` is handed to it while
                // it is open and taken back afterwards.
                TopMost = false;
                filterForm.TopMost = true;

                filterForm.StartPosition = FormStartPosition.Manual;
                filterForm.Left = Left + Width;
                filterForm.Multiselect = false;

                var r = ClientRectangle;
                r = RectangleToScreen(r);
                filterForm.Left = r.Left + Width;
                filterForm.Top = r.Top;
                filterForm.Height = Height;

                // Keeps the dialog inside the working area width. For example, a width of 1920
                // with a 400-wide dialog at Left 1700 moves it to 1520.
                if (filterForm.Left + filterForm.Width > Screen.GetWorkingArea(this).Width) filterForm.Left = Screen.GetWorkingArea(this).Width - filterForm.Width;

                filterForm.GetSelectedMedienIDs += filterForm_GetSelectedMedienIDs;
                filterForm.GetSelectedLeiherIDs += filterForm_GetSelectedLeiherIDs;
                filterForm.ShowDialog(this);
                filterForm.TopMost = false;
                TopMost = true;
            }
        }

        private void filterForm_GetSelectedLeiherIDs(object sender, getIntListObjectEventArgs e)
        {
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                // Only a single selection is used. Setting `EditValue` on an empty lookup raises
                // `EditValueChanged`, which validates the borrower and loads their reservations.
                if (e.List.Count == 1)
                {
                    var leiher = dataSession.GetObjectByKey<dboLeiher>(e.List[0]);
                    if (leiher != null && !leiher.Gesperrt)
                    {
                        if (lookUpEditLeiherName.EditValue == null)
                        {
                            lookUpEditLeiherName.EditValue = leiher.ID;
                        }
                    }
                    else if (leiher != null && leiher.Gesperrt)
                    {
                        // A blocked borrower is not taken over. An error is raised against the
                        // filter dialog instead.
                        AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.LeiherGesperrt, sender as VeldaLinBaseForm, leiher);
                    }
                }
            });
        }

        /// <summary>
        ///     Fügt ein oder mehrere neu durch den Dialog ausgewählte Bücher zur Ausleihe hinzu.
        /// </summary>
        /// <param name="sender">Dialog</param>
        /// <param name="e">IDList</param>
        private void filterForm_GetSelectedMedienIDs(object sender, getIntListObjectEventArgs e)
        {
            try
            {
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    // Each chosen ID is added separately. Any exception is logged rather than
                    // shown.
                    foreach (var id in e.List)
                        AddBookToAusleihe(dataSession.GetObjectByKey<dboBook>(id), sender as VeldaLinBaseForm);
                });
            }
            catch (Exception x)
            {
                Manager.LogError(nameof(frmMehrfachleihe), nameof(filterForm_GetSelectedMedienIDs), x);
            }
        }

        /// <summary>
        ///     Lädt die Vormerkungen für den Leiher bei Änderung
        /// </summary>
        public void StartLoadVerlieheneBuecher()
        {
            StartWorkingProgress("Lade Reservierungen...");
            if (!FormDisposed)
            {
                // If `leiherId` matches no borrower, only the progress is stopped with a message
                // and the list is left unchanged.
                var leiher = dataSession.GetObjectByKey<dboLeiher>(leiherId);
                if (leiher != null)
                {
                    // Reloads the borrower and its collections from the database, so reservations
                    // changed elsewhere are current before the list is rebuilt.
                    dataSession.Reload(leiher, true);
                    LoadedVerlieheneBuecher(leiher);
                }
                else
                {
                    StopWorkingProgress("Keine Medien reserviert!");
                }
            }
        }

        private void LoadedVerlieheneBuecher(dboLeiher leiher)
        {
            var message = "";
            if (_isLoadingVerlieheneMedien)
                return;
            _isLoadingVerlieheneMedien = true;
            try
            {
                // The list is rebuilt from scratch, so any unsaved new rows or flags are discarded
                // on reload.
                _dataSource.Clear();

                foreach (var Vormerkung in leiher.Vormerkungen)
                {
                    VormerkContainer vormerkung = null;
                    // Reservations with the same `ID` are merged into one container.
                    if (_dataSource.Any(c => c.Vormerkung.ID.Equals(Vormerkung.ID)))
                        vormerkung = _dataSource.First(c => c.Vormerkung.ID.Equals(Vormerkung.ID));
                    else
                    {
                        vormerkung = new VormerkContainer();
                        _dataSource.Add(vormerkung);
                    }
                    // The reservation is taken in `dataSession`, the same session `Save` later
                    // deletes through.
                    vormerkung.Vormerkung = DataLayer.EnsureSession(Vormerkung, dataSession);
                    vormerkung.Leiher = vormerkung.Vormerkung.Leiher;
                    vormerkung.Medium = vormerkung.Vormerkung.Medium;
                    // Dates are copied into the container, so grid edits change the container
                    // only. They reach the database through `VormerkungAendern` in `Save`.
                    vormerkung.VormerkungVon = vormerkung.Vormerkung.VormerkungVon;
                    vormerkung.VormerkungBis = vormerkung.Vormerkung.VormerkungBis;
                }
            }
            catch (Exception x)
            {
                VeldaLinMessageBox.Show(x.ToString());
                Manager.LogError(nameof(frmMehrfachleihe), nameof(LoadedVerlieheneBuecher), x);
            }
            finally
            {
                // Refreshing the grid and clearing the guard run even after an exception.
                viewVormerkung.RefreshData();

                _isLoadingVerlieheneMedien = false;
                StopWorkingProgress("Verliehene Medien geladen!");

                if (!string.IsNullOrEmpty(message))
                {
                    using (var informationDialog = new AusleihInformationDialog())
                    {
                        informationDialog.SetLeiher(leiher);
                        informationDialog.SetNotiz(message);
                        informationDialog.ShowDialog();
                    }
                }
            }
        }

        private void viewAusleihe_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                var l = e.Row as VormerkContainer;
                if (l != null)
                    e.Value = Vormerkung;
            }
        }

        /// <summary>
        ///     Prüft den Barcode (von Handscanner eingelesen) und fügt das Medium der Ausleihe hinzu.
        /// </summary>
        /// <param name="barcodeData">Barcode</param>
        /// <returns></returns>
        private bool CheckBarcode(string barcodeData)
        {
            var isValidBarcode = false;
            // When the flag is set, the code is ignored and the flag is cleared below. The method
            // then returns false.
            if (!ignoreBarcodeForNextCode)
            {
                try
                {
                    // Check for Control-Codes
                    if (barcodeData.StartsWith("+"))
                    {
                        if ("0200".Equals(barcodeData.Substring(1)))
                        {
                            isValidBarcode = true;
                            return true; // Do nothing in this case
                        }
                        if ("0203".Equals(barcodeData.Substring(1)))
                        {
                            isValidBarcode = true;
                            return true; // Do nothing in this case
                        }
                        if ("0201".Equals(barcodeData.Substring(1)))
                        {
                            isValidBarcode = true;
                            return true; // Do nothing in this case
                        }
                        if ("0204".Equals(barcodeData.Substring(1)))
                        {
                            isValidBarcode = true;
                            return true; // Do nothing in this case
                        }
                        if ("0202".Equals(barcodeData.Substring(1)))
                        {
                            isValidBarcode = true;
                            SafeInvokeContext.ExecuteThreadSafe(Close);
                            return true;
                        }
                    }

                    // Search with barcode to check if the barcode is a list!
                    var slst = BarcodeHandler.SearchAusleihstapelForBarcode(barcodeData);
                    // A code that matches stacks adds every medium of every matching stack, with a
                    // beep, and skips the book and borrower search.
                    if (slst != null && slst.Count > 0)
                    {
                        SystemSounds.Beep.Play();
                        isValidBarcode = true;
                        foreach (var lst in slst)
                            foreach (var m in lst.Medien)
                                AddBookToAusleihe(m);
                        return true;
                    }

                    var foundLeiher = new List<dboLeiher>();
                    var foundBook = new List<dboBook>();

                    // Nach dem Barcode in der Datenbank suchen

                    var foundBooks = _barcodeHandlerHandler.SearchBookForBarcode(barcodeData);
                    var foundLeihers = _barcodeHandlerHandler.SearchLeiherForBarcode(barcodeData);
                    if (foundBooks != null)
                        if (foundBooks.Count > 0)
                        {
                            foundBook.AddRange(foundBooks);
                            isValidBarcode = true;
                        }
                    if (foundLeihers != null)
                        if (foundLeihers.Count > 0)
                        {
                            foundLeiher.AddRange(foundLeihers);
                            isValidBarcode = true;
                        }

                    var caseDetailsLeiherBefore = false;

                    // When a code matches exactly one book and one borrower while no borrower is
                    // selected, the book is not added. Only the borrower branch below runs,
                    // selecting that borrower.
                    if (foundBook.Count == 1 && foundLeiher.Count == 1)
                        if (leiherId == -1)
                            caseDetailsLeiherBefore = true;

                    // The result of adding the book replaces the earlier "found" flag. A found
                    // book that cannot be added therefore makes the result false.
                    if (foundBook.Count == 1 && !caseDetailsLeiherBefore)
                        isValidBarcode = AddBookToAusleihe(foundBook[0]); // Das Buch direkt behandeln

                    if (foundLeiher.Count == 1)
                    {
                        var leiher = foundLeiher[0];
                        if (leiher != null && !leiher.Gesperrt)
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // A scanned borrower is taken over only while the lookup is empty.
                                // Otherwise the scan has no effect on the borrower.
                                if (lookUpEditLeiherName.EditValue == null)
                                {
                                    lookUpEditLeiherName.EditValue = leiher.ID;
                                    isValidBarcode = true;
                                }
                            });
                        else if (leiher != null && leiher.Gesperrt)
                            SafeInvokeContext.ExecuteThreadSafe(() => { AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.LeiherGesperrt, this, leiher); });
                    }
                }
                catch (Exception x)
                {
                    isValidBarcode = false;
                    Manager.LogError(nameof(frmMehrfachleihe), nameof(CheckBarcode), x);
                }
            }
            // The ignore flag applies to exactly one call of this method.
            ignoreBarcodeForNextCode = false;
            return isValidBarcode;
        }

        /// <summary>
        ///     Fügt ein gesuchtes Medium der Datenquelle hinzu.
        /// </summary>
        /// <returns>Gibt true zurück, wenn das Medium gefunden wurde, ansonsten false.</returns>
        private bool AddBookToAusleihe(dboBook b, VeldaLinBaseForm parentFormForErrors = null)
        {
            // Looks the medium up again by `ID` in this form's session. If it no longer exists,
            // the method returns false.
            b = dataSession.GetObjectByKey<dboBook>(b.ID);
            using (var ausleihe = new BaseLib.Helpers.Ausleihe.Ausleihe(dataSession))
            {
                if (b == null)
                    return false;

                try
                {
                    // A medium reserved by someone else triggers an error display naming the next
                    // reservation's borrower. Processing continues, so the medium can still be
                    // added below.
                    var moeglicheAusleihe = ausleihe.PruefeAusleihwunsch(b, dataSession.GetObjectByKey<dboLeiher>(leiherId));
                    if (moeglicheAusleihe == AusleihHelperErrorResults.MedienVorgemerkt)
                        if (b.CheckVorgemerkt())
                        {
                            AusleihHelper.ThrowAusleihError(moeglicheAusleihe, this, b.NachsteVormerkung.Leiher, b, false);
                        }

                    // Without a valid borrower the error is shown on the given parent form, or on
                    // this form, and nothing is added.
                    if (leiherId == -1 || dataSession.GetObjectByKey<dboLeiher>(leiherId) == null)
                    {
                        AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.NoLeiherSelected, parentFormForErrors ?? this, null, b);
                        return false;
                    }

                    var leiher = dataSession.GetObjectByKey<dboLeiher>(leiherId);
                    if (!string.IsNullOrEmpty(b.AusleihHinweis)) AusleihHelper.AusleihHinweis(b.AusleihHinweis, leiher, b, parentFormForErrors ?? this);
                    // New row: from today at midnight, until the loan period for the media type
                    // computed from now. `Vormerkung` stays null until saved.
                    var v = new VormerkContainer {Medium = b, VormerkungBis = ausleihe.CalculateAusleihdauer(b.Medientyp, DateTime.Now), VormerkungVon = DateTime.Now.Date, Leiher = leiher, Neu = true};
                    _dataSource.Add(v);
                    // Wrapped because this may be reached from filter dialog and barcode
                    // callbacks.
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        viewVormerkung.RefreshData();
                    });
                    UpdateTitleBar();
                    return true;
                }
                catch (Exception x)
                {
                    ErrorHandler.HandleCatchedException(x);
                }
            }
            return false;
        }

        public bool ignoreBarcodeForNextCode { get; set; }

        private void cmdAddAusleihe_Click(object sender, EventArgs e)
        {
            // Media can be chosen several at once. Each one arrives through
            // `filterForm_GetSelectedMedienIDs`.
            using (var filterForm = new frmFilterForm(typeof(dboBook)) {StartPosition = FormStartPosition.Manual, Left = Left + Width})
            {
                var r = ClientRectangle;
                r = RectangleToScreen(r);
                filterForm.Left = r.Left + Width;
                filterForm.Top = r.Top;
                filterForm.Height = Height;

                if (filterForm.Left + filterForm.Width > Screen.GetWorkingArea(this).Width) filterForm.Left = Screen.GetWorkingArea(this).Width - filterForm.Width;

                filterForm.Multiselect = true;
                filterForm.GetSelectedMedienIDs += filterForm_GetSelectedMedienIDs;
                filterForm.GetSelectedLeiherIDs += filterForm_GetSelectedLeiherIDs;
                filterForm.ShowDialog(this);
                // Returns focus to the reservation group after the dialog closes.
                groupBox2.Select();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Discards the borrower and all unsaved rows without touching the database. The
            // borrower list is reloaded afterwards.
            lookUpEditLeiherName.EditValue = null;
            lookUpEditLeiherName.ReadOnly = false;

            leiherId = -1; // Leiher entfernen
            _dataSource.Clear(); // Datenquelle Reservierungen entfernen
            viewVormerkung.RefreshData();
            _barcodeData = ""; // Evtl. offenes Barcode löschen

            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                leiherCollection.Reload(); // Leiherliste neu laden
            });

            UpdateTitleBar();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Save(false);
        }

        private void Save(bool closeAfterSaving)
        {
            // Commits any open cell edit into its container, so the loop below reads the edited
            // dates.
            viewVormerkung.CloseEditor();
            viewVormerkung.UpdateCurrentRow();

            // All rows are written in one transaction. For example, with one row flagged
            // `Löschen`, one `Neu` and one unchanged, there is one delete, one new reservation and
            // one date update, or none of them on failure.
            dataSession.BeginTransaction();

            try
            {
                foreach (var vc in _dataSource)
                    if (vc.Löschen)
                    {
                        dataSession.Delete(vc.Vormerkung);
                    }
                    else if (vc.Neu)
                    {
                        var newAusleihe = new BaseLib.Helpers.Ausleihe.Ausleihe(dataSession);
                        newAusleihe.BuchVormerken(vc.Medium, vc.Leiher, vc.VormerkungVon, vc.VormerkungBis);
                    }
                    else
                    {
                        var ausleihe = new BaseLib.Helpers.Ausleihe.Ausleihe(dataSession);
                        // Existing rows are updated by `ID` with their possibly edited dates, even
                        // when the dates are unchanged.
                        ausleihe.VormerkungAendern(vc.Vormerkung.ID, vc.VormerkungVon, vc.VormerkungBis);
                    }

                dataSession.CommitTransaction();
            }
            catch (Exception x)
            {
                Manager.LogError(nameof(frmStapelReservierung), nameof(Save), x);
                // After a rollback the method returns without clearing, so the borrower and rows
                // remain on screen.
                dataSession.RollbackTransaction();
                VeldaLinMessageBox.Show(this, x.Message, Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Runs only after a successful commit. A failed save keeps the list for another try.
            lookUpEditLeiherName.EditValue = null;
            lookUpEditLeiherName.ReadOnly = false;
            _dataSource.Clear(); // Datenquelle Reservierungen entfernen
            viewVormerkung.RefreshData();
            leiherId = -1;

            UpdateTitleBar();

            // `Close` runs `FormClosing` again. The lookup is now empty, so no save prompt appears
            // there.
            if (!closeAfterSaving)
            {
                Manager.LogDebug(nameof(frmStapelReservierung), nameof(Save), "Reloading Data Source after saving data");
                SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    leiherCollection.Reload(); // Leiherliste neu laden
                });
            }
            else
                Close();
        }

        private void cmdDeleteAusleihe_Click(object sender, EventArgs e)
        {
            if (viewVormerkung.HasRowSelected())
            {
                // Stored reservations are only flagged and deleted on save. New rows were never
                // stored, so they are removed from the list directly.
                foreach (var v in viewVormerkung.GetSelectedItems<VormerkContainer>().Where(v => !v.Neu))
                    v.Löschen = true;

                // `ToList` materializes the selection before `_dataSource` is modified.
                foreach (var v in viewVormerkung.GetSelectedItems<VormerkContainer>().Where(v => v.Neu).ToList())
                    _dataSource.Remove(v);

                viewVormerkung.RefreshData();
            }
        }

        private void viewVormerkung_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is available only while at least one row is selected.
            cmdDeleteAusleihe.Enabled = viewVormerkung.SelectedRowsCount > 0;
        }

        private void cmdVormerkungWeiterführen_Click(object sender, EventArgs e)
        {
            if (viewVormerkung.HasRowSelected())
                if (VeldaLinMessageBox.Show(this, "Die gewählten Vormerkungen werden zur Ausleihe übergeben. Fortfahren?", "Fortfahren?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The borrower ID is passed to the loan dialog. Once it closes, `LoadListe`
                    // reloads the reservations from the database.
                    var f = new frmMehrfachleihe(leiherId);
                    f.Shown += Ausleihe_Shown;
                    f.ShowDialog();
                    LoadListe();
                }
        }

        /// <summary>
        ///     Ausleihe an den Mehrfachleihdialog nach Weiterführung übergeben und vorbereiten
        /// </summary>
        private void Ausleihe_Shown(object sender, EventArgs e)
        {
            var frm = sender as frmMehrfachleihe;
            // Only stored reservations are forwarded, so new unsaved rows are skipped. The medium
            // and end date come from the stored reservation, not from grid edits.
            var iDlist = viewVormerkung.GetSelectedItems<VormerkContainer>().Where(vormerkung => vormerkung.Vormerkung != null).Select(vormerkung => vormerkung.Vormerkung).ToList();
            foreach (var v in iDlist) frm.AddBookToAusleihe(v.Medium, frm, v.VormerkungBis);
            // Unsubscribes so the handler runs only once for this dialog.
            frm.Shown -= Ausleihe_Shown;
        }

        public override void LoadListe()
        {
            StartLoadVerlieheneBuecher();
        }

        private void cmdVormerkungBisAngleichen_Click(object sender, EventArgs e)
        {
            // The dialog opens at the mouse. Its `Tag` tells `SelectionOnOnDateSelected` which
            // date field to set.
            var form = new frmDateSelection {Location = MousePosition, Text = "Auswahl Datum vorgemerkt bis", Tag = "Bis"};

            // Alle Zeilen
            if (viewVormerkung.SelectedRowsCount > 0)
            {
                // The first selected row's end date is preselected. With no selection, the default
                // loan period for the media type "Buch" from today is used.
                var row = viewVormerkung.GetSelectedItems<VormerkContainer>()[0];
                if (row != null)
                    form.SetSelectedDate(row.VormerkungBis);
            }
            else
            {
                // Standardempfehlung anzeigen von heute aus
                var medientyp = DataLayer.SearchMedientypByName("Buch", dataSession, true);
                using (var ausleihe = new BaseLib.Helpers.Ausleihe.Ausleihe(dataSession))
                    form.SetSelectedDate(ausleihe.CalculateAusleihdauer(medientyp, DateTime.Today));
            }

            form.OnDateSelected += SelectionOnOnDateSelected;
            form.ShowDialog(this);
        }

        private void SelectionOnOnDateSelected(object sender, DateTimeEventArgs e)
        {
            if (sender is frmDateSelection frm && !frm.IsDisposed)
            {
                // Datum übertragen
                var vormerkungen = new List<VormerkContainer>();

                // The chosen date is applied to every row in `_dataSource`, whether selected or
                // not. `Tag` "Bis" sets the end date, and anything else sets the start date.
                vormerkungen.AddRange(_dataSource);
                foreach (var vormerkung in vormerkungen)
                    if ((string) frm.Tag == "Bis")
                        vormerkung.VormerkungBis = e.SelectedDate;
                    else
                        vormerkung.VormerkungVon = e.SelectedDate;

                viewVormerkung.RefreshData();
            }
        }

        private void cmdVormerkungVonAngleichen_Click(object sender, EventArgs e)
        {
            // Preselects the first selected row's start date, or today when nothing is selected.
            var form = new frmDateSelection {Location = MousePosition, Text = "Auswahl Datum vorgemerkt von", Tag = "Von"};

            // Alle Zeilen
            if (viewVormerkung.SelectedRowsCount > 0)
            {
                var row = viewVormerkung.GetSelectedItems<VormerkContainer>()[0];
                if (row != null)
                    form.SetSelectedDate(row.VormerkungVon);
            }
            else
            {
                form.SetSelectedDate(DateTime.Today);
            }

            form.OnDateSelected += SelectionOnOnDateSelected;
            form.ShowDialog(this);
        }
    }
}
