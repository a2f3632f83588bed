// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the table view of a GridControl, with
// its option groups, hit testing, row deletion, group summaries and the row-style, custom-draw
// and context-menu events the hosting control raises while it paints and is clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class GridView : ColumnView
    {
        readonly GridViewInfo _viewInfo;

        public GridView()
        {
            _viewInfo = new GridViewInfo(this);
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        internal override bool MultiSelect => OptionsSelection.MultiSelect;

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event EventHandler ShownEditor;

        int _groupCount;

        /// <summary>Rows are not grouped here: the number of grouping columns is kept, with no group rows.</summary>
        public int GroupCount
        {
            get { return Math.Max(_groupCount, Columns.Count(c => c.GroupIndex >= 0)); }
            set
            {
                _groupCount = value;
                SortChanged();
            }
        }
        public string VertScrollTipFieldName { get; set; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        /// <summary>The text editor open in a cell, or null.</summary>
        public InplaceTextEdit ActiveEditor => GridControl?.ActiveEditor as InplaceTextEdit;
        public bool IsEditing => GridControl != null && GridControl.IsEditing;
        public bool IsFocusedView => GridControl != null && GridControl.MainView == this && GridControl.ContainsFocus;
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);

        /// <summary>Ends the edit of the focused row: the open editor's value is written.</summary>
        public void UpdateCurrentRow()
        {
            CloseEditor();
            LayoutChanged();
        }

        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate()
        {
            EndUpdate();
            RefreshData();
        }
        /// <summary>The number of data rows in a group row (0 for a data row).</summary>
        public int GetChildRowCount(int rowHandle) => GetGroupRow(rowHandle)?.ChildCount ?? 0;

        /// <summary>The grouping columns: those with a GroupIndex, else the first GroupCount sort columns.</summary>
        internal override IList<GridColumn> GroupColumns
        {
            get
            {
                var byIndex = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
                return byIndex.Count > 0 ? byIndex : SortInfo.Take(_groupCount).Select(s => s.Column).ToList();
            }
        }

        /// <summary>Raises CustomDrawGroupRow for a group row; returns the text it is to show.</summary>
        internal string RaiseCustomDrawGroupRow(Graphics graphics, Rectangle bounds, int rowHandle)
        {
            var group = GetGroupRow(rowHandle);
            if (group == null) return "";
            var valueText = group.Value == null || group.Value == DBNull.Value ? "" : Convert.ToString(group.Value);
            if (!string.IsNullOrEmpty(group.Column.GroupFormat.FormatString) && group.Value is IFormattable f)
                valueText = string.Format(group.Column.GroupFormat.FormatString.Contains("{") ? group.Column.GroupFormat.FormatString : "{0:" + group.Column.GroupFormat.FormatString + "}", f);
            var info = new GridGroupRowInfo { Column = group.Column, EditValue = group.Value, GroupValueText = valueText, GroupText = group.Column + ": " + valueText };
            CustomDrawGroupRow?.Invoke(this, new RowObjectCustomDrawEventArgs(graphics, bounds, new AppearanceObject(), rowHandle, info));
            return info.GroupText;
        }
        /// <summary>
        /// The body is empty here, so calling it changes nothing; in DevExpress, ExpandAllGroups
        /// expands every group row of the view.
        /// </summary>
        public void ExpandAllGroups() { }

        /// <summary>
        /// FocusedColumn is read-only here and only reports the control's focused column; in
        /// DevExpress the property can also be set, which moves the focus to the given column.
        /// </summary>
        public GridColumn FocusedColumn => GridControl?.FocusedColumn;

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            if (GridControl == null) return info;
            GridControl.HitTest(pt, out int row, out GridColumn column, out bool inHeader);
            info.RowHandle = row >= 0 ? row : GridControl.InvalidRowHandle;
            info.Column = column;
            info.InRow = row >= 0 && !inHeader;
            info.InColumn = inHeader;
            return info;
        }

        public GridViewInfo GetViewInfo() => _viewInfo;

        public void Focus() => GridControl?.Focus();
        public void CloseEditor() => GridControl?.CommitEdit();
        /// <summary>Whether the focused row holds an edit not yet validated: a cell edit is validated as soon
        /// as its editor closes (EditCell), so only an open editor leaves the row modified.</summary>
        public bool FocusedRowModified => IsEditing;
        /// <summary>
        /// This stub always returns true, whatever happens to the value. In DevExpress, PostEditor
        /// returns whether the editor's value was actually saved, so false is possible there.
        /// </summary>
        public bool PostEditor()
        {
            GridControl?.CommitEdit();
            return true;
        }

        /// <summary>Removes the selected rows from the data source (a list or a data view).</summary>
        public void DeleteSelectedRows()
        {
            var rows = GetSelectedRows().Select(GetRow).Where(r => r != null).ToList();
            var list = DataSource is System.ComponentModel.IListSource source ? source.GetList() : DataSource as System.Collections.IList;
            if (list == null) return;
            foreach (var row in rows)
            {
                if (row is System.Data.DataRowView view) view.Delete();
                else list.Remove(row);
            }
            RefreshData();
        }

        public void BeginSort() => BeginUpdate();
        public void EndSort()
        {
            EndUpdate();
            RefreshData();
        }

        /// <summary>Opens the column chooser: a list of the columns a user can show or hide.</summary>
        public void ShowCustomization()
        {
            // Here a modal dialog lists the showable columns with check boxes, and ticking a box
            // changes that column's Visible at once. In DevExpress, ShowCustomization opens the
            // Customization Form, a separate window that stays open beside the grid.
            using (var form = new Form { Text = "Spaltenauswahl", Size = new Size(260, 360), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                var columns = Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm && c.OptionsColumn.AllowShowHide).ToList();
                foreach (var c in columns) list.Items.Add(c.CustomizationCaption ?? c.ToString(), c.Visible);
                list.ItemCheck += (s, e) => columns[e.Index].Visible = e.NewValue == CheckState.Checked;
                form.Controls.Add(list);
                form.ShowDialog(GridControl?.FindForm());
            }
        }
        public void ColumnsCustomization() => ShowCustomization();

        /// <summary>Creates a column for each field of the data source's rows.</summary>
        public void PopulateColumns()
        {
            var source = DataSource is System.ComponentModel.IListSource ls ? ls.GetList() : DataSource as System.Collections.IList;
            if (source == null) return;
            BeginUpdate();
            Columns.Clear();
            int i = 0;
            foreach (System.ComponentModel.PropertyDescriptor p in System.Windows.Forms.ListBindingHelper.GetListItemProperties(source))
                Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
            EndUpdate();
        }

        internal AppearanceObject RaiseRowStyle(int rowHandle)
        {
            if (RowStyle == null) return null;
            var e = new RowStyleEventArgs(rowHandle, new AppearanceObject());
            RowStyle(this, e);
            return e.Appearance;
        }

        /// <summary>Raises CustomDrawCell; returns the buttons a button-editor cell is to draw, or null.</summary>
        internal DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo RaiseCustomDrawCell(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column, out bool handled)
        {
            handled = false;
            DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo buttons = null;
            if (column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item && !(item is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase))
            {
                buttons = new DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo();
                foreach (var b in item.Buttons.Where(b => b.Visible))
                    buttons.RightButtons.Add(new DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs(b) { State = b.Enabled ? DevExpress.Utils.Drawing.ObjectState.Normal : DevExpress.Utils.Drawing.ObjectState.Disabled });
            }
            if (CustomDrawCell == null) return buttons;
            var cell = new GridCellInfo(column, rowHandle, bounds) { ViewInfo = buttons };
            var e = new RowCellCustomDrawEventArgs(graphics, bounds, column.AppearanceCell, rowHandle, column, cell);
            CustomDrawCell(this, e);
            handled = e.Handled;
            return buttons;
        }

        internal void RaiseCustomDrawEmptyForeground(Graphics graphics, Rectangle bounds, Font font)
        {
            if (CustomDrawEmptyForeground == null) return;
            var appearance = new AppearanceObject();
            appearance.Font = font;
            CustomDrawEmptyForeground(this, new CustomDrawEventArgs(graphics, bounds, appearance));
        }

        internal void RaisePopupMenuShowing(GridMenuType menuType, Point point, int rowHandle)
        {
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menuType, point, CalcHitInfo(point)));
        }

        /// <summary>A value a user entered in a cell: written, validated, and the row reported updated.</summary>
        internal override void EditCell(int rowHandle, GridColumn column, object value)
        {
            // ValidateRow and RowUpdated are raised here after every single cell edit. In
            // DevExpress, ValidateRow is raised when the focused row's changes are about to be
            // saved, such as when focus leaves the row or UpdateCurrentRow is called.
            base.EditCell(rowHandle, column, value);
            var e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                if (!string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(GridControl?.FindForm(), e.ErrorText);
                return;
            }
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, Point point, GridHitInfo hitInfo)
        {
            MenuType = menuType;
            Point = point;
            HitInfo = hitInfo;
        }
        public GridMenuType MenuType { get; }
        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowFooter { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        public GridAnimationType AnimationType { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public string FindFilterColumns { get; set; } = "*";
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
}
