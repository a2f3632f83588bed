// Stand-in for DevExpress.XtraEditors.GridLookUpEdit, SearchLookUpEdit and TreeListLookUpEdit with
// their repository items: look-up editors (the editors stand-in's LookUpEditBase) whose drop-down
// shows a GridView (or a TreeList) over Properties.DataSource. A click on a row of the drop-down
// sets EditValue to the row's ValueMember (or the row itself); SearchLookUpEdit's drop-down has a
// find box above the grid that filters its rows by the text typed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        /// <summary>The view the drop-down shows; its rows are those of DataSource.</summary>
        public GridView View { get; set; } = new GridView();
        public GridView PopupView
        {
            get { return View; }
            set { View = value; }
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public new DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }

        /// <summary>Raised when the value of an editor with these settings changed (a grid cell or an editor control).</summary>
        public new event EventHandler EditValueChanged;
        internal void OnEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);

        /// <summary>The rows of DataSource as the view filters and sorts them.</summary>
        internal IList<object> GetRows()
        {
            if (View == null) return new List<object>();
            View.LookUpDataSource = DataSource;
            View.RefreshData();
            return Enumerable.Range(0, View.RowCount).Select(View.GetRow).ToList();
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public PopupFilterMode PopupFilterMode { get; set; }
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>The tree the drop-down shows; its nodes are the rows of DataSource.</summary>
        public TreeList TreeList { get; set; } = new TreeList();
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : LookUpEditBase
    {
        public GridLookUpEditBase()
        {
            EditValueChanged += (s, e) => (base.Properties as RepositoryItemGridLookUpEditBase)?.OnEditValueChanged(this);
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemGridLookUpEdit();

        /// <summary>The drop-down: the view's rows in a grid; a click picks a row.</summary>
        protected override Control CreatePopupControl()
        {
            var properties = (RepositoryItemGridLookUpEditBase)base.Properties;
            var popup = new SearchEditLookUpPopup(properties, this is SearchLookUpEdit) { Size = new Size(Math.Max(Width, properties.PopupWidth > 0 ? properties.PopupWidth : 400), 300) };
            popup.RowPicked += row =>
            {
                ClosePopup();
                EditValue = LookUpItems.ValueOf(properties, row);
            };
            return popup;
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    public class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;

        /// <summary>The drop-down: the tree over DataSource; a double click or Enter picks the focused node.</summary>
        protected override Control CreatePopupControl()
        {
            var tree = Properties.TreeList ?? new TreeList();
            tree.Dock = DockStyle.None;
            tree.Size = new Size(Math.Max(Width, 300), 250);
            tree.DataSource = Properties.DataSource;
            tree.ExpandAll();
            void Pick()
            {
                var row = tree.GetDataRecordByNode(tree.FocusedNode);
                ClosePopup();
                if (row != null) EditValue = LookUpItems.ValueOf(Properties, row);
            }
            tree.DoubleClick -= OnTreeDoubleClick;
            tree.DoubleClick += OnTreeDoubleClick;
            _pick = Pick;
            return tree;
        }

        Action _pick;
        void OnTreeDoubleClick(object sender, EventArgs e) => _pick?.Invoke();
    }
}

namespace DevExpress.XtraGrid.Editors
{
    /// <summary>
    /// Stand-in for DevExpress.XtraGrid.Editors.SearchEditLookUpPopup: the drop-down of a grid look-up
    /// editor, a grid showing the editor's view, with a find box (FindTextBox) for SearchLookUpEdit.
    /// </summary>
    public class SearchEditLookUpPopup : UserControl
    {
        readonly RepositoryItemGridLookUpEditBase _properties;
        readonly GridControl _grid;

        internal SearchEditLookUpPopup(RepositoryItemGridLookUpEditBase properties, bool withFindBox)
        {
            _properties = properties;
            var view = properties.View ?? new GridView();
            view.OptionsBehavior.Editable = false; // a drop-down's rows are picked, not edited
            _grid = new GridControl { Dock = DockStyle.Fill, TabIndex = 1 };
            view.LookUpDataSource = null;
            _grid.MainView = view;
            view.GridControl = _grid;
            _grid.DataSource = properties.DataSource;
            Controls.Add(_grid);
            FindTextBox = new TextBox { Dock = DockStyle.Top, Visible = withFindBox, TabIndex = 0 };
            FindTextBox.TextChanged += (s, e) => Find(FindTextBox.Text);
            FindTextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && view.RowCount > 0) RowPicked?.Invoke(view.GetFocusedRow() ?? view.GetRow(0)); };
            Controls.Add(FindTextBox);
            view.DoubleClick += OnPick;
            _grid.MouseClick += (s, e) => OnPick(view, e);
            _grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) OnPick(view, e); };
        }

        public TextBox FindTextBox { get; }

        internal event Action<object> RowPicked;

        /// <summary>Mono's UserControl offers each key to the menus' shortcuts, which take the top-level
        /// control for a Form and fail in a drop-down: there the key goes on to the focused control.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => TopLevelControl is Form && base.ProcessCmdKey(ref msg, keyData);

        void OnPick(object sender, EventArgs e)
        {
            var row = _properties.View?.GetFocusedRow();
            if (row != null) RowPicked?.Invoke(row);
        }

        /// <summary>Keeps the rows whose find columns contain every word typed.</summary>
        void Find(string text)
        {
            var view = _properties.View;
            var columns = (view.OptionsFind.FindFilterColumns ?? "*") == "*"
                ? view.Columns.Where(c => c.Visible && c.OptionsFilter.AllowFilter).Select(c => c.FieldName).ToList()
                : view.OptionsFind.FindFilterColumns.Split(';').Where(c => c != "").ToList();
            var words = (text ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            CriteriaOperator filter = null;
            foreach (var word in words)
            {
                CriteriaOperator any = null;
                foreach (var column in columns)
                    any = any | new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(column), new OperandValue(word));
                filter = filter & any;
            }
            view.DataController.FilterCriteria = filter;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            var view = _properties.View;
            if (view != null)
            {
                view.DoubleClick -= OnPick;
                if (view.GridControl == _grid) view.GridControl = null;
                view.DataController.FilterCriteria = null;
            }
            base.OnHandleDestroyed(e);
        }
    }
}
