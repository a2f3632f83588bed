// Stand-in for DevExpress.XtraTreeList.Columns: TreeListColumn (a field the tree shows, with its
// caption, visibility, order, width, sort order, editor and column options) and the column collection of a tree.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        bool _visible;
        int _visibleIndex = -1;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public SortOrder SortOrder { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public Data.UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        internal TreeList TreeList { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (!value) _visibleIndex = -1;
                else if (_visibleIndex < 0) _visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(c => c != this && c.Visible);
                TreeList?.ColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                // Only this column's index changes here, so two visible columns can end up with
                // the same index; DevExpress moves the column to that position and renumbers the
                // other visible columns.
                _visibleIndex = value;
                _visible = value >= 0;
                TreeList?.ColumnsChanged();
            }
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList _treeList;
        internal TreeListColumnCollection(TreeList treeList) { _treeList = treeList; }

        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }

        public TreeListColumn Insert(int index)
        {
            var column = new TreeListColumn();
            Insert(index, column);
            return column;
        }

        public TreeListColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = _treeList;
            _treeList.ColumnsChanged();
        }
    }
}
