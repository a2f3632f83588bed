// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: a view with columns over the rows of a
// data source (lists, XPO collections, DataTable/DataView, BindingSource). It keeps the visible
// rows (filtered by the active criteria, sorted by SortInfo), the focused row, the selection,
// reads and writes cell values (unbound columns through CustomUnboundColumnData) and raises the
// row and cell events when these change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        readonly List<object> _rows = new List<object>();
        readonly List<int> _selected = new List<int>();
        int _focusedRowHandle = GridControl.InvalidRowHandle;
        CriteriaOperator _filter;
        bool _filterEnabled = true;
        int _selectionLock;
        bool _refreshing;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            DataController = new BaseGridController(this);
            ActiveFilter = new ViewFilter(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }

        /// <summary>Set by an editor (GridLookUpEdit, SearchLookUpEdit) whose popup shows this view.</summary>
        internal object LookUpDataSource { get; set; }
        internal object DataSource => GridControl != null ? GridControl.DataSource : LookUpDataSource;
        internal virtual bool MultiSelect => false;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        internal bool HasDisplayTextHandler => CustomColumnDisplayText != null;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;

        #region rows

        public int RowCount => _rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? _rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(_focusedRowHandle);

        public override void RefreshData()
        {
            if (_refreshing || Initializing) return;
            _refreshing = true;
            try
            {
                var focused = GetFocusedRow();
                int oldCount = _rows.Count;
                _rows.Clear();
                foreach (var row in ReadSource(DataSource))
                    if (!_filterEnabled || ReferenceEquals(_filter, null) || Fit(_filter, row)) _rows.Add(row);
                Sort();
                BuildDisplayRows();
                _selected.RemoveAll(h => h >= _rows.Count);
                int index = focused == null ? -1 : _rows.IndexOf(focused);
                if (index < 0) index = _focusedRowHandle < 0 ? 0 : Math.Min(_focusedRowHandle, _rows.Count - 1);
                SetFocus(_rows.Count == 0 ? GridControl.InvalidRowHandle : index);
                if (oldCount != _rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            finally { _refreshing = false; }
            LayoutChanged();
        }

        static IEnumerable<object> ReadSource(object source)
        {
            if (source is IListSource listSource) source = listSource.GetList();
            if (source is IEnumerable list)
                foreach (var row in list.Cast<object>().ToList()) yield return row;
        }

        /// <summary>Sorts the rows: the grouping columns first, then SortInfo; each row's keys are read once.</summary>
        void Sort()
        {
            var groups = GroupColumns;
            var keys = groups.Select(c => new GridColumnSortInfo(c, c.SortOrder == ColumnSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending))
                .Concat(SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None && !groups.Contains(s.Column))).ToList();
            if (keys.Count == 0) return;
            var sorted = _rows.Select((row, i) => new
            {
                row, i,
                values = keys.Select(k =>
                {
                    var v = GetValue(row, k.Column);
                    return k.Column.SortMode == ColumnSortMode.DisplayText ? GetDisplayText(row, k.Column, v) : v;
                }).ToArray()
            }).ToList();
            sorted.Sort((a, b) =>
            {
                for (int k = 0; k < keys.Count; k++)
                {
                    int c = CompareValues(a.values[k], b.values[k]);
                    if (c != 0) return keys[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return a.i.CompareTo(b.i);
            });
            _rows.Clear();
            _rows.AddRange(sorted.Select(s => s.row));
        }

        /// <summary>The columns the rows are grouped by (grid views), outermost first.</summary>
        internal virtual IList<GridColumn> GroupColumns => new List<GridColumn>();

        readonly List<int> _display = new List<int>();
        readonly Dictionary<int, GroupRow> _groupRows = new Dictionary<int, GroupRow>();

        internal sealed class GroupRow
        {
            public GridColumn Column;
            public object Value;
            public int Level;
            public int ChildCount;
        }

        /// <summary>The rows as shown: data row handles, with a group row (a negative handle) before each group.</summary>
        internal IList<int> DisplayRows => _display;
        internal GroupRow GetGroupRow(int rowHandle) => _groupRows.TryGetValue(rowHandle, out var g) ? g : null;

        void BuildDisplayRows()
        {
            _display.Clear();
            _groupRows.Clear();
            var groups = GroupColumns;
            var open = new GroupRow[groups.Count];
            for (int r = 0; r < _rows.Count; r++)
            {
                bool outerChanged = false;
                for (int level = 0; level < groups.Count; level++)
                {
                    var value = GetValue(_rows[r], groups[level]);
                    if (!outerChanged && open[level] != null && Equals(open[level].Value, value)) continue;
                    outerChanged = true;
                    var group = new GroupRow { Column = groups[level], Value = value, Level = level };
                    int handle = -1 - _groupRows.Count;
                    _groupRows[handle] = group;
                    _display.Add(handle);
                    open[level] = group;
                }
                foreach (var g in open) g.ChildCount++;
                _display.Add(r);
            }
        }

        static int CompareValues(object x, object y)
        {
            if (x == DBNull.Value) x = null;
            if (y == DBNull.Value) y = null;
            if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
            if (x is string sx && y is string sy) return string.Compare(sx, sy, StringComparison.CurrentCultureIgnoreCase);
            try { return Comparer.Default.Compare(x, y); }
            catch (ArgumentException) { return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture); }
        }

        /// <summary>Sorts by the column as a click on its header does.</summary>
        internal void ToggleSort(GridColumn column)
        {
            var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            SortInfo.ClearSorting();
            SortInfo.Add(new GridColumnSortInfo(column, order));
        }

        internal void SortChanged() { if (!IsUpdating) RefreshData(); }

        public int LocateByValue(string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            for (int i = 0; i < _rows.Count; i++)
                if (Equals(column != null ? GetValue(_rows[i], column) : GetPropertyValue(_rows[i], fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        #endregion

        #region cell values

        public object GetRowCellValue(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) && column != null ? GetValue(_rows[rowHandle], column) : null;
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (!IsValidRowHandle(rowHandle)) return null;
            return column != null ? GetValue(_rows[rowHandle], column) : GetPropertyValue(_rows[rowHandle], fieldName);
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(_focusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(_focusedRowHandle, column);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) ? GetDisplayText(_rows[rowHandle], column, GetValue(_rows[rowHandle], column)) : "";

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            var row = _rows[rowHandle];
            // CellValueChanging is also raised here for a value set in code. DevExpress raises it
            // only while a user edits a cell, not for SetRowCellValue.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (IsUnbound(row, column))
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, row, value, false));
            else
                SetPropertyValue(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            LayoutChanged();
        }
        /// <summary>A value a user entered in a cell of the hosting control, as the column's type.</summary>
        internal virtual void EditCell(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column, ToColumnType(column, value));

        /// <summary>The type of a column's values: its unbound type, or the type of its field in the data source's rows.</summary>
        internal Type GetColumnType(GridColumn column)
        {
            switch (column.UnboundType)
            {
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Object: return typeof(object);
            }
            if (string.IsNullOrEmpty(column.FieldName) || DataSource == null) return typeof(object);
            PropertyDescriptorCollection properties;
            try { properties = ListBindingHelper.GetListItemProperties(DataSource); }
            catch (ArgumentException) { return typeof(object); }
            // A field the list does not name (not among its displayable properties) is read from its first row.
            if (properties?[column.FieldName.Split('.')[0]] == null && _rows.Count > 0) properties = TypeDescriptor.GetProperties(_rows[0]);
            Type type = null;
            foreach (var name in column.FieldName.Split('.'))
            {
                var property = properties?[name];
                if (property == null) return typeof(object);
                type = property.PropertyType;
                properties = TypeDescriptor.GetProperties(type);
            }
            return type;
        }

        /// <summary>An entered value (an editor's text) as a value of the column's type; text that is no such value is kept.</summary>
        object ToColumnType(GridColumn column, object value)
        {
            var type = GetColumnType(column);
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            if (value is string text && text.Length == 0) return type.IsValueType ? Activator.CreateInstance(type) : null;
            try { return type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException) { return value; }
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(_focusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(_focusedRowHandle, column, value);

        /// <summary>An unbound column is filled by the view's event, unless the rows have a field of its name, which it then shows.</summary>
        static bool IsUnbound(object row, GridColumn column) => column.UnboundType != UnboundColumnType.Bound
            && (string.IsNullOrEmpty(column.FieldName) || row == null || TypeDescriptor.GetProperties(row)[column.FieldName.Split('.')[0]] == null);

        internal object GetValue(object row, GridColumn column)
        {
            if (IsUnbound(row, column))
            {
                // The event gets -1 as the list-source row index for every row. DevExpress passes
                // the row's index in the data source.
                var e = new CustomColumnDataEventArgs(column, -1, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return GetPropertyValue(row, column.FieldName);
        }

        internal string GetDisplayText(object row, GridColumn column, object value)
        {
            string text;
            if (value == null || value == DBNull.Value) text = "";
            else if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString) && (value is IFormattable || column.DisplayFormat.FormatString.Contains("{")))
            {
                // A format is a composite ("{0:f}%", "{0} Tage") or the value's own ("c", "d").
                var format = column.DisplayFormat.FormatString;
                try { text = format.Contains("{") ? string.Format(format, value) : ((IFormattable)value).ToString(format, null); }
                catch (FormatException) { text = value.ToString(); }
            }
            else text = value.ToString();
            if (CustomColumnDisplayText != null)
            {
                // The arguments carry -1 as the row index for every cell. DevExpress gives the
                // cell's own row handle and list-source index.
                var e = new CustomColumnDisplayTextEventArgs(column, -1, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>Reads a (dotted) field path of a row: data row views by column, other objects by property.</summary>
        internal static object GetPropertyValue(object row, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            object value = row;
            foreach (var name in path.Split('.'))
            {
                if (value == null || value == DBNull.Value) return null;
                var property = TypeDescriptor.GetProperties(value)[name];
                if (property == null) return null;
                value = property.GetValue(value);
            }
            return value;
        }

        static void SetPropertyValue(object row, string path, object value)
        {
            int dot = path.LastIndexOf('.');
            object owner = dot < 0 ? row : GetPropertyValue(row, path.Substring(0, dot));
            if (owner == null) return;
            var property = TypeDescriptor.GetProperties(owner)[path.Substring(dot + 1)];
            if (property == null || property.IsReadOnly) return;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
            {
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (value is IConvertible) value = Convert.ChangeType(value, type);
            }
            property.SetValue(owner, value);
        }

        #endregion

        #region focus and selection

        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                if (value != GridControl.InvalidRowHandle && !IsValidRowHandle(value)) value = _rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, _rows.Count - 1));
                if (SetFocus(value)) LayoutChanged();
            }
        }

        bool SetFocus(int rowHandle)
        {
            if (rowHandle == _focusedRowHandle) return false;
            int previous = _focusedRowHandle;
            _focusedRowHandle = rowHandle;
            if (!MultiSelect || _selected.Count <= 1)
            {
                _selected.Clear();
                if (IsValidRowHandle(rowHandle)) _selected.Add(rowHandle);
                RaiseSelectionChanged();
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
            return true;
        }

        public int SelectedRowsCount => _selected.Count;
        public int[] GetSelectedRows() => _selected.OrderBy(h => h).ToArray();
        public bool IsRowSelected(int rowHandle) => _selected.Contains(rowHandle);

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || _selected.Contains(rowHandle)) return;
            if (!MultiSelect) _selected.Clear();
            _selected.Add(rowHandle);
            RaiseSelectionChanged();
            LayoutChanged();
        }

        public void UnselectRow(int rowHandle)
        {
            if (_selected.Remove(rowHandle)) { RaiseSelectionChanged(); LayoutChanged(); }
        }

        public void ClearSelection()
        {
            if (_selected.Count == 0) return;
            _selected.Clear();
            RaiseSelectionChanged();
            LayoutChanged();
        }

        public void SelectAll()
        {
            _selected.Clear();
            _selected.AddRange(Enumerable.Range(0, MultiSelect ? _rows.Count : Math.Min(1, _rows.Count)));
            RaiseSelectionChanged();
            LayoutChanged();
        }

        public void BeginSelection() { _selectionLock++; }
        public void EndSelection()
        {
            if (_selectionLock > 0 && --_selectionLock == 0) RaiseSelectionChanged();
        }

        void RaiseSelectionChanged()
        {
            if (_selectionLock == 0) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        /// <summary>The rows a user selected in the control, with the row he clicked focused.</summary>
        internal void SetSelectionFromControl(IEnumerable<int> rows, int focused)
        {
            var list = rows.Where(IsValidRowHandle).Distinct().OrderBy(h => h).ToList();
            bool changed = !list.SequenceEqual(_selected.OrderBy(h => h));
            _selected.Clear();
            _selected.AddRange(list);
            if (changed) RaiseSelectionChanged();
            if (IsValidRowHandle(focused)) SetFocus(focused);
        }

        #endregion

        #region filter

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return _filter; }
            set
            {
                _filter = value;
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
                RefreshData();
            }
        }

        public string ActiveFilterString
        {
            get { return ReferenceEquals(_filter, null) ? "" : _filter.ToString(); }
            set { ActiveFilterCriteria = string.IsNullOrEmpty(value) ? null : CriteriaOperator.Parse(value); }
        }

        public bool ActiveFilterEnabled
        {
            get { return _filterEnabled; }
            set
            {
                if (_filterEnabled == value) return;
                _filterEnabled = value;
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
                RefreshData();
            }
        }

        public void ClearColumnsFilter() { ActiveFilterCriteria = null; }

        /// <summary>The active filter as an object: Clear removes it.</summary>
        public ViewFilter ActiveFilter { get; }

        /// <summary>The data-level filter: set directly, it filters the rows without raising ColumnFilterChanged.</summary>
        public BaseGridController DataController { get; }

        internal void SetDataFilter(CriteriaOperator filter)
        {
            _filter = filter;
            RefreshData();
        }

        /// <summary>Opens the filter editor: the active filter as criteria text, to change or clear.</summary>
        public void ShowFilterEditor(GridColumn defaultColumn)
        {
            // Only a text box of criteria text is shown. DevExpress opens its filter editor, which
            // presents the conditions as a tree.
            using (var form = new Form { Text = "Filter", Size = new System.Drawing.Size(420, 140), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var text = new TextBox { Dock = DockStyle.Top, Text = ActiveFilterString != "" ? ActiveFilterString : (defaultColumn != null ? "[" + defaultColumn.FieldName + "] = ''" : "") };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(text);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(GridControl?.FindForm()) == DialogResult.OK) ActiveFilterString = text.Text;
            }
        }

        /// <summary>
        /// Returns the criteria text as it is, with field names. DevExpress builds readable text
        /// that uses column captions.
        /// </summary>
        public string GetFilterDisplayText(CriteriaOperator filter) => ReferenceEquals(filter, null) ? "" : filter.ToString();

        static bool Fit(CriteriaOperator filter, object row) => CriteriaFit.Fit(filter, row);

        #endregion

        #region layout

        public override void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's name, field, visibility, index, width and sort order are written.
            // DevExpress stores much more of the view, including its filter and grouping, in its
            // own layout format.
            var root = new XElement("Layout",
                Columns.Select(c => new XElement("Column",
                    new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                    new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex),
                    new XAttribute("Width", c.Width), new XAttribute("SortOrder", c.SortOrder))));
            root.Save(xmlFile);
        }

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile)) return;
            var root = XElement.Load(xmlFile);
            if (!root.Elements("Column").Any()) return;
            BeginUpdate();
            var sort = new List<GridColumnSortInfo>();
            foreach (var element in root.Elements("Column"))
            {
                var column = Columns.ColumnByName((string)element.Attribute("Name")) ?? Columns.ColumnByFieldName((string)element.Attribute("FieldName"));
                if (column == null) continue;
                column.Visible = (bool)element.Attribute("Visible");
                column.VisibleIndex = (int)element.Attribute("VisibleIndex");
                column.Width = (int)element.Attribute("Width");
                var order = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)element.Attribute("SortOrder"));
                if (order != ColumnSortOrder.None) sort.Add(new GridColumnSortInfo(column, order));
            }
            SortInfo.ClearSorting();
            SortInfo.AddRange(sort.ToArray());
            EndUpdate();
            RefreshData();
        }

        #endregion

        /// <summary>The columns the control shows, in their visible order.</summary>
        internal IList<GridColumn> VisibleColumns
        {
            get
            {
                var groups = GroupColumns;
                return Columns.Where(c => c.Visible && !groups.Contains(c)).OrderBy(c => c.VisibleIndex).ToList();
            }
        }
    }

    public class ViewFilter
    {
        readonly ColumnView _view;
        internal ViewFilter(ColumnView view) { _view = view; }
        public void Clear() => _view.ClearColumnsFilter();
    }
}
