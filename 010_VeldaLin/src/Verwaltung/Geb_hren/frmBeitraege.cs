/*
 * Lists every borrower returned by the media query with their fee status, lets the user tick which
 * due fees to settle, and books them. ScanDatabase runs on a worker thread: for each borrower it
 * asks BeitragBase.GetFactory for a fee object, ticks the row when that fee is due, and then swaps
 * the new rows into _toDoItems on the UI thread. Settling first collects the ticked rows on the UI
 * thread, calls DoPayment on each fee that is still due, and then rescans. Scans and settlements
 * share _workerThread, and a new one starts only when no thread is alive. The grid events keep the
 * settle button enabled only while some row is ticked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using VeldaLin.BaseLib.Beiträge;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Query;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Data.XPO;
using VeldaLin.Main;
using VeldaLin.Modules.Globals;
using VeldaLin.Properties;
using VeldaLin.Verwaltung.Leiher;

namespace VeldaLin.Verwaltung.Gebühren {
    /// <summary>
    /// Zu den monatlichen Beiträgen
    /// </summary>
    internal partial class frmBeitraege : VeldaLinBaseForm {
        /// <summary>
        /// These two images are shared by every row of the status column and are disposed with the
        /// form (see the constructor).
        /// </summary>
        private readonly Image _imageFaellig = Symbole.WarnungFrame;
        private readonly Image _imageOk = Symbole.Akzeptieren;
        private Thread _workerThread;
        private readonly List<BeitragToDoItem> _toDoItems = new List<BeitragToDoItem>();

        public frmBeitraege () {
            InitializeComponent();
            // The grid is bound to the list object itself, so the list is refilled in place and
            // the view is refreshed by hand after each change.
            mainGrid.DataSource = _toDoItems;
            mainGridView.AddImageColumn(mainGrid, "", "Symbol", 0, 25, " ");
            ObjectsToDispose.Add(_imageOk);
            ObjectsToDispose.Add(_imageFaellig);
        }

        private void ScanDatabase () {
            using (new WorkingProgressHelper("Gebührenkonten werden berechnet", this)) {
                var zahlungErforderlich = false;
                // Runs on the worker thread; the collection is disposed once the rows have been
                // built.
                using (var xc = new XPCollection<dboLeiher>(SessionObject, QueryHelper.QueryMediaTotalWithoutArchiv)) {
                    var neueItems = new List<BeitragToDoItem>();
                    // When cancellation is requested, the loop stops early and the rows gathered
                    // so far are still published below.
                    foreach (var Leiher in xc.TakeWhile(_ => !CancelLongRunningTask)) {
                        var toDo = new BeitragToDoItem {
                            Leiher = Leiher
                        };
                        toDo.BeitragBezahlt = false;
                        neueItems.Add(toDo);
                        // GetFactory may return null; such rows keep BeitragsInfo unset, stay
                        // unticked and are skipped by AlleAbrechnen.
                        var beitrag = BeitragBase.GetFactory(Leiher);
                        if (beitrag != null && beitrag.BeitragFällig) {
                            zahlungErforderlich = true;
                            toDo.GebührenAbrechnen = true;
                            toDo.BeitragsInfo = beitrag;
                        }
                    }
                    // Grid and button changes must happen on the UI thread.
                    SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() => {
                        _toDoItems.Clear();
                        _toDoItems.AddRange(neueItems);
                        mainGridView.RefreshData();
                        tlbrZahlungDurchführen.Enabled = zahlungErforderlich;
                        }
                    ));
                }
            }
        }

        private void StartSearchActions () {
            // A click is ignored while a scan or settlement is still running.
            if (_workerThread == null || (_workerThread != null && !_workerThread.IsAlive)) {
                _workerThread = new Thread(ScanDatabase);
                _workerThread.SetThreadInformation(ThreadPriority.BelowNormal, true);
                _workerThread.Start();
            }
        }

        private void barMenuFileClose_ItemClick (object sender, ItemClickEventArgs e) {
            Close();
        }

        private void tlbrZahlungenPrüfen_ItemClick (object sender, ItemClickEventArgs e) {
            StartSearchActions();
        }

        private void tlbrZahlungDurchführen_ItemClick (object sender, ItemClickEventArgs e) {
            if (_workerThread == null || (_workerThread != null && !_workerThread.IsAlive)) {
                _workerThread = new Thread(() => {
                    using (new WorkingProgressHelper("Beiträge werden abgespeichert", this)) {
                        var items = new List<BeitragToDoItem>();
                        // Invoke blocks until the UI thread has gathered the ticked rows.
                        // CloseEditor commits a checkbox that is still being edited, so that its
                        // latest value is counted.
                        Invoke(new MethodInvoker(() => {
                            mainGridView.CloseEditor();
                            foreach (BeitragToDoItem item in _toDoItems) {
                                if (item.GebührenAbrechnen) {
                                    items.Add(item);
                                }
                            }
                        }
                        ));
                        foreach (BeitragToDoItem item in items) {
                            try {
                                // The due check is repeated so that only fees still due are
                                // booked. The row's BeitragBezahlt flag is passed through to
                                // DoPayment.
                                if (item != null && item.BeitragsInfo != null && item.BeitragsInfo.BeitragFällig) {
                                    item.BeitragsInfo.DoPayment(item.BeitragBezahlt);
                                }
                            }
                            catch (Exception ex) {
                                // A failure on one borrower is reported and the loop goes on with
                                // the rest.
                                ErrorHandler.HandleCatchedException(ex);
                            }
                        }
                    }
                    // The rescan runs on the same thread after the progress helper closes, so
                    // _workerThread stays alive until the list is rebuilt.
                    ScanDatabase();
                }
                );
                _workerThread.SetThreadInformation(ThreadPriority.BelowNormal, true);
                _workerThread.Start();
            }
        }

        private void ctxLeiherBearbeiten_ItemClick (object sender, ItemClickEventArgs e) {
            // Opens one borrower editor for each selected row.
            foreach (var item in mainGridView.GetSelectedItems<BeitragToDoItem>()) {
                var f = new frmEditLeiher(item.Leiher.ID) {
                    MdiParent = frmMain.MainForm
                };
                f.Show();
            }
        }

        private void mainGridView_RowUpdated (object sender, RowObjectEventArgs e) {
            tlbrZahlungDurchführen.Enabled = _toDoItems.Where(item => item.GebührenAbrechnen).Any();
        }

        private void mainGridView_SelectionChanged (object sender, SelectionChangedEventArgs e) {
            // The context menu item and the toolbar button always share the same enabled state.
            ctxLeiherBearbeiten.Enabled = barButtonEditLeiher.Enabled = mainGridView.SelectedRowsCount > 0;
        }

        private void mainGridView_PopupMenuShowing (object sender, PopupMenuShowingEventArgs e) {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User) {
                popupMenu1.ShowPopup(mainGrid.PointToClient(e.Point));
            }
        }

        private void mainGridView_CellValueChanging (object sender, CellValueChangedEventArgs e) {
            if (e.Column.FieldName == "GebührenAbrechnen") {
                // This event fires before the row's property changes, so the new value is combined
                // with the old state. Example: unticking the only ticked row still finds that row
                // ticked and leaves the button enabled; RowUpdated recalculates it afterwards.
                tlbrZahlungDurchführen.Enabled = (bool)e.Value || _toDoItems.Where(item => item.GebührenAbrechnen).Any();
            }
        }

        private void mainGridView_CustomUnboundColumnData (object sender, CustomColumnDataEventArgs e) {
            var item = e.Row as BeitragToDoItem;
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase)) {
                // Rows without a fee object or with no fee due get the OK image.
                if (item != null && item.BeitragsInfo != null && item.BeitragsInfo.BeitragFällig) {
                    e.Value = _imageFaellig;
                }
                else e.Value = _imageOk;
            }
        }

        private void barButtonAlleAbrechnen_ItemClick (object sender, ItemClickEventArgs e) {
            AlleAbrechnen(true);
        }

        /// <summary>
        /// With p true, each row that has a fee object is ticked exactly when its fee is due; with
        /// p false, all such rows are unticked. Rows without a fee object are left unchanged.
        /// </summary>
        private void AlleAbrechnen (bool p) {
            if (_toDoItems != null && _toDoItems.Any()) {
                foreach (var item in _toDoItems.Where(i => i.BeitragsInfo != null)) {
                    item.GebührenAbrechnen = item.BeitragsInfo.BeitragFällig & p;
                }
                tlbrZahlungDurchführen.Enabled = _toDoItems.Where(item => item.GebührenAbrechnen).Any();
            }
            this.mainGrid.RefreshDataSource();
        }

        private void barButtonKeineAbrechnen_ItemClick (object sender, ItemClickEventArgs e) {
            AlleAbrechnen(false);
        }
    }
}
