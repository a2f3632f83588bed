// Stand-in for DevExpress.XtraGrid.Columns: GridColumn (a field of the rows a view shows, with
// its caption, visibility, order, width, editor, formats and options), the column collection of a
// view and the sort settings (GridColumnSortInfo).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        bool _visible;
        int _visibleIndex = -1;
        int _width = 75;
        internal ColumnSortOrder SortOrderValue;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public string FieldName { get; set; }
        public string ToolTip { get; set; }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; } = UnboundColumnType.Bound;
        public ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>The view whose Columns hold this column.</summary>
        public ColumnView View { get; internal set; }

        public int Width
        {
            get { return _width; }
            set { _width = value; View?.LayoutChanged(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (!value) _visibleIndex = -1;
                else if (_visibleIndex < 0) _visibleIndex = View == null ? 0 : View.Columns.Max(c => c.VisibleIndex) + 1;
                View?.LayoutChanged();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                // Other columns keep their indexes here, so two columns can share one index;
                // DevExpress moves the other visible columns aside to make room.
                _visibleIndex = value;
                _visible = value >= 0;
                View?.LayoutChanged();
            }
        }

        public ColumnSortOrder SortOrder
        {
            get { return SortOrderValue; }
            set
            {
                if (View == null) { SortOrderValue = value; return; }
                View.SortInfo.Remove(this);
                if (value != ColumnSortOrder.None) View.SortInfo.Add(new GridColumnSortInfo(this, value));
            }
        }

        public override string ToString() => !string.IsNullOrEmpty(Caption) ? Caption : (FieldName ?? Name ?? "");
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        public GridColumn Insert(int index)
        {
            var column = new GridColumn();
            Insert(index, column);
            return column;
        }

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            if (item.SortOrderValue != ColumnSortOrder.None && !_view.SortInfo.Any(s => s.Column == item))
                _view.SortInfo.Add(new GridColumnSortInfo(item, item.SortOrderValue));
            _view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            var column = this[index];
            base.RemoveItem(index);
            column.View = null;
            _view.LayoutChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView _view;
        internal GridColumnSortInfoCollection(ColumnView view) { _view = view; }

        public void AddRange(GridColumnSortInfo[] sortInfos) { foreach (var s in sortInfos) Add(s); }
        public void ClearSorting() { Clear(); }

        internal void Remove(GridColumn column)
        {
            for (int i = Count - 1; i >= 0; i--)
                if (this[i].Column == column) RemoveAt(i);
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            Remove(item.Column);
            base.InsertItem(Math.Min(index, Count), item);
            item.Column.SortOrderValue = item.SortOrder;
            _view.SortChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Column.SortOrderValue = ColumnSortOrder.None;
            base.RemoveItem(index);
            _view.SortChanged();
        }

        protected override void ClearItems()
        {
            foreach (var s in this) s.Column.SortOrderValue = ColumnSortOrder.None;
            base.ClearItems();
            _view.SortChanged();
        }
    }
}
