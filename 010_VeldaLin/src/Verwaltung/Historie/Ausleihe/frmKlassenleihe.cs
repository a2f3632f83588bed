/*
 * Collects borrower and medium pairs for a class loan in an in-memory list bound to a grid, then
 * records the complete pairs as loans. Borrowers arrive from barcode scans, from class entries in
 * a popup menu or from a filter dialog. Media arrive from barcode scans or a multi-select filter
 * dialog. Each new medium is offered to the first row that has a borrower but no medium, and it is
 * assigned only after a loan check passes. Scans reach the form through an application-wide
 * message filter, which is added in Shown and removed in FormClosing. Saving runs on a worker
 * thread guarded by an interlocked flag, and UI updates are marshalled back through
 * SafeInvokeContext.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Modules.Barcode;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    /// <summary>
    /// The grid rows are the entries of _leiherStore. Every handler that changes the list must
    /// refresh the view itself, because a plain List raises no change notifications.
    /// </summary>
    internal class frmKlassenleihe : VeldaLinBaseForm
    {
        #region VarianlenDeclrationBlock

        #region Private Variablen

        /// <summary>
        /// Resolves a finished scan string to matching books or borrowers; CheckBarcode uses it for
        /// both lookups.
        /// </summary>
        private readonly BarcodeHandler _barcodeHandlerHandler;

        private DevExpress.XtraEditors.DateEdit dateTimeAusleihe;
        private DevExpress.XtraEditors.LabelControl labelX2;
        private DevExpress.XtraBars.BarManager mainBars;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarLargeButtonItem cmdOK;
        private DevExpress.XtraBars.BarLargeButtonItem btnCancel;
        private DevExpress.XtraBars.BarStaticItem lblMode;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem cmdAddLeiher;
        private BarLargeButtonItem cmdAddBooks;

        #endregion Private Variablen

        #region Form-Variable

        /// <summary>
        /// Registered with Application.AddMessageFilter in Shown, so keystrokes reach
        /// barcodeMsgFilter_OnKeyReceived whichever control has focus.
        /// </summary>
        private readonly BarcodeMessageFilter _barcodeMsgFilter = new BarcodeMessageFilter();
        /// <summary>
        /// Drawn in the unbound status column of every row; the constructor registers it in
        /// ObjectsToDispose.
        /// </summary>
        private readonly Image _leiherImage = Symbole.Leiher;
        /// <summary>
        /// Each entry holds one borrower and at most one medium. Every add path in this form first
        /// checks that no entry already has that borrower's ID, so borrowers stay unique. The
        /// duplicate checks read storeObject.Leiher.ID, so they rely on every entry having a
        /// borrower.
        /// </summary>
        private readonly List<DbLeiherBookStore> _leiherStore = new List<DbLeiherBookStore>();
        /// <summary>
        /// Collects scanned characters across key events; BuildBarcodeString receives it by
        /// reference and updates it in place.
        /// </summary>
        private string _barcodeData = "";
        /// <summary>
        /// Set to 1 while a save thread runs and to 0 when it is idle. cmdOK_ItemClick sets it with
        /// CompareExchange, and the finally block of SaveAusleihen resets it.
        /// </summary>
        private int _saving;
        private DevExpress.XtraGrid.Columns.GridColumn colBookId;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherId;
        private DevExpress.XtraGrid.Columns.GridColumn colLeiherName;
        private DevExpress.XtraGrid.Columns.GridColumn colAusleiheBis;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colDatenOk;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SimpleButton cmdDeleteRow;
        private System.ComponentModel.IContainer components = null;

        #endregion Form-Variable

        #endregion VarianlenDeclrationBlock

        /// <summary>
        /// Konstruktur
        /// </summary>
        public frmKlassenleihe()
        {
            InitializeComponent();

            _barcodeHandlerHandler = new BarcodeHandler();

            // Binds the grid directly to the list object, so later Add and Remove calls show only
            // after RefreshData or RefreshDataSource.
            gridControl1.DataSource = _leiherStore;

            // Sets the default due date from the empty medium type and the current time. New rows
            // copy dateTimeAusleihe.DateTime when they are created, so a later change to the date
            // affects only rows added afterwards.
            var lmt = DataLayer.LeererMedientyp;
            using (var ausleihe = new VeldaLin.BaseLib.Helpers.Ausleihe.Ausleihe((PersistentBase)lmt))
            {
                dateTimeAusleihe.DateTime = ausleihe.CalculateAusleihdauer(lmt, DateTime.Now);
            }           

            ObjectsToDispose.Add(_leiherImage);
            // grid images
            GridHelper.AddImageColumn(gridView1, gridControl1, "", "Symbol", 0, 25, " ");

            // barcode mode
            SetBarcodeMode(true);
        }

        /// <summary>
        /// Runs for every key the message filter passes on; the string is evaluated only when
        /// BuildBarcodeString returns true.
        /// </summary>
        private void barcodeMsgFilter_OnKeyReceived(char c, KeyEventArgs e)
        {
            if (_barcodeHandlerHandler.BuildBarcodeString(ref _barcodeData, e))
            {
                CheckBarcode(_barcodeData);
            }
        }

        /// <summary>
        /// Ausleihen speichern
        /// </summary>
        private void SaveAusleihen()
        {
            // Runs on a worker thread and uses its own Session rather than SessionObject. All
            // control access is therefore wrapped in SafeInvokeContext.ExecuteThreadSafe.
            using (var session = new Session())
            {
                try
                {
                    session.BeginTransaction();

                    var ausleihe = new VeldaLin.BaseLib.Helpers.Ausleihe.Ausleihe(session);
                    VeldaLin.Modules.Globals.Globals.SetThreadInformation(Thread.CurrentThread);

                    var toDelete = new List<DbLeiherBookStore>();
                    // Iterates a copy of the list and takes only rows whose AusleiheOk is true. In
                    // this form only DoActionsForAddedBook sets that flag, once both borrower and
                    // medium are present. A row whose BuchAusleihen result is not Success stays in
                    // the grid for another attempt.
                    foreach (var store in from DbLeiherBookStore store in _leiherStore.ToArray()
                                          where store.AusleiheOk
                                          select store)
                    {
                        if (store.Leiher != null && store.Medium != null)
                        {
                            if (ausleihe.BuchAusleihen(store.Medium, store.Leiher, DateTime.Now, store.AusleiheBis, false).Success)
                            {
                                toDelete.Add(store);
                            }
                        }
                    }
                    // A single commit covers all rows. An exception before it rolls back every
                    // loan of this run, and toDelete is never applied, so all rows remain listed.
                    session.CommitTransaction();

                    // Removes the saved rows and shows the confirmation on the UI thread, after
                    // the commit has succeeded.
                    SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                    {
                        // erfolgreich gespeicherte Ausleihen entfernen
                        foreach (var store in toDelete)
                        {
                            _leiherStore.Remove(store);
                        }

                        gridView1.RefreshData();

                        VeldaLinMessageBox.Show(this, "Klassenausleihe eingetragen!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }));
                }
                catch (Exception ex)
                {
                    if (session.InTransaction)
                    {
                        session.RollbackTransaction();
                    }
                    ErrorHandler.HandleCatchedException(ex);
                }
                finally
                {
                    // Clears the busy flag on success and on failure, so OK can be clicked again.
                    Interlocked.Exchange(ref _saving, 0);
                }
            }
        }

        /// <summary>
        /// Übernehmen von Ok
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "bValid")]
        private void SetValidBarcode(bool bValid)
        {
        }

        /// <summary>
        /// Barcode analysieren
        /// </summary>
        /// <param name="barcodeData">barcode</param>
        private void CheckBarcode(string barcodeData)
        {
            try
            {
                // Control codes are matched before any lookup. The first test matches any code
                // containing "OK", unless it contains "OKQUIT" and does not end in "K". Other
                // codes are looked up as a medium or borrower.
                string bd = barcodeData;
                // quit mit barcode
                if (bd.ToUpper().IndexOf("OK", StringComparison.Ordinal) != -1 &&
                    (bd.ToUpper().IndexOf("OKQUIT", StringComparison.Ordinal) == -1 || bd.ToUpper().EndsWith("K")))
                {
                    SetValidBarcode(true);
                    return;
                }

                // quit mit barcode
                if (bd.ToUpper().IndexOf("OKQUIT", StringComparison.Ordinal) != -1)
                {
                    SetValidBarcode(true);
                    return;
                }

                // abbrechen mit barcode
                if (barcodeData.ToUpper().IndexOf("CANCEL", StringComparison.Ordinal) != -1)
                {
                    SetValidBarcode(true);
                    Close();
                    return;
                }

                // Books are looked up before borrowers. If a code matches a book, only the first
                // hit is added and the method returns, so the borrower lookup is not reached.
                var medBook = _barcodeHandlerHandler.SearchBookForBarcode(barcodeData, BarcodeHandlerMode.Barcode);
                if (medBook == null)
                {
                    SetValidBarcode(false);
                }
                else
                {
                    if (medBook.Count > 0)
                    {
                        SetValidBarcode(true);
                        DoActionsForAddedBook(medBook[0]);
                        SetBarcodeMode(true);

                        return;
                    }
                    SetValidBarcode(false);
                }

                // suche nach Leiher
                var leiher = _barcodeHandlerHandler.SearchLeiherForBarcode(barcodeData, BarcodeHandlerMode.Barcode);
                if (leiher != null)
                {
                    if (leiher.Count > 0)
                    {
                        foreach (var leiherItem in leiher)
                        {
                            SetValidBarcode(true);

                            // Leiher nur hinzufügen, wenn er noch nicht hinzugefügt und nicht gesperrt ist.
                            if (leiherItem != null && !leiherItem.Gesperrt
                                && _leiherStore.All(storeObject => storeObject.Leiher.ID != leiherItem.ID))
                            {
                                SetBarcodeMode(true);

                                //Ausleihe für den *aktiven* leiher erstellen.
                                var leihe = new DbLeiherBookStore(null, leiherItem, dateTimeAusleihe.DateTime);
                                _leiherStore.Add(leihe);

                                SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                                {
                                    gridView1.RefreshData();
                                }));
                            }
                        }

                        return;
                    }
                    SetValidBarcode(false);
                }
                else
                {
                    SetValidBarcode(false);
                }

                // Reached only when both earlier lookups returned null or an empty list. It
                // repeats both searches, passes every book found to DoActionsForAddedBook and adds
                // borrowers under the same lock and duplicate checks.
                var medBookJolly = _barcodeHandlerHandler.SearchBookForBarcode(barcodeData, BarcodeHandlerMode.Barcode);
                var leiherJolly = _barcodeHandlerHandler.SearchLeiherForBarcode(barcodeData, BarcodeHandlerMode.Barcode);

                var medBookList = new List<dboBook>();
                if (medBookJolly != null)
                {
                    if (medBookJolly.Count > 0)
                    {
                        medBookList.AddRange(medBookJolly);
                        SetBarcodeMode(true);
                        SetValidBarcode(true);
                    }
                }
                else
                {
                    SetValidBarcode(false);
                }

                var leiherList = new List<dboLeiher>();
                if (leiherJolly != null)
                {
                    if (leiherJolly.Count > 0)
                    {
                        leiherList.AddRange(leiherJolly);
                        SetBarcodeMode(true);
                        SetValidBarcode(true);
                    }
                }
                else
                {
                    SetValidBarcode(false);
                }

                if (medBookList.Count >= 1)
                {
                    foreach (var jollyBook in medBookList)
                    {
                        SetValidBarcode(true);
                        DoActionsForAddedBook(jollyBook);
                    }
                }

                if (leiherList.Count >= 1)
                {
                    foreach (var jollyLeiher in leiherList)
                    {
                        SetValidBarcode(true);

                        if (jollyLeiher != null && !jollyLeiher.Gesperrt
                            && _leiherStore.All(storeObject => storeObject.Leiher.ID != jollyLeiher.ID))
                        {
                            SetBarcodeMode(true);

                            var leihe = new DbLeiherBookStore(null, jollyLeiher, dateTimeAusleihe.DateTime);
                            _leiherStore.Add(leihe);

                            SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                            {
                                gridView1.RefreshData();
                            }));
                        }
                    }
                }
                else
                {
                    SetValidBarcode(false);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failing scan does not escape the key
                // handler.
                SetValidBarcode(true);
                Manager.LogError(GetType().Name, "CheckBarcode", ex);
            }
        }

        /// <summary>
        /// Barcodedisplay als Eingabemodus setzen
        /// </summary>
        /// <param name="useBarcode"></param>
        public void SetBarcodeMode(bool useBarcode)
        {
            // Barcode mode moves focus to the grid; manual mode changes only the label. The Tag
            // holds a mode name apart from the displayed caption.
            if (useBarcode)
            {
                lblMode.Caption = @"Barcode-Modus";
                lblMode.Tag = "Barcode-Modus";
                ActiveControl = gridControl1;
            }
            else if (!useBarcode)
            {
                lblMode.Caption = @"Tastatur / Maus";
                lblMode.Tag = "Benutzer-Modus";
            }
        }

        /// <summary>
        /// Ignores a book already assigned to any row, matched by ID. Otherwise only the first row
        /// with a borrower and no medium is tried, and the loop breaks after that row whether the
        /// check passed or failed. Example: rows A and B are empty; book 7 fills A, a second scan
        /// of 7 is ignored, book 8 fills B, and book 9 changes nothing because no empty row is
        /// left.
        /// </summary>
        private void DoActionsForAddedBook(dboBook b)
        {
            if (!_leiherStore.Any(store => store.Medium != null && store.Medium.ID == b.ID))
            {
                foreach (var store in _leiherStore)
                {
                    // A helper is created and disposed for each row visited, including rows that
                    // are skipped.
                    using (var ausleihe = new VeldaLin.BaseLib.Helpers.Ausleihe.Ausleihe((PersistentBase)b))
                    {
                        if (store.Medium == null && store.Leiher != null)
                        {
                            var result = ausleihe.PruefeAusleihwunsch(b, store.Leiher, 0);

                            if (result == AusleihHelperErrorResults.Ok)
                            {
                                // Ausleihhinweis ausgeben
                                if (!String.IsNullOrEmpty(b.AusleihHinweis))
                                {
                                    AusleihHelper.AusleihHinweis(b.AusleihHinweis, store.Leiher, b);
                                }

                                // Ausleihe für den *aktiven* leiher erstellen.
                                store.Medium = b;

                                store.AusleiheOk = ((store.Medium != null) && (store.Leiher != null));
                            }
                            else
                            {
                                // On a failed check, store.Medium is still null when it is passed
                                // here, because the medium is assigned only on success.
                                AusleihHelper.ThrowAusleihError(result, this, store.Leiher, store.Medium);
                            }

                            break;
                        }
                    }
                }
            }
            // Refreshes the grid on every call, even when nothing changed.
            SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
            {
                gridView1.RefreshData();
            }));

        }

        private void frmKlassenleihe_Shown(object sender, EventArgs e)
        {
            // Pairs with RemoveMessageFilter in FormClosing; if that removal were dropped, the
            // filter would outlive the form.
            Application.AddMessageFilter(_barcodeMsgFilter);
            _barcodeMsgFilter.OnKeyReceived += barcodeMsgFilter_OnKeyReceived;

            // Menüeinträge laden
            var namesOfClasses = new XPQuery<dboLeiher>(SessionObject).Select(s => s.Klasse).Distinct();
            foreach (var klasse in namesOfClasses)
            {
                var item = new BarButtonItem
                {
                    Caption = (!String.IsNullOrEmpty(klasse)) ? String.Format(@"Klasse {0}", klasse) : "keine Klassenangabe"
                };
                // The click loads the non-archived borrowers whose Klasse equals the captured
                // value. Borrowers already listed are skipped, and locked borrowers are not
                // excluded here, unlike on the barcode path.
                item.ItemClick += (a, b) =>
                {
                    var clAs = new BinaryOperator("Klasse", klasse, BinaryOperatorType.Equal);
                    var clAs2 = new BinaryOperator("Archiviert", false);
                    var xpLeiher = new XPCollection<dboLeiher>(SessionObject, CriteriaOperator.And(clAs, clAs2));

                    // Each new row takes the due date shown at the moment of the click.
                    foreach (var storeObject in from leiher in xpLeiher
                                                 select new { leiher, bookStore = new DbLeiherBookStore(null, leiher, dateTimeAusleihe.DateTime) }
                                                 into l
                                                 where _leiherStore.All(storeObject => storeObject.Leiher.ID != l.leiher.ID)
                                                 select l.bookStore)
                    {
                        _leiherStore.Add(storeObject);
                    }
                    gridControl1.RefreshDataSource();
                };
                popupMenu1.AddItem(item);
            }
            // Sondereintrag für die freie Suche hinzufügen
            var item2 = new BarButtonItem { Caption = "Leiher suchen..." };
            // The last entry opens the borrower filter dialog. In InitializeComponent,
            // cmdAddLeiher has no ItemClick handler and only drops down this menu.
            item2.ItemClick += cmdAddLeiher_ItemClick;
            popupMenu1.AddItem(item2).BeginGroup = true;

            // link to toolbar instance
            mainBars.ForceLinkCreate();
        }

        private void lblMode_Click(object sender, EventArgs e)
        {
            // Toggles the mode: the caption "Barcode-Modus" switches to manual mode, and any other
            // caption switches to barcode mode.
            SetBarcodeMode(lblMode.Caption != "Barcode-Modus");
        }

        private void filterForm_GetSelectedMedienIDs(object sender, getIntListObjectEventArgs e)
        {
            // IDs are handled in list order, so each book fills the next free row. IDs not found
            // in SessionObject are skipped.
            foreach (var bookId in e.List)
            {
                // manuell
                SetBarcodeMode(false);
                var b = SessionObject.GetObjectByKey<dboBook>(bookId);
                if (b != null)
                {
                    DoActionsForAddedBook(b);
                }
            }
        }

        private void frmKlassenleihe_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.RemoveMessageFilter(_barcodeMsgFilter);
        }

        private void filterForm_GetSelectedLeiherIDs(object sender, getIntListObjectEventArgs e)
        {
            // Adds each found borrower once, matched by ID, with the current due date. The lock
            // flag is not checked on this path.
            foreach (var leiherId in e.List)
            {
                var leiher = SessionObject.GetObjectByKey<dboLeiher>(leiherId);
                if (leiher != null)
                {
                    //Barcode-Modus aus
                    SetBarcodeMode(false);
                    if (_leiherStore.All(storeObject => storeObject.Leiher.ID != leiher.ID))
                    {
                        var leihe = new DbLeiherBookStore(null, leiher, dateTimeAusleihe.DateTime);
                        _leiherStore.Add(leihe);

                        SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                        {
                            gridView1.RefreshData();
                        }));
                    }
                }
            }
        }

        private void cmdOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ausleihen in einem thread speichern, ansonsten wird die applikation blockiert
            if (Interlocked.CompareExchange(ref _saving, 1, 0) != 0)
            {
                return;
            }
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                new Thread(() => SaveAusleihen()).Start();
            }
            else
            {
                new Thread(() => SaveAusleihen()).Start();
            }
        }

        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        #region BarActions

        /// <summary>
        /// Places the dialog to the right of the form, aligned to its top and of equal height, then
        /// pulls it back inside the working-area width. Example: with a screen client left of 100
        /// and form width 565, Left becomes 665. With a dialog width of 400 and a working width of
        /// 1024, 1065 exceeds 1024, so Left becomes 624. The second Left assignment overrides the
        /// first.
        /// </summary>
        private void cmdAddLeiher_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetBarcodeMode(false);

            using (var filterForm = new frmFilterForm(typeof(dboLeiher)))
            {
                filterForm.StartPosition = FormStartPosition.Manual;
                filterForm.Left = Left + Width;
                var r = ClientRectangle;
                r = RectangleToScreen(r);
                filterForm.Left = r.Left + Width;
                filterForm.Top = r.Top;
                filterForm.Height = Height;
                if (filterForm.Left + filterForm.Width > Screen.GetWorkingArea(this).Width)
                {
                    filterForm.Left = Screen.GetWorkingArea(this).Width - filterForm.Width;
                }
                filterForm.GetSelectedLeiherIDs += filterForm_GetSelectedLeiherIDs;
                filterForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Uses the same placement as the borrower dialog but allows multiple selection. Chosen IDs
        /// arrive through GetSelectedMedienIDs while the modal dialog is open.
        /// </summary>
        private void cmdAddBooks_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetBarcodeMode(false);

            using (var filterForm = new frmFilterForm(typeof(dboBook)))
            {
                filterForm.StartPosition = FormStartPosition.Manual;
                filterForm.Left = Left + Width;
                var r = ClientRectangle;
                r = RectangleToScreen(r);
                filterForm.Left = r.Left + Width;
                filterForm.Top = r.Top;
                filterForm.Height = Height;
                filterForm.Multiselect = true;
                if (filterForm.Left + filterForm.Width > Screen.GetWorkingArea(this).Width)
                {
                    filterForm.Left = Screen.GetWorkingArea(this).Width - filterForm.Width;
                }

                filterForm.GetSelectedMedienIDs += filterForm_GetSelectedMedienIDs;
                filterForm.ShowDialog(this);
            }
        }

        #endregion

        #region GridView Image Load

        /// <summary>
        /// Feeds the unbound image column that the constructor adds through
        /// GridHelper.AddImageColumn, giving every row the same borrower image.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn))
            {
                e.Value = _leiherImage;
            }
        }

        #endregion

        #region Löschen des markieren Datensatzes

        /// <summary>
        /// The delete button follows the selection; FocusedRowChanged applies the same rule.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            cmdDeleteRow.Enabled = GridHelper.HasRowSelected(gridView1);
        }

        /// <summary>
        /// Removes only the first selected row, and the medium assigned to it leaves the grid with
        /// it.
        /// </summary>
        private void cmdDeleteRow_Click(object sender, EventArgs e)
        {
            if (GridHelper.HasRowSelected(gridView1))
            {
                var store = GridHelper.GetSelectedItems<DbLeiherBookStore>(gridView1).FirstOrDefault();
                if (store != null)
                {
                    _leiherStore.Remove(store);
                    gridView1.RefreshData();
                }
            }
        }

        #endregion
      
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            cmdDeleteRow.Enabled = GridHelper.HasRowSelected(gridView1);
        }

        #region Designer generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns bind nested paths such as Leiher.ID and Medium.Titel. Only AusleiheBis is
        /// editable in the grid, and the check column shows AusleiheOk as an image.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKlassenleihe));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLeiherId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeiherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAusleiheBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDatenOk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.mainBars = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.cmdOK = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cmdAddLeiher = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cmdAddBooks = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.lblMode = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.dateTimeAusleihe = new DevExpress.XtraEditors.DateEdit();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmdDeleteRow = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeAusleihe.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeAusleihe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.mainBars;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit1});
            this.gridControl1.Size = new System.Drawing.Size(541, 378);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLeiherId,
            this.colLeiherName,
            this.colBookId,
            this.colTitel,
            this.colAusleiheBis,
            this.colDatenOk});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colLeiherId
            // 
            this.colLeiherId.Caption = "Leiher-ID";
            this.colLeiherId.FieldName = "Leiher.ID";
            this.colLeiherId.Name = "colLeiherId";
            this.colLeiherId.OptionsColumn.AllowEdit = false;
            this.colLeiherId.Visible = true;
            this.colLeiherId.VisibleIndex = 0;
            // 
            // colLeiherName
            // 
            this.colLeiherName.Caption = "Leiher";
            this.colLeiherName.FieldName = "Leiher.CompleteName";
            this.colLeiherName.Name = "colLeiherName";
            this.colLeiherName.OptionsColumn.AllowEdit = false;
            this.colLeiherName.Visible = true;
            this.colLeiherName.VisibleIndex = 1;
            // 
            // colBookId
            // 
            this.colBookId.Caption = "Medien-ID";
            this.colBookId.FieldName = "Medium.ID";
            this.colBookId.Name = "colBookId";
            this.colBookId.OptionsColumn.AllowEdit = false;
            this.colBookId.Visible = true;
            this.colBookId.VisibleIndex = 2;
            // 
            // colTitel
            // 
            this.colTitel.Caption = "Titel";
            this.colTitel.FieldName = "Medium.Titel";
            this.colTitel.Name = "colTitel";
            this.colTitel.OptionsColumn.AllowEdit = false;
            this.colTitel.Visible = true;
            this.colTitel.VisibleIndex = 3;
            // 
            // colAusleiheBis
            // 
            this.colAusleiheBis.Caption = "Ausleihe bis";
            this.colAusleiheBis.ColumnEdit = this.repositoryItemDateEdit1;
            this.colAusleiheBis.FieldName = "AusleiheBis";
            this.colAusleiheBis.Name = "colAusleiheBis";
            this.colAusleiheBis.Visible = true;
            this.colAusleiheBis.VisibleIndex = 4;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colDatenOk
            // 
            this.colDatenOk.Caption = "Daten OK";
            this.colDatenOk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colDatenOk.FieldName = "AusleiheOk";
            this.colDatenOk.Name = "colDatenOk";
            this.colDatenOk.OptionsColumn.AllowEdit = false;
            this.colDatenOk.Visible = true;
            this.colDatenOk.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = Symbole.Akzeptieren;
            this.repositoryItemCheckEdit1.PictureUnchecked = Symbole.tickDisabled;
            // 
            // mainBars
            // 
            this.mainBars.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.mainBars.DockControls.Add(this.barDockControlTop);
            this.mainBars.DockControls.Add(this.barDockControlBottom);
            this.mainBars.DockControls.Add(this.barDockControlLeft);
            this.mainBars.DockControls.Add(this.barDockControlRight);
            this.mainBars.Form = this;
            this.mainBars.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.cmdOK,
            this.btnCancel,
            this.lblMode,
            this.cmdAddLeiher,
            this.cmdAddBooks});
            this.mainBars.MaxItemId = 5;
            this.mainBars.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Statusleiste";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cmdAddLeiher, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmdAddBooks),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblMode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmdOK)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Statusleiste";
            // 
            // cmdOK
            // 
            this.cmdOK.Caption = "Ausleihe durchführen";
            this.cmdOK.Glyph = ((System.Drawing.Image)(resources.GetObject("cmdOK.Glyph")));
            this.cmdOK.Id = 0;
            this.cmdOK.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdOK.LargeGlyph")));
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.ShowCaptionOnBar = false;
            this.cmdOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmdOK_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Ausleihe abbrechen";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 1;
            this.btnCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.LargeGlyph")));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowCaptionOnBar = false;
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // cmdAddLeiher
            // 
            this.cmdAddLeiher.ActAsDropDown = true;
            this.cmdAddLeiher.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.cmdAddLeiher.Caption = "Leiher hinzufügen";
            this.cmdAddLeiher.DropDownControl = this.popupMenu1;
            this.cmdAddLeiher.Id = 3;
            this.cmdAddLeiher.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdAddLeiher.LargeGlyph")));
            this.cmdAddLeiher.Name = "cmdAddLeiher";
            this.cmdAddLeiher.ShowCaptionOnBar = false;
            // 
            // cmdAddBooks
            // 
            this.cmdAddBooks.Caption = "Medien hinzufügen";
            this.cmdAddBooks.Id = 4;
            this.cmdAddBooks.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cmdAddBooks.LargeGlyph")));
            this.cmdAddBooks.Name = "cmdAddBooks";
            this.cmdAddBooks.ShowCaptionOnBar = false;
            this.cmdAddBooks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmdAddBooks_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.mainBars;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.lblMode.Caption = "Manueller Modus (Tastatur / Maus)";
            this.lblMode.Id = 2;
            this.lblMode.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.ItemAppearance.Normal.Options.UseFont = true;
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(32, 0);
            this.lblMode.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblMode.Width = 32;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(565, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 483);
            this.barDockControlBottom.Size = new System.Drawing.Size(565, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 483);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(565, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 483);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // dateTimeAusleihe
            // 
            this.dateTimeAusleihe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeAusleihe.EditValue = new System.DateTime(2014, 11, 26, 0, 0, 0, 0);
            this.dateTimeAusleihe.Location = new System.Drawing.Point(348, 26);
            this.dateTimeAusleihe.Name = "dateTimeAusleihe";
            this.dateTimeAusleihe.Properties.Appearance.Options.UseTextOptions = true;
            this.dateTimeAusleihe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateTimeAusleihe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.dateTimeAusleihe.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimeAusleihe.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateTimeAusleihe.Size = new System.Drawing.Size(183, 20);
            this.dateTimeAusleihe.TabIndex = 5;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 29);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(172, 13);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "Ausleihe des Klassensatzes bis zum:";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.dateTimeAusleihe);
            this.groupControl1.Controls.Add(this.labelX2);
            this.groupControl1.Location = new System.Drawing.Point(12, 423);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(541, 54);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "Einstellungen Ausleihe";
            // 
            // cmdDeleteRow
            // 
            this.cmdDeleteRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDeleteRow.Enabled = false;
            this.cmdDeleteRow.Image = Symbole.Abbrechen;
            this.cmdDeleteRow.Location = new System.Drawing.Point(438, 396);
            this.cmdDeleteRow.Name = "cmdDeleteRow";
            this.cmdDeleteRow.Size = new System.Drawing.Size(115, 23);
            this.cmdDeleteRow.TabIndex = 18;
            this.cmdDeleteRow.Text = "Leiher löschen";
            this.cmdDeleteRow.Click += new System.EventHandler(this.cmdDeleteRow_Click);
            // 
            // frmKlassenleihe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(565, 526);
            this.Controls.Add(this.cmdDeleteRow);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = Symbole.VeldaLin;
            this.Name = "frmKlassenleihe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ausleihe eines Klassensatzes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKlassenleihe_FormClosing);
            this.Shown += new System.EventHandler(this.frmKlassenleihe_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeAusleihe.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeAusleihe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

      
    }
}
