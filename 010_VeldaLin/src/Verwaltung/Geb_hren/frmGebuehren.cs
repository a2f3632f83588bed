/*
 * Shows fee records as a read-only, server-side grid bound to the designer's XPO collection,
 * sorted and grouped by borrower, with a group sum of Betrag shown as the balance. The grid's
 * saved layout is restored in the constructor and saved on closing, both keyed by the user id and
 * the form name. The toolbar and the context menu share handlers, and UpdateToolbars sets which of
 * them are enabled after each selection change or menu popup. Filtering has three sources that all
 * write ActiveFilterCriteria: an optional initial query applied on Shown, the filter dialogs, and
 * the quick search.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Verwaltung.Leiher;

namespace VeldaLin.Verwaltung.Gebühren
{
    internal partial class frmGebuehren : VeldaLinBaseForm
    {
        /// <summary>
        /// Optional criteria from the constructor, applied once on Shown before the first load;
        /// null means no initial filter.
        /// </summary>
        readonly CriteriaOperator _intialquery;
        /// <summary>
        /// Latest quick-search text, updated on every edit but applied only on Enter or a button
        /// click; empty once the editor is cleared.
        /// </summary>
        private string _schnellsucheText;
        /// <summary>
        /// Set while UpdateToolbars writes Checked on both lock items, whose CheckedChanged runs
        /// kontoSperren; without it, merely selecting rows would save the first row's lock state
        /// onto every selected borrower.
        /// </summary>
        private bool _updatingToolbars;

        /// <summary>
        /// Row icons: GebuehrMinus for negative amounts, GebuehrPlus otherwise.
        /// </summary>
        readonly Image GebuehrMinus = Symbole.GebuehrenMinus;
        readonly Image GebuehrPlus = Symbole.GebuehrenPlus;
        readonly Image LeiherGesperrt = Symbole.Schloss;
        readonly Image LeiherMännlich = Symbole.LeiherMaennlich;
        readonly Image LeiherWeiblich = Symbole.LeiherWeiblich;

        /// <summary>
        /// initialQuery may be null; it is only stored here and is used once the form is shown.
        /// </summary>
        public frmGebuehren(CriteriaOperator initialQuery = null)
        {
            InitializeComponent();
            GridHelper.AddImageColumn(gridGebuehren, gridControl1, "", "Symbol", 0, 25, " ");
            ObjectsToDispose.AddRange(new IDisposable[] { LeiherMännlich, LeiherWeiblich, LeiherGesperrt, GebuehrPlus, GebuehrMinus });
            _intialquery = initialQuery;

            // Runs after the extra image column is added, so that column already exists when the
            // saved layout is applied.
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, Name, gridGebuehren);
        }

        #region Methods

        /// <summary>
        /// Single reload path, used on Shown, by the refresh button, on F5 and after a lock change.
        /// </summary>
        public override void LoadListe()
        {
            GridHelper.RefreshServerSideGrid(gridGebuehren, gebuehrenCollection);
        }

        /// <summary>
        /// With 3 rows selected, edit and lock are enabled but payment is not, since it needs
        /// exactly one row; the lock check mark follows the first selected row's borrower.
        /// </summary>
        private void UpdateToolbars()
        {
            var enabled = gridGebuehren.GetSelectedRows().Length != 0;
            barButtonLeiherBearbeiten.Enabled = ctxButtonLeiherBearbeiten.Enabled = enabled;
            barButtonEinzahlungAuszahlung.Enabled = ctxButtonEinzahlungAuszahlung.Enabled = enabled && gridGebuehren.GetSelectedRows().Length == 1;
            barButtonKontoSperren.Enabled = enabled;
            ctxButtonKontoGesperrt.Enabled = barButtonKontoSperren.Enabled;

            if (barButtonKontoSperren.Enabled)
            {
                // If that row has no dboGebuehren or no borrower, the check marks keep their
                // previous state.
                var obj = gridGebuehren.GetRow(gridGebuehren.GetSelectedRows()[0]) as dboGebuehren;
                if (obj != null && obj.Leiher != null)
                {
                    _updatingToolbars = true;
                    try
                    {
                        barButtonKontoSperren.Checked = obj.Leiher.Gesperrt;
                        ctxButtonKontoGesperrt.Checked = obj.Leiher.Gesperrt;
                    }
                    finally
                    {
                        _updatingToolbars = false;
                    }
                }
            }
        }

        #endregion

        #region Event Methods

        /// <summary>
        /// The filter is set before LoadListe, so the first load already uses it; only the criteria
        /// argument of the event args is read by filter_onFilterChanged.
        /// </summary>
        private void frmGebuehren_Shown(object sender, EventArgs e)
        {
            if (_intialquery != null)
            {
                var e1 = new FilterChangedEventArgs("", null, "", null, _intialquery);
                filter_onFilterChanged(e1);
            }
            LoadListe();
        }

        /// <summary>
        /// Opens one non-modal edit dialog per selected row that has a borrower, inside this form's
        /// MDI parent; two fees of the same borrower open two dialogs for the same ID.
        /// </summary>
        private void leiherBearbeiten(object sender, ItemClickEventArgs e)
        {
            foreach (var rowHandle in gridGebuehren.GetSelectedRows())
            {
                var obj = gridGebuehren.GetRow(rowHandle) as dboGebuehren;
                if (obj != null && obj.Leiher != null)
                {
                    var dialog = new frmEditLeiher(obj.Leiher.ID);
                    RegisterRecordEditDialog(dialog);
                    dialog.MdiParent = MdiParent;
                    dialog.Show();
                }
            }
        }

        private void einzahlungAuszahlung(object sender, ItemClickEventArgs e)
        {
            foreach (var rowHandle in gridGebuehren.GetSelectedRows())
            {
                var obj = gridGebuehren.GetRow(rowHandle) as dboGebuehren;
                if (obj != null && obj.Leiher != null)
                {
                    int LeiherID = obj.Leiher.ID;
                    // Pre-filled with the text "Einzahlung am" plus today's date and an amount of
                    // 0.0; the dialog is owned by this form.
                    frmKontobewegung dialog = new frmKontobewegung(LeiherID, "Einzahlung am " + DateTime.Now.Date.ToShortDateString(), 0.0, null);
                    RegisterRecordEditDialog(dialog);
                    dialog.Show(this);
                }
            }

        }

        /// <summary>
        /// Writes the clicked item's Checked onto each selected row's borrower and saves each
        /// borrower separately; a failed save goes to ErrorHandler and the loop goes on with the
        /// next row.
        /// </summary>
        private void kontoSperren(object sender, ItemClickEventArgs e)
        {
            if (_updatingToolbars)
                return;

            foreach (var rowHandle in gridGebuehren.GetSelectedRows())
            {
                var obj = gridGebuehren.GetRow(rowHandle) as dboGebuehren;
                if (obj != null && obj.Leiher != null)
                {
                    try
                    {
                        obj.Leiher.Gesperrt = ((BarCheckItem)e.Item).Checked;
                        obj.Leiher.Save();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.HandleCatchedException(ex);
                    }
                }
            }
            // Reloads even after failed saves, so the grid shows what was actually stored.
            LoadListe();
        }

        private void listeDrucken(object sender, ItemClickEventArgs e)
        {
            var dialog = new XtraGridPrintHelper(gridGebuehren, Name, this);
            dialog.Show(this);
        }

        private void spaltenKonfigurieren(object sender, ItemClickEventArgs e)
        {
            gridGebuehren.ShowCustomization();
        }

        private void listeAktualisieren(object sender, ItemClickEventArgs e)
        {
            LoadListe();
        }

        /// <summary>
        /// Shared by the three filter items, told apart by e.Item: the advanced item opens the
        /// grid's own filter editor at the Leiher.Name column, Aktivieren opens the modal filter
        /// dialog, and any other item clears the filter.
        /// </summary>
        private void filterAktivieren(object sender, ItemClickEventArgs e)
        {
            if (e.Item == barButtonErweiterterFilter)
                gridGebuehren.ShowFilterEditor(gridGebuehren.Columns.ColumnByFieldName("Leiher.Name"));
            else if (e.Item == barButtonFilterAktivieren)
            {
                using (var dialog = new frmFilter(typeof(dboGebuehren), "VeldaLin.Filter.frmGebuehren"))
                {
                    dialog.onFilterChanged += filter_onFilterChanged;
                    dialog.ShowDialog();
                    // Detached after the modal dialog returns, so the disposed dialog keeps no
                    // reference to this form.
                    dialog.onFilterChanged -= filter_onFilterChanged;
                }
            }
            else
            { GridHelper.ClearFilter(gridGebuehren); }

        }

        void filter_onFilterChanged(FilterChangedEventArgs e)
        {
            gridGebuehren.ActiveFilterCriteria = e.CriteriaQuery;
        }

        /// <summary>
        /// A null EditValue becomes an empty string, which StartSchnellsuche treats as clearing the
        /// filter.
        /// </summary>
        private void repositoryItemButtonEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var edit = sender as ButtonEdit;
            if (edit.EditValue != null)
            {
                var text = edit.EditValue.ToString();
                _schnellsucheText = text;
            }
            else
            {
                _schnellsucheText = "";
            }
        }

        private void repositoryItemButtonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                StartSchnellsuche();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void StartSchnellsuche()
        {
            if (!string.IsNullOrEmpty(_schnellsucheText))
            {
                // Enabled explicitly, so the search also applies when the filter had been switched
                // off in the grid.
                gridGebuehren.ActiveFilterCriteria = DefaultFilters.FilterSchnellsucheGebuehren(_schnellsucheText);
                gridGebuehren.ActiveFilterEnabled = true;
            }
            else
                GridHelper.ClearFilter(gridGebuehren);
        }

        private void contextMenu_Popup(object sender, EventArgs e)
        {
            UpdateToolbars();
        }

        private void gridGebuehren_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Betrag -5.0 yields GebuehrMinus; 0.0, a positive amount or a row that is not a
            // dboGebuehren yields GebuehrPlus.
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
            {
                e.Value = (e.Row != null && e.Row is dboGebuehren && (((dboGebuehren)e.Row).Betrag < 0.0)) ? GebuehrMinus : GebuehrPlus;
            }
        }

        private void gridGebuehren_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName.Equals("Notiz", StringComparison.InvariantCultureIgnoreCase))
            {
                // A note of "  " is not empty, so it is trimmed and shows as an empty cell rather
                // than as "keine Notiz".
                e.DisplayText = string.IsNullOrEmpty((string)e.Value) ? "keine Notiz" : ((string)e.Value).Trim();
            }
        }

        private void gridGebuehren_RowCountChanged(object sender, EventArgs e)
        {
            GridHelper.UpdateStatusBar(gridGebuehren, statusLabel, labelFilterActive);
        }

        private void gridGebuehren_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridHelper.UpdateStatusBar(gridGebuehren, statusLabel, labelFilterActive);
        }

        /// <summary>
        /// Delete clears both the stored text and the editor before searching, which removes the
        /// filter; Redo runs the search again with the current text.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                _schnellsucheText = "";
                barEditSchnellsuche.EditValue = "";
            }
            StartSchnellsuche();
        }

        private void gridGebuehren_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateToolbars();
        }

        /// <summary>
        /// Only row and empty-area menus are replaced by the context menu; e.Point is in grid
        /// coordinates and is converted to screen coordinates.
        /// </summary>
        private void gridGebuehren_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //Rechte Maustaste prüfen
            if ((e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User))
                contextMenu.ShowPopup(gridControl1.PointToScreen(e.Point));
        }

        /// <summary>
        /// A left double-click on a row opens the edit dialog for every selected row, passing the
        /// toolbar item as the event's item.
        /// </summary>
        private void gridGebuehren_DoubleClick(object sender, EventArgs e)
        {
            if (((DevExpress.Utils.DXMouseEventArgs)e).Button == MouseButtons.Left)
            {
                GridHitInfo hitInfo = gridGebuehren.CalcHitInfo(gridControl1.PointToClient(MousePosition));
                if (hitInfo.InRow)
                {
                    leiherBearbeiten(sender, new ItemClickEventArgs(barButtonLeiherBearbeiten, null));
                }
            }
        }

        private void gridGebuehren_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                LoadListe();
        }

        private void frmGebuehren_FormClosing(object sender, FormClosingEventArgs e)
        {
            DockLayoutHelper.SaveGridLayout(Manager.UserId, Name, gridGebuehren);
        }

        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // The grid control hook marks F5 as handled after reloading.
            if (e.KeyCode == Keys.F5)
            {
                LoadListe();
                e.Handled = true;
            }
        }

        #endregion
    }
}
