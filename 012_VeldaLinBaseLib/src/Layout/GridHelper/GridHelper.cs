/*
 * Extension methods and static event handlers for DevExpress grids. They write row-count and
 * filter text to a status bar and clear filters. They answer selection questions and reload XPO
 * server-mode collections while keeping the focused row. They custom-draw empty views and group
 * headers in German, and insert a "StatusImage" picture column into a GridView, a SearchLookUpEdit
 * popup or a TreeList. Both refresh methods follow the same order. They lock the grids with
 * BeginSelection and BeginUpdate and remember FocusedRowHandle. They drop the session identity
 * map, reload the collection or collections and call RefreshData. They re-select the remembered
 * handle and then unlock. The grid work runs inside SafeInvoker.ExecuteThreadSafe.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;
using DevExpress.Xpo;

namespace VeldaLin.BaseLib.Layout.GridHelper
{
    /// <summary>
    /// Static Class for a set of helpful extension methods to use with xtragrids.
    /// </summary>
    public static class GridHelper
    {
        /// <summary>
        /// Returns the column name of the default inserted status image column in grids
        /// <remarks>
        /// Columnname is "StatusImage"
        /// </remarks>
        /// <seealso cref="AddImageColumn(DevExpress.XtraGrid.Views.Grid.GridView, DevExpress.XtraGrid.GridControl, string, string, int, int, string)"/> 
        /// </summary>
        public static string StatusImageColumn { get { return "StatusImage"; } }



        /// <summary>
        /// Updates the Status-Bar of given grid.
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="statusLabel"></param>
        /// <param name="filterButton"></param>
        public static void UpdateStatusBar(this ColumnView grid, BarItem statusLabel, BarItem filterButton = null, string AppendText = "")
        {
            // The noun follows RowCount: 1 gives "1 Datensatz geladen", while 0 or 7 gives "…
            // Datensätze geladen".
            string text = grid.RowCount == 1 ? $"{grid.RowCount} Datensatz geladen" : $"{grid.RowCount} Datensätze geladen";
            // The filter suffix needs both conditions. A disabled filter, or an enabled one with
            // an empty filter string, adds nothing.
            if (grid.ActiveFilterEnabled && !string.IsNullOrEmpty(grid.ActiveFilterString))
            {
                text = $"{text} (Filter aktiv: {grid.GetFilterDisplayText(grid.ActiveFilterCriteria)})";
            }

            if (!string.IsNullOrEmpty(AppendText))
            {
                // Extra text is joined with " | ". For example, "7 Datensätze geladen | x" when
                // AppendText is "x".
                text = $"{text} | {AppendText}";
            }


            statusLabel.Caption = text;
            // Refresh makes the new caption appear at once instead of waiting for the next bar
            // repaint.
            statusLabel.Refresh();

            if (filterButton != null)
            {
                // Uses the same test as the filter suffix. The clear-filter button is therefore
                // visible exactly when the caption shows "(Filter aktiv: …)".
                filterButton.Visibility = grid.ActiveFilterEnabled && !string.IsNullOrEmpty(grid.ActiveFilterString) ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }


        /// <summary>
        /// Removes the active filter of given grid.
        /// </summary>
        /// <param name="grid"></param>
        public static void ClearFilter(this ColumnView grid)
        {
            // Both the view-level filter string and the per-column filters are cleared before the
            // filter is disabled.
            grid.ActiveFilterString = "";
            grid.ClearColumnsFilter();
            grid.ActiveFilterEnabled = false;
        }

        /// <summary>
        /// Checks whether the grid contains at least one selected row.
        /// </summary>
        /// <param name="grid"></param>
        /// <returns>true if thre is at least one selected row, otherwise false</returns>
        public static bool HasRowSelected(this ColumnView grid)
        {
            // GetSelectedRows returns an array of row handles. Any is true as soon as it holds one
            // entry.
            return grid.GetSelectedRows().Any();
        }

        /// <summary>
        /// Returns the number of selected rows in the grid.
        /// </summary>
        /// <param name="grid"></param>
        /// <returns>the number of selected rows</returns>
        public static int SelectedRowCount(this ColumnView grid)
        {
            // The count of the selected row handles. This includes group-row handles if they are
            // selected.
            return grid.GetSelectedRows().Count();
        }

        /// <summary>
        /// Enables the appearance-even-row functionality 
        /// 
        /// </summary>
        /// <param name="grid"></param>
        public static void PrepareLayoutGridView(this GridView grid)
        {
            grid.OptionsView.EnableAppearanceEvenRow = true;
        }


        /// <summary>
        /// Reloads the given GridView and the underlying Data Store
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="serverCollection"></param>

        public static void RefreshServerSideGrid( this GridView grid, XPServerCollectionSource serverCollection )
        {
            // Returns silently when anything needed for the reload is missing. The grid is left as
            // it is.
            if (grid == null || serverCollection == null || serverCollection.Session == null)
            {
                return;
            }


            // All grid access below runs inside the delegate passed to the SafeInvoker that was
            // created for the grid's GridControl.
            var invoker = new SafeInvoker(grid.GridControl);
            invoker.ExecuteThreadSafe(() =>
            {
                Singleton.Manager.LogDebug("GridHelper", "RefreshServerSideGrid", "Starting Refreshing Grid \"{0}\"", grid.Name);

                // Selection and update are locked during the reload. The finally block ends them
                // in reverse order, so the grid is unlocked even if the reload throws.
                grid.BeginSelection();
                grid.BeginUpdate();

                // A row handle is a position in the view, not a record. After the reload the same
                // position is focused again, and it may now show a different record.
                var handle = grid.FocusedRowHandle;
                try
                {
                // Dropping the identity map stops the session from returning cached objects, so
                // Reload shows the current database values.
                serverCollection.Session.DropIdentityMap();

                serverCollection.Reload();

                grid.RefreshData();
                
                // int.MinValue is DevExpress's invalid row handle, meaning no row was focused. In
                // that case nothing is re-selected.
                if (handle != int.MinValue)
                {
                    grid.SelectRow(handle);
                    grid.FocusedRowHandle = handle;
                }
                
                }
                finally
                {
                grid.EndUpdate();
                grid.EndSelection();
                }

                Singleton.Manager.LogDebug("GridHelper", "RefreshServerSideGrid", "Refreshed Grid \"{0}\"", grid.Name);

            });
        }

        #region Eventhandler

        /// <summary>
        /// Custom-draw handler for a GridView. It draws a centered hint text only when the view has
        /// no rows, and otherwise leaves the default drawing alone.
        /// </summary>
        public static void DrawCustomEmptyBackground(object sender, CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;

            if (view.RowCount != 0)
            {
                return;
            }

            //Use string format for aligning the text.
            StringFormat format = new StringFormat();
            // Centers the text both horizontally and vertically within the bounds.
            format.Alignment = format.LineAlignment = StringAlignment.Center;
            // The integer Bounds are turned into a RectangleF for this DrawString overload. The
            // text is drawn with the appearance font in the system's dark control color.
            e.Graphics.DrawString("Es befinden sich keine Daten in der aktuellen Ansicht.", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
        }

        /// <summary>
        /// Modifies the Groupheader to be more userfriendly.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void GridCustomDrawGroupHeaderWithCount(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Replaces the group row text with a count-based German phrase. For the listed bool
            // columns it reads like "3 Medien verliehen". For any other column it reads like
            // "Autor : Müller (1 Medium)".
            GridView view = sender as GridView;
            var info = e.Info as GridGroupRowInfo;

            //
            // Set handling for special case tables.
            //
            var childName = view.GetChildRowCount(e.RowHandle) == 1 ? "Medium" : "Medien";
            // childName above is "Medium" for one child row and "Medien" otherwise. Some branches
            // replace it with "Vorgang"/"Vorgänge".
            string str = "";
            // The special wording needs both a matching field name and a bool group value. A null
            // or non-bool value falls through to the generic caption form.
            if (info.Column.FieldName == "Verliehen" && (info.EditValue is bool))
            {
                var name = System.Convert.ToBoolean(info.EditValue) ? "verliehen" : "verfügbar";
                str = $"{view.GetChildRowCount(e.RowHandle)} {childName} {name}";
            }
            else if (info.Column.FieldName == "Abgeschlossen" && (info.EditValue is bool))
            {
                // Abgeschlossen, Gemahnt and Erinnert count "Vorgänge" instead of "Medien". For
                // example, 1 closed group gives "1 Vorgang abgeschlossen".
                childName = view.GetChildRowCount(e.RowHandle) == 1 ? "Vorgang" : "Vorgänge";
                var name = System.Convert.ToBoolean(info.EditValue) ? "abgeschlossen" : "offen";
                str = $"{view.GetChildRowCount(e.RowHandle)} {childName} {name}";
            }
            else if (info.Column.FieldName == "Vorgemerkt" && (info.EditValue is bool))
            {
                var name = System.Convert.ToBoolean(info.EditValue) ? "vorgemerkt" : "nicht vorgemerkt";
                str = $"{view.GetChildRowCount(e.RowHandle)} {childName} {name}";
            }
            else if (info.Column.FieldName == "Gesperrt" && (info.EditValue is bool))
            {
                var name = System.Convert.ToBoolean(info.EditValue) ? "gesperrt" : "nicht gesperrt";
                str = $"{view.GetChildRowCount(e.RowHandle)} {childName} {name}";
            }
            else if (info.Column.FieldName == "Antolin" && (info.EditValue is bool))
            {
                var name = System.Convert.ToBoolean(info.EditValue) ? "aus Antolin" : "nicht aus Antolin";
                str = $"{view.GetChildRowCount(e.RowHandle)} {childName} {name}";
            }
            else if (info.Column.FieldName == "Gemahnt" && (info.EditValue is bool))
            {
                childName = view.GetChildRowCount(e.RowHandle) == 1 ? "Vorgang" : "Vorgänge";
                var name = System.Convert.ToBoolean(info.EditValue) ? "gemahnt" : "nicht gemahnt";
                str = $"{view.GetChildRowCount(e.RowHandle)} {childName} {name}";
            }
            else if (info.Column.FieldName == "Erinnert" && (info.EditValue is bool))
            {
                childName = view.GetChildRowCount(e.RowHandle) == 1 ? "Vorgang" : "Vorgänge";
                var name = System.Convert.ToBoolean(info.EditValue) ? "erinnert" : "nicht erinnert";
                str = $"{view.GetChildRowCount(e.RowHandle)} {childName} {name}";
            }
            else
            {
                // An empty caption falls back to the column's ToString, so the header never starts
                // with just " : ".
                string caption = info.Column.Caption;
                if (string.IsNullOrEmpty(info.Column.Caption))
                {
                    caption = info.Column.ToString();
                }
                // For example, a group of 4 rows gives "Caption : GroupValueText (4 Medien)".
                str = $"{caption} : {info.GroupValueText} ({view.GetChildRowCount(e.RowHandle) } {childName})";
            }

            // Setting GroupText replaces what the group row draws.
            info.GroupText = str;
        }
        #endregion


        /// <summary>
        /// Checks whether a row in given grid is selected by a well performed
        /// right mouse click.
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="mousePosition"></param>
        /// <returns>true if mouse position indicates a row click, otherwise false </returns>
        public static bool GridRowForContextMenuSelected( this GridView grid, System.Drawing.Point mousePosition)
        {
            // check whether row is hit
            GridHitInfo info;
            // mousePosition is expected in screen coordinates, such as Control.MousePosition. It
            // is converted to GridControl client coordinates before the hit test.
            info = grid.CalcHitInfo(grid.GridControl.PointToClient(mousePosition));

            // The result is true only if the point is over a row and at least one row is selected.
            // It does not check that the row under the cursor is one of the selected rows.
            return info.InRow && grid.HasRowSelected();
        }

        /// <summary>
        /// Refreshes several GridViews that share one session. It returns false without touching
        /// the grids when the grid list is empty, when the grids and collections differ in count,
        /// or when the session is null. A true result says only that these checks passed and the
        /// work was handed to syncContext.
        /// </summary>
        public static bool RefreshGrids(Session dataSession, GridView[] grids, XPServerCollectionSource[] collections, SafeInvoker syncContext)
        {
            // Focused handles are stored in the same order as the grids. The refresh loop reads
            // them back by index i.
            var rowHandleList = new List<int>(grids.Count());

            if (!grids.Any() || grids.Count() != collections.Count())
            {
                return false;
            }

            if (dataSession == null)
            {
                return false; // No session, no refresh.
            }


            // First every grid is locked and its focused handle is saved. Then the shared identity
            // map is dropped once and every collection is reloaded. Only after that is each grid
            // refreshed and unlocked.
            syncContext.ExecuteThreadSafe(() =>
            {
                foreach (var g in grids)
                {
                    Singleton.Manager.LogDebug("GridHelper", "RefreshGrids", "Starting Refreshing GridView \"{0}\"", g.Name);

                    // Store Selection Info
                    // It should not be necessary to surround with BeginUpdate / EndUpdate, because these are part of SafeInvoker.

                    g.BeginSelection();
                    g.BeginUpdate();
                    // The saved handle ends up at index i for the i-th grid.
                    rowHandleList.Add(g.FocusedRowHandle);
                }

                try
                {
                // The shared session's map is dropped once, so all collections reloaded below
                // fetch fresh objects.
                dataSession.DropIdentityMap();

                // Collections are reloaded in array order. No collection is tied to a particular
                // grid here; the equal-count check is the only link between the two arrays.
                foreach (var col in collections)
                {
                    col.Reload();
                }
                }
                finally
                {

                // This block sits in finally, so every grid is refreshed and unlocked even if a
                // reload throws. The exception continues on afterwards.
                int i = 0;
                foreach (var g in grids)
                {
                    g.RefreshData();


                    // Restore Selecion Info
                    if (rowHandleList[i] != int.MinValue)
                    {
                        // The same position is re-selected and refocused. As in
                        // RefreshServerSideGrid, this may now be a different record.
                        g.SelectRow(rowHandleList[i]);
                        g.FocusedRowHandle = rowHandleList[i];
                    }

                    // It should not be necessary to surround with BeginUpdate / EndUpdate, because these are part of SafeInvoker.
                    g.EndUpdate();
                    g.EndSelection();


                    Singleton.Manager.LogDebug("GridHelper", "RefreshGrids", "Refreshed GridView \"{0}\"", g.Name);
                    // i moves forward in step with the grid enumeration, so rowHandleList[i]
                    // belongs to g.
                    i++;
                }
                }


            });
            return true;
        }

        /// <summary>
        /// Returns the row objects of the selected rows, cast to T. Handles for which GetRow
        /// returns null are skipped. A row object of another type throws InvalidCastException.
        /// </summary>
        public static List<T> GetSelectedItems<T>(this ColumnView grid)
        {
            var items_in_grid = new List<T>();
            // With no selection the result is an empty list, never null.
            if (!grid.HasRowSelected()) return items_in_grid;

            foreach (int row_index in grid.GetSelectedRows())
            {
                var item = grid.GetRow(row_index);
                if (item != null)
                {
                    items_in_grid.Add((T)item);
                }
            }
            return items_in_grid;
        }


        /// <summary>
        /// Addes an image column to the given gridview
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="gridControl"></param>
        /// <param name="name"></param>
        /// <param name="Tooltip"></param>
        /// <param name="VisibleIndex"></param>
        /// <param name="Width"></param>
        public static void AddImageColumn(this GridView gridView, GridControl gridControl, string name = "", string Tooltip = "Symbol", int VisibleIndex = 0, int Width = 25, string Caption = " ")
        {
            // An empty name falls back to "StatusImage", the value of StatusImageColumn.
            if (string.IsNullOrEmpty(name))
            {
                name = StatusImageColumn;
            }
            try
            {
                // Creates a picture repository item by editor name. If the item is not a
                // RepositoryItemPictureEdit, the whole setup is skipped. A new repository item is
                // added on every call.
                if (gridControl.RepositoryItems.Add("PictureEdit") is RepositoryItemPictureEdit repo)
                {
                    // Clip shows images at their own size without scaling them. NullText " " keeps
                    // cells without an image blank.
                    repo.SizeMode = PictureSizeMode.Clip;
                    // Lets animated images in cells play.
                    gridView.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
                    repo.NullText = " ";
                    // The column is inserted only when none with this name exists. It goes in at
                    // collection position 0, while VisibleIndex decides where it is displayed.
                    // Being unbound with type Object, its values do not come from a data source
                    // field.
                    if (gridView.Columns.ColumnByName(name) == null)
                        gridView.Columns.Insert(0, new GridColumn {Caption = Caption, Name = name, FieldName = name, Visible = true, UnboundType = DevExpress.Data.UnboundColumnType.Object, VisibleIndex = VisibleIndex, Width = Width, MaxWidth = Width, ToolTip = Tooltip, ColumnEdit = repo });

                    // These settings are applied to the existing column as well as a new one, so
                    // repeated calls apply them again. The column cannot be filtered or grouped,
                    // and it is centered.
                    gridView.Columns.ColumnByName(name).OptionsFilter.AllowFilter = false;
                    gridView.Columns.ColumnByName(name).OptionsColumn.AllowGroup = DefaultBoolean.False;
                    gridView.Columns.ColumnByName(name).AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gridView.Columns.ColumnByName(name).AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;


                }

            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown, so a form still opens without the column.
                Singleton.Manager.LogError("GridHelper", "AddImageColumn", ex);
            }
        }

        /// <summary>
        /// The same setup for a SearchLookUpEdit's popup view. It uses a fixed empty caption, a
        /// width of 25 and the tooltip "Task Status".
        /// </summary>
        public static void AddImageColumn(SearchLookUpEdit searchLookupEdit)
        {
            string name = StatusImageColumn;

            try
            {
                if (searchLookupEdit.Properties.RepositoryItems.Add("PictureEdit") is RepositoryItemPictureEdit repo)
                {
                    repo.SizeMode = PictureSizeMode.Clip;
                    repo.NullText = " ";
                    if (searchLookupEdit.Properties.View.Columns.ColumnByName(name) == null)
                        searchLookupEdit.Properties.View.Columns.Insert(0, new GridColumn
                        {
                            Caption = "",
                            Name = name,
                            FieldName = name,
                            Visible = true,
                            UnboundType = DevExpress.Data.UnboundColumnType.Object,
                            VisibleIndex = 0,
                            Width = 25,
                            MaxWidth = 25,
                            ToolTip = "Task Status",
                            ColumnEdit = repo
                        });

                    searchLookupEdit.Properties.View.Columns.ColumnByName(name).OptionsFilter.AllowFilter = false;
                    searchLookupEdit.Properties.View.Columns.ColumnByName(name).OptionsColumn.AllowGroup = DefaultBoolean.False;
                    searchLookupEdit.Properties.View.Columns.ColumnByName(name).AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    searchLookupEdit.Properties.View.Columns.ColumnByName(name).AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }

            }
            catch (Exception ex)
            {
                Singleton.Manager.LogError("GridHelper", "AddImageColumn", ex);
            }
        }
        /// <summary>
        /// TreeList variant. It has no try/catch, so failures reach the caller. The column is 30
        /// wide with no MaxWidth, and grouping is not changed.
        /// </summary>
        public static void AddImageColumn(TreeList gridView)
        {
            string name = StatusImageColumn;

            if (gridView.RepositoryItems.Add("PictureEdit") is RepositoryItemPictureEdit repo)
            {
                repo.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
                repo.NullText = " ";
                if (gridView.Columns.ColumnByName(name) == null)
                {
                    TreeListColumn column = gridView.Columns.Insert(0);
                    column.Caption = "";
                    column.Name = name;
                    column.FieldName = name;
                    column.Visible = true;
                    column.VisibleIndex = 0;
                    column.Width = 30;
                    column.ToolTip = "Task Status";
                    column.ColumnEdit = repo;
                    // Bound means the TreeList reads the column from its data source by FieldName,
                    // so the data needs a "StatusImage" field.
                    column.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Bound;
                }

                gridView.Columns.ColumnByName(name).OptionsFilter.AllowFilter = false;
                gridView.Columns.ColumnByName(name).AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gridView.Columns.ColumnByName(name).AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }
    }
}
