// Stand-in for DevExpress.XtraGrid.GridControl: the control that shows its MainView over its
// DataSource. It hosts a DataGridView (virtual mode) showing the view's visible columns and rows;
// what a user does there (clicking a row, selecting, sorting by a header, editing a cell, a
// double click, a key, the context menu) goes to the view, which raises its events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The view's ShowView call rebuilds the hosted table's columns and row count from the view's
    /// visible columns and display rows. Cells are then read by row handle through the table's
    /// virtual mode, and values a user enters go back through the view's EditCell. BeginInit or
    /// BeginUpdate holds back the refreshes that the DataSource and MainView setters and bound-list
    /// changes trigger, until EndInit or EndUpdate reads the data source again.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        readonly DataGridView _table;
        object _dataSource;
        BaseView _mainView;
        bool _initializing, _syncing;
        List<GridColumn> _shown = new List<GridColumn>();

        public GridControl()
        {
            ViewCollection = new ViewCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            _table = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
            };
            _table.CellValueNeeded += Table_CellValueNeeded;
            _table.CellValuePushed += Table_CellValuePushed;
            _table.CellFormatting += Table_CellFormatting;
            _table.CellPainting += Table_CellPainting;
            _table.SelectionChanged += Table_SelectionChanged;
            _table.ColumnHeaderMouseClick += Table_ColumnHeaderMouseClick;
            _table.CurrentCellDirtyStateChanged += (s, e) => { if (_table.CurrentCell is DataGridViewCheckBoxCell) _table.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            _table.KeyDown += Table_KeyDown;
            _table.MouseUp += Table_MouseUp;
            _table.MouseDown += (s, e) =>
            {
                OnMouseDown(Translate(e));
                // As under Windows Forms, a press on a row's header makes that row the focused one (Mono's table only selects it).
                var hit = _table.HitTest(e.X, e.Y);
                if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.RowHeader && HandleAt(hit.RowIndex) >= 0 && View != null)
                    View.FocusedRowHandle = HandleAt(hit.RowIndex);
                // A second press soon at the same place is a double click (the table does not report one).
                bool second = e.Clicks >= 2 || (Environment.TickCount - _lastDownTime <= SystemInformation.DoubleClickTime
                    && Math.Abs(e.X - _lastDown.X) <= SystemInformation.DoubleClickSize.Width && Math.Abs(e.Y - _lastDown.Y) <= SystemInformation.DoubleClickSize.Height);
                _lastDownTime = second ? 0 : Environment.TickCount;
                _lastDown = e.Location;
                if (!second) return;
                var p = PointToClient(_table.PointToScreen(e.Location));
                var args = new DevExpress.Utils.DXMouseEventArgs(e.Button, 2, p.X, p.Y, 0);
                BeginInvoke(new Action(() =>
                {
                    MainView?.RaiseDoubleClick(args);
                    OnDoubleClick(args);
                }));
            };
            _table.MouseClick += (s, e) => { OnClick(e); OnMouseClick(Translate(e)); };
            _table.MouseMove += (s, e) => OnMouseMove(Translate(e));
            _table.MouseHover += (s, e) => OnMouseHover(e);
            _table.Paint += Table_Paint;
            // As the grid does, the rows of the data source are read when it is shown (a list filled after binding).
            _table.VisibleChanged += (s, e) => { if (_table.Visible && MainView != null && !_initializing) RefreshDataSource(); };
            _table.DataError += (s, e) => e.ThrowException = false;
            _table.CellBeginEdit += Table_CellBeginEdit;
            // As in the grid it stands for, a click on the focused cell opens its editor.
            _table.CellMouseDown += (s, e) => _clickOnCurrent = _table.CurrentCell != null && _table.CurrentCell.RowIndex == e.RowIndex && _table.CurrentCell.ColumnIndex == e.ColumnIndex;
            _table.CellClick += (s, e) =>
            {
                if (_clickOnCurrent && e.RowIndex >= 0 && e.ColumnIndex >= 0 && !_table.Columns[e.ColumnIndex].ReadOnly && !(_table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                    _table.BeginEdit(false);
            };
            _table.Scroll += (s, e) => CloseEditor(true);
            Controls.Add(_table);
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_boundList != null) _boundList.ListChanged -= BoundList_ListChanged;
                _dataSource = value;
                _boundList = (value is IListSource source ? source.GetList() : value) as IBindingList;
                if (_boundList != null) _boundList.ListChanged += BoundList_ListChanged;
                if (!_initializing) RefreshDataSource();
            }
        }

        IBindingList _boundList;
        int _lastDownTime;
        bool _clickOnCurrent;
        Point _lastDown;

        /// <summary>Rows added to, removed from or changed in a bound list show at once, as the list tells.</summary>
        void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_initializing || IsDisposed) return;
            if (InvokeRequired) { if (IsHandleCreated) BeginInvoke(new Action(RefreshDataSource)); return; }
            RefreshDataSource();
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this;
                }
                if (!_initializing) RefreshDataSource();
            }
        }

        public ViewCollection ViewCollection { get; }

        /// <summary>The views this control shows: its main view and the other views of ViewCollection.</summary>
        public System.Collections.Generic.IEnumerable<BaseView> Views => ViewCollection.Contains(_mainView) || _mainView == null ? ViewCollection : new[] { _mainView }.Concat(ViewCollection);
        public RepositoryItemCollection RepositoryItems { get; }
        public object MenuManager { get; set; }
        /// <summary>
        /// UseEmbeddedNavigator is only stored in this stub and no navigator is ever shown, unlike
        /// DevExpress, where true shows the embedded data navigator along the grid's bottom edge.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        /// <summary>Raised for a key pressed in the grid, before the view's KeyDown.</summary>
        public event KeyEventHandler ProcessGridKey;

        public void BeginInit() { _initializing = true; }
        public void EndInit()
        {
            _initializing = false;
            RefreshDataSource();
        }

        public void BeginUpdate() { _initializing = true; }
        public void EndUpdate() { EndInit(); }

        /// <summary>Reads the rows of the data source again into every view. As in the grid, a control given
        /// no view shows a grid view, and a view with no columns gets one for each field of the rows.</summary>
        public void RefreshDataSource()
        {
            if (_mainView == null && _dataSource != null) MainView = new GridView();
            if (Grid != null && Grid.Columns.Count == 0 && _dataSource != null) Grid.PopulateColumns();
            foreach (var view in ViewCollection) view.RefreshData();
            if (_mainView != null && !ViewCollection.Contains(_mainView)) _mainView.RefreshData();
        }

        ColumnView View => _mainView as ColumnView;
        GridView Grid => _mainView as GridView;

        /// <summary>Brings the table in line with the view: columns, row count, focus and selection.</summary>
        internal void ShowView(BaseView view)
        {
            if (view != _mainView || _initializing) return;
            if (InvokeRequired) { BeginInvoke(new Action(() => ShowView(view))); return; }
            var columnView = View;
            if (columnView == null) return;
            _syncing = true;
            try
            {
                var columns = columnView.VisibleColumns.ToList();
                var tableColumns = columns.Select(c => CreateTableColumn(c, columnView.GetColumnType(c))).ToList();
                if (!columns.SequenceEqual(_shown) || _table.Columns.Count != columns.Count
                    || !tableColumns.Select(c => c.GetType()).SequenceEqual(_table.Columns.Cast<DataGridViewColumn>().Select(c => c.GetType())))
                {
                    _table.Columns.Clear();
                    _table.Columns.AddRange(tableColumns.ToArray());
                    _shown = columns;
                }
                else tableColumns.ForEach(c => c.Dispose());
                for (int i = 0; i < columns.Count; i++)
                {
                    var tc = _table.Columns[i];
                    tc.HeaderText = columns[i].Caption ?? columns[i].FieldName;
                    tc.Width = Math.Max(columns[i].Width, 5);
                    tc.ToolTipText = columns[i].ToolTip;
                    tc.ReadOnly = !IsEditable(columns[i]);
                    tc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    tc.HeaderCell.SortGlyphDirection = columns[i].SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : columns[i].SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                var grid = Grid;
                if (grid != null)
                {
                    _table.MultiSelect = grid.OptionsSelection.MultiSelect;
                    _table.RowHeadersVisible = grid.OptionsView.ShowIndicator;
                }
                // With no column to show, no row is shown (the table can't hold rows without columns).
                _display = columns.Count == 0 ? new List<int>() : columnView.DisplayRows.ToList();
                if (_table.RowCount != _display.Count)
                {
                    _table.RowCount = 0;
                    _table.RowCount = _display.Count;
                }
                int focused = _display.IndexOf(columnView.FocusedRowHandle);
                // While a cell's value is written the table keeps its current cell (moving it would end that edit again).
                if (columns.Count > 0 && focused >= 0 && !_pushing)
                {
                    var current = _table.CurrentCell;
                    if (current == null || current.RowIndex != focused)
                        _table.CurrentCell = _table.Rows[focused].Cells[current != null ? current.ColumnIndex : 0];
                }
                FitColumns();
                var selected = new HashSet<int>(columnView.GetSelectedRows());
                foreach (DataGridViewRow row in _table.Rows) row.Selected = selected.Contains(_display[row.Index]);
                _table.Invalidate();
            }
            finally { _syncing = false; }
        }

        /// <summary>With ColumnAutoWidth, the columns share the table's width in the ratio of their widths.</summary>
        void FitColumns()
        {
            if (Grid == null || !Grid.OptionsView.ColumnAutoWidth || _shown.Count == 0 || _shown.Count != _table.Columns.Count) return;
            int available = _table.ClientSize.Width - (_table.RowHeadersVisible ? _table.RowHeadersWidth : 0) - SystemInformation.VerticalScrollBarWidth - 2;
            int total = _shown.Sum(c => Math.Max(c.Width, 5));
            if (available <= 0 || total <= 0) return;
            for (int i = 0; i < _shown.Count; i++)
                _table.Columns[i].Width = Math.Max(_shown[i].MinWidth > 0 ? _shown[i].MinWidth : 5, Math.Max(_shown[i].Width, 5) * available / total);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FitColumns();
        }

        /// <summary>Mono's UserControl offers each key to the menus' shortcuts, which take the top-level
        /// control for a Form and fail in a drop-down: there the key goes on to the table.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => TopLevelControl is Form && base.ProcessCmdKey(ref msg, keyData);

        bool IsEditable(GridColumn column)
        {
            var grid = Grid;
            return (grid == null || grid.OptionsBehavior.Editable) && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        /// <summary>The table's column for a view's column: as the grid does, a check box for its editor or a field of true/false.</summary>
        static DataGridViewColumn CreateTableColumn(GridColumn column, Type type)
        {
            DataGridViewColumn tc;
            if (column.ColumnEdit is RepositoryItemPictureEdit || column.UnboundType == DevExpress.Data.UnboundColumnType.Object)
                tc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
            else if (column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && (type == typeof(bool) || type == typeof(bool?))))
                tc = new DataGridViewCheckBoxColumn();
            else
                tc = new DataGridViewTextBoxColumn();
            tc.Tag = column;
            tc.Name = column.Name;
            return tc;
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < _shown.Count ? _shown[index] : null;

        /// <summary>The rows the table shows, as row handles (group rows negative).</summary>
        List<int> _display = new List<int>();
        readonly Dictionary<int, string> _groupTexts = new Dictionary<int, string>();
        int HandleAt(int index) => index >= 0 && index < _display.Count ? _display[index] : InvalidRowHandle;

        void Table_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var view = View;
            var column = ColumnAt(e.ColumnIndex);
            int handle = HandleAt(e.RowIndex);
            if (view == null || column == null || handle < 0) return;
            var value = view.GetRowCellValue(handle, column);
            var tc = _table.Columns[e.ColumnIndex];
            if (tc is DataGridViewImageColumn) e.Value = value as Image;
            else if (tc is DataGridViewCheckBoxColumn) e.Value = value is bool b && b;
            else if (column.ColumnEdit is RepositoryItemLookUpEditBase lookUp && !column.View.HasDisplayTextHandler) e.Value = LookUpItems.DisplayText(lookUp, value);
            else e.Value = view.GetRowCellDisplayText(handle, column);
        }

        bool _pushing;

        /// <summary>A value a user entered in a cell: as in the grid, the cell's row is focused first, then the value is written.</summary>
        void Table_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var view = View;
            var column = ColumnAt(e.ColumnIndex);
            int handle = HandleAt(e.RowIndex);
            if (view == null || column == null || handle < 0 || _pushing) return;
            _pushing = true;
            try
            {
                view.FocusedRowHandle = handle;
                view.EditCell(handle, column, e.Value);
            }
            finally { _pushing = false; }
        }

        void Table_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var grid = Grid;
            if (grid == null || HandleAt(e.RowIndex) < 0) return;
            var appearance = grid.RaiseRowStyle(HandleAt(e.RowIndex));
            if (appearance == null) return;
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null && appearance.Font != DefaultFont) e.CellStyle.Font = appearance.Font;
        }

        void Table_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var grid = Grid;
            var column = ColumnAt(e.ColumnIndex);
            if (grid == null || e.RowIndex < 0 || column == null) return;
            int handle = HandleAt(e.RowIndex);
            if (handle < 0)
            {
                // A group row: each cell draws its part of the row's group text.
                if (e.ColumnIndex == 0 || !_groupTexts.TryGetValue(handle, out var text))
                    _groupTexts[handle] = text = grid.RaiseCustomDrawGroupRow(e.Graphics, e.CellBounds, handle);
                e.Graphics.FillRectangle(SystemBrushes.Control, e.CellBounds);
                int left = (_table.RowHeadersVisible ? _table.RowHeadersWidth : 0) - _table.HorizontalScrollingOffset + 4 + 16 * (grid.GetGroupRow(handle)?.Level ?? 0);
                var state = e.Graphics.Save();
                e.Graphics.SetClip(e.CellBounds);
                using (var bold = new Font(Font, FontStyle.Bold))
                    TextRenderer.DrawText(e.Graphics, text, bold, new Rectangle(left, e.CellBounds.Top, 4000, e.CellBounds.Height), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
                e.Graphics.Restore(state);
                e.Handled = true;
                return;
            }
            var buttons = grid.RaiseCustomDrawCell(e.Graphics, e.CellBounds, handle, column, out bool handled);
            if (handled) { e.Handled = true; return; }
            if (buttons == null || buttons.RightButtons.Count == 0) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var r = new Rectangle(e.CellBounds.Right - 1, e.CellBounds.Top + 1, 0, e.CellBounds.Height - 3);
            foreach (var b in buttons.RightButtons.AsEnumerable().Reverse())
            {
                int width = 18;
                r = new Rectangle(r.Left - width, r.Top, width, r.Height);
                ControlPaint.DrawButton(e.Graphics, r, b.State == DevExpress.Utils.Drawing.ObjectState.Disabled ? ButtonState.Inactive : ButtonState.Normal);
                if (b.Button.ImageOptions.Image != null) e.Graphics.DrawImage(b.Button.ImageOptions.Image, r.Left + (r.Width - b.Button.ImageOptions.Image.Width) / 2, r.Top + (r.Height - b.Button.ImageOptions.Image.Height) / 2);
                else TextRenderer.DrawText(e.Graphics, b.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis ? "..." : b.Button.Kind.ToString().Substring(0, 1), Font, r, b.State == DevExpress.Utils.Drawing.ObjectState.Disabled ? SystemColors.GrayText : SystemColors.ControlText);
            }
            e.Handled = true;
        }

        void Table_Paint(object sender, PaintEventArgs e)
        {
            var grid = Grid;
            if (grid == null || grid.RowCount != 0) return;
            int top = _table.ColumnHeadersVisible ? _table.ColumnHeadersHeight : 0;
            grid.RaiseCustomDrawEmptyForeground(e.Graphics, new Rectangle(0, top, _table.ClientSize.Width, Math.Max(0, _table.ClientSize.Height - top)), Font);
        }

        void Table_SelectionChanged(object sender, EventArgs e)
        {
            var view = View;
            if (_syncing || view == null) return;
            if ((!_table.ContainsFocus && Control.MouseButtons == MouseButtons.None) || Control.MouseButtons == MouseButtons.Right)
            {
                // Not a user's doing (no focus, no button: the table resets its rows), or the right button, which opens the
                // row menu for the selection as it is: the view's selection stays and is shown again.
                if (IsHandleCreated) BeginInvoke(new Action(() => ShowView(MainView)));
                return;
            }
            var rows = _table.SelectedRows.Cast<DataGridViewRow>().Select(r => HandleAt(r.Index)).ToList();
            view.SetSelectionFromControl(rows, HandleAt(_table.CurrentCell?.RowIndex ?? -1));
        }

        void Table_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || column == null || View == null) return;
            if (Grid != null && !Grid.OptionsCustomization.AllowSort) return;
            View.ToggleSort(column);
        }

        void Table_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
            if (e.Handled) return;
            MainView?.RaiseKeyDown(e);
            if (!e.Handled) OnKeyDown(e);
        }

        void Table_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(Translate(e));
            if (e.Button != MouseButtons.Right || Grid == null) return;
            var hit = _table.HitTest(e.X, e.Y);
            int handle = HandleAt(hit.RowIndex);
            var menuType = hit.Type == DataGridViewHitTestType.ColumnHeader ? GridMenuType.Column
                : hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader ? (handle < 0 ? GridMenuType.Group : GridMenuType.Row) : GridMenuType.User;
            if (menuType == GridMenuType.Row && !Grid.IsRowSelected(handle))
                Grid.FocusedRowHandle = handle;
            Grid.RaisePopupMenuShowing(menuType, PointToClient(_table.PointToScreen(e.Location)), handle);
        }

        MouseEventArgs Translate(MouseEventArgs e)
        {
            var p = PointToClient(_table.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>What lies under a point of this control: row index and column of the table.</summary>
        internal void HitTest(Point point, out int rowIndex, out GridColumn column, out bool inHeader)
        {
            var p = _table.PointToClient(PointToScreen(point));
            var hit = _table.HitTest(p.X, p.Y);
            rowIndex = HandleAt(hit.RowIndex);
            column = ColumnAt(hit.ColumnIndex);
            inHeader = hit.Type == DataGridViewHitTestType.ColumnHeader;
        }

        /// <summary>Ends an edit in progress, so its value reaches the row.</summary>
        internal void CommitEdit()
        {
            if (_table.IsCurrentCellInEditMode) _table.EndEdit();
            CloseEditor(true);
        }

        Control _editor;
        int _editorRow;
        GridColumn _editorColumn;
        object _editorPosted;

        /// <summary>The editor open in a cell (text and button editors).</summary>
        internal Control ActiveEditor => _editor;
        internal bool IsEditing => _editor != null || _table.IsCurrentCellInEditMode;

        /// <summary>Opens the column's own editor over the cell instead of the table's.</summary>
        void Table_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (View == null || column == null || _table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Cancel = true;
            if (HandleAt(e.RowIndex) < 0) return;
            CloseEditor(true);
            var value = View.GetRowCellValue(HandleAt(e.RowIndex), column);
            Control editor = column.ColumnEdit is RepositoryItemLookUpEditBase lookUp
                ? (Control)new InplaceLookUpEdit(lookUp, value)
                : InplaceTextEdit.Create(column.ColumnEdit, value);
            editor.Bounds = _table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            editor.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Enter || k.KeyCode == Keys.Escape)
                {
                    k.Handled = true;
                    CloseEditor(k.KeyCode == Keys.Enter);
                    _table.Focus();
                }
            };
            editor.Leave += (s, a) => CloseEditor(true);
            if (editor is InplaceLookUpEdit list) list.SelectionChangeCommitted += (s, a) => PostEditor();
            _editor = editor;
            _editorRow = HandleAt(e.RowIndex);
            _editorColumn = column;
            _editorPosted = value;
            _table.Controls.Add(editor);
            editor.Focus();
            Grid?.RaiseShownEditor();
        }

        /// <summary>Writes the open editor's value to the row; the editor stays open.</summary>
        void PostEditor()
        {
            if (_editor == null || View == null) return;
            object value = _editor is InplaceLookUpEdit list ? list.EditValue : ((InplaceTextEdit)_editor).EditValue;
            if (Equals(value, _editorPosted) || (_editorPosted == null && Equals(value, ""))) return;
            _editorPosted = value;
            View.EditCell(_editorRow, _editorColumn, value);
            (_editorColumn.ColumnEdit as RepositoryItemGridLookUpEditBase)?.OnEditValueChanged(_editor);
        }

        internal void CloseEditor(bool post)
        {
            if (_editor == null) return;
            var editor = _editor;
            if (post) PostEditor();
            _editor = null;
            _table.Controls.Remove(editor);
            editor.Dispose();
            _table.Invalidate();
        }

        internal GridColumn FocusedColumn => _table.CurrentCell != null ? ColumnAt(_table.CurrentCell.ColumnIndex) : null;

        public override bool Focused => base.Focused || _table.Focused;
    }

    public class ViewCollection : Collection<BaseView>
    {
        readonly GridControl _grid;
        internal ViewCollection(GridControl grid) { _grid = grid; }

        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null) item.GridControl = _grid;
        }
    }
}
