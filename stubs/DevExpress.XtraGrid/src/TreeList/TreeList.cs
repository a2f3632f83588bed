// Stand-in for DevExpress.XtraTreeList.TreeList: a tree of the rows of its DataSource, each row a
// node under the row whose KeyFieldName value equals its ParentFieldName value ("Path!Key" names
// the key of a referenced object). It hosts a TreeView showing the visible columns' texts and the
// state images; a user's click focuses and selects a node (SelectionChanged, FocusedNodeChanged),
// a double click raises DoubleClick with the mouse arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : UserControl, ISupportInitialize
    {
        readonly TreeView _tree;
        readonly Dictionary<TreeListNode, TreeNode> _shown = new Dictionary<TreeListNode, TreeNode>();
        object _dataSource;
        object _stateImageList;
        TreeListNode _focusedNode;
        bool _initializing, _syncing;
        int _updateCount;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(null);
            Selection = new TreeListMultiSelection(this);
            _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, BorderStyle = BorderStyle.None };
            _tree.AfterSelect += (s, e) =>
            {
                if (_syncing || !(e.Node?.Tag is TreeListNode node)) return;
                FocusedNode = node;
            };
            // TreeView reports NodeMouseDoubleClick only for a node, so DoubleClick is raised here
            // only for a double click on a node, whereas DevExpress raises DoubleClick for a
            // double click anywhere on the control.
            _tree.NodeMouseDoubleClick += (s, e) =>
            {
                var p = PointToClient(_tree.PointToScreen(e.Location));
                OnDoubleClick(new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
            };
            _tree.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_tree);
        }

        /// <summary>Mono's UserControl offers each key to the menus' shortcuts, which take the top-level
        /// control for a Form and fail in a drop-down: there the key goes on to the tree.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => TopLevelControl is Form && base.ProcessCmdKey(ref msg, keyData);

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListMultiSelection Selection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        public object StateImageList
        {
            get { return _stateImageList; }
            set
            {
                _stateImageList = value;
                // Only an ImageList reaches the hosted TreeView, so any other image source is kept
                // but shows no state images, whereas DevExpress also accepts its own image
                // collections.
                _tree.ImageList = value as ImageList;
            }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (!_initializing) RefreshDataSource();
            }
        }

        public event GetStateImageEventHandler GetStateImage;
        public event EventHandler SelectionChanged;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event EventHandler NodesReloaded;
        public event CellValueChangedEventHandler CellValueChanged;
        public event VirtualTreeGetCellValueEventHandler VirtualTreeGetCellValue;

        public void BeginInit() { _initializing = true; }
        public void EndInit()
        {
            _initializing = false;
            RefreshDataSource();
        }

        public void BeginUpdate() { _updateCount++; }
        public void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0) ShowNodes();
        }

        public TreeListNode FocusedNode
        {
            get { return _focusedNode; }
            set
            {
                if (_focusedNode == value) return;
                var old = _focusedNode;
                _focusedNode = value;
                Selection.Set(value);
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
                if (!_syncing && value != null && _shown.TryGetValue(value, out var treeNode) && _tree.SelectedNode != treeNode)
                {
                    _syncing = true;
                    _tree.SelectedNode = treeNode;
                    _syncing = false;
                }
            }
        }

        internal void OnSelectionChanged() => SelectionChanged?.Invoke(this, EventArgs.Empty);

        public object GetDataRecordByNode(TreeListNode node) => node?.Row;

        public TreeListNode FindNodeByKeyID(object keyID) => AllNodes().FirstOrDefault(n => Equals(n.Key, keyID) || (n.Key != null && keyID != null && n.Key.ToString() == keyID.ToString()));

        IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                yield return node;
                foreach (var child in node.Nodes.Reverse()) stack.Push(child);
            }
        }

        /// <summary>Builds the nodes anew from the rows of the data source.</summary>
        public void RefreshDataSource()
        {
            object focusedRow = _focusedNode?.Row;
            var source = _dataSource is IListSource listSource ? listSource.GetList() : _dataSource;
            var rows = source is IEnumerable list ? list.Cast<object>().ToList() : new List<object>();
            // Sorting uses only the first column that has a sort order and compares the values'
            // strings ignoring case, so ascending "10" comes before "9"; DevExpress compares typed
            // values and honours several sorted columns.
            var sort = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            if (sort != null)
            {
                var keyed = rows.Select(r => new { r, v = Convert.ToString(ColumnView.GetPropertyValue(r, sort.FieldName)) });
                rows = (sort.SortOrder == SortOrder.Ascending ? keyed.OrderBy(k => k.v, StringComparer.CurrentCultureIgnoreCase) : keyed.OrderByDescending(k => k.v, StringComparer.CurrentCultureIgnoreCase)).Select(k => k.r).ToList();
            }
            var nodes = rows.Select(r => new TreeListNode(this, r, ReadField(r, KeyFieldName))).ToList();
            var byKey = new Dictionary<object, TreeListNode>();
            foreach (var n in nodes) if (n.Key != null && !byKey.ContainsKey(n.Key)) byKey[n.Key] = n;
            Nodes.Clear();
            foreach (var n in nodes)
            {
                var parentKey = ReadField(n.Row, ParentFieldName);
                if (parentKey != null && byKey.TryGetValue(parentKey, out var parent) && parent != n) parent.Nodes.Add(n);
                else Nodes.Add(n);
            }
            _focusedNode = null;
            Selection.Set(null);
            var focus = AllNodes().FirstOrDefault(n => ReferenceEquals(n.Row, focusedRow));
            ShowNodes();
            NodesReloaded?.Invoke(this, EventArgs.Empty);
            FocusedNode = focus ?? Nodes.FirstOrDefault();
        }

        /// <summary>A field of a row: a (dotted) property path; "Path!Key" is the key of the object at Path.</summary>
        internal static object ReadField(object row, string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            bool key = field.EndsWith("!Key");
            if (key) field = field.Substring(0, field.Length - 4);
            if (field.EndsWith("!")) field = field.TrimEnd('!');
            var value = ColumnView.GetPropertyValue(row, field);
            return key && value != null ? KeyOf(value) : value;
        }

        static object KeyOf(object item)
        {
            var property = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => p.GetCustomAttributes(true).Any(a => a.GetType().Name == "KeyAttribute"));
            if (property != null) return property.GetValue(item, null);
            var id = TypeDescriptor.GetProperties(item)["ID"] ?? TypeDescriptor.GetProperties(item)["Oid"];
            return id != null ? id.GetValue(item) : item;
        }

        /// <summary>
        /// The text is the raw value's ToString, and null or DBNull gives an empty string; no
        /// column format or repository editor is applied, unlike DevExpress.
        /// </summary>
        internal string GetDisplayText(TreeListNode node, TreeListColumn column)
        {
            var value = column.UnboundType != Data.UnboundColumnType.Bound ? null : ColumnView.GetPropertyValue(node.Row, column.FieldName);
            if (VirtualTreeGetCellValue != null && value == null)
            {
                var info = new VirtualTreeGetCellValueInfo(node.Row, column);
                VirtualTreeGetCellValue(this, info);
                value = info.CellData;
            }
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        void ShowNodes()
        {
            if (_initializing || _updateCount > 0) return;
            if (InvokeRequired) { BeginInvoke(new Action(ShowNodes)); return; }
            _syncing = true;
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            _shown.Clear();
            foreach (var n in Nodes) _tree.Nodes.Add(CreateTreeNode(n));
            _tree.EndUpdate();
            if (_focusedNode != null && _shown.TryGetValue(_focusedNode, out var selected)) _tree.SelectedNode = selected;
            _syncing = false;
        }

        TreeNode CreateTreeNode(TreeListNode node)
        {
            var columns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            // Each node shows one line of text, the visible columns' texts in VisibleIndex order
            // joined by " | " with empty texts dropped, whereas DevExpress draws each column in
            // its own cell.
            var text = string.Join(" | ", columns.Select(c => GetDisplayText(node, c)).Where(t => t != ""));
            var treeNode = new TreeNode(text) { Tag = node };
            // The state image is asked for once per node while the nodes are rebuilt, so a later
            // change shows only after the next rebuild; DevExpress asks for it as nodes are drawn.
            if (GetStateImage != null)
            {
                var e = new GetStateImageEventArgs(node);
                GetStateImage(this, e);
                treeNode.ImageIndex = treeNode.SelectedImageIndex = e.NodeImageIndex;
            }
            _shown[node] = treeNode;
            foreach (var child in node.Nodes) treeNode.Nodes.Add(CreateTreeNode(child));
            return treeNode;
        }

        public void ExpandAll() => _tree.ExpandAll();
        public void CollapseAll() => _tree.CollapseAll();

        /// <summary>No in-place editor is open in the tree: nothing to close.</summary>
        public void CloseEditor() { }

        internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));

        internal void ColumnsChanged() { if (!_initializing && _updateCount == 0 && IsHandleCreated) ShowNodes(); }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public TreeListAnimationType AnimationType { get; set; }
    }

    public enum TreeListAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedNode }

    public class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node)
        {
            Node = node;
            NodeImageIndex = -1;
        }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value)
        {
            Node = node;
            Column = column;
            Value = value;
        }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class VirtualTreeGetCellValueInfo : EventArgs
    {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column)
        {
            Node = node;
            Column = column;
        }
        public object Node { get; }
        public TreeListColumn Column { get; }
        public object CellData { get; set; }
    }
    public delegate void VirtualTreeGetCellValueEventHandler(object sender, VirtualTreeGetCellValueInfo e);

    /// <summary>The selected nodes: in this tree the focused node.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        readonly TreeList _treeList;
        readonly List<TreeListNode> _nodes = new List<TreeListNode>();
        internal TreeListMultiSelection(TreeList treeList) { _treeList = treeList; }

        public int Count => _nodes.Count;
        public TreeListNode this[int index] => _nodes[index];

        public void Add(TreeListNode node)
        {
            if (node == null || _nodes.Contains(node)) return;
            if (!_treeList.OptionsSelection.MultiSelect) _nodes.Clear();
            _nodes.Add(node);
            _treeList.OnSelectionChanged();
        }

        public void Clear()
        {
            if (_nodes.Count == 0) return;
            _nodes.Clear();
            _treeList.OnSelectionChanged();
        }

        internal void Set(TreeListNode node)
        {
            if (_nodes.Count == (node == null ? 0 : 1) && (node == null || _nodes[0] == node)) return;
            _nodes.Clear();
            if (node != null) _nodes.Add(node);
            _treeList.OnSelectionChanged();
        }

        public IEnumerator<TreeListNode> GetEnumerator() => _nodes.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>
    /// DevExpress also defines Integer, Decimal, DateTime, String, Boolean and Object in this enum;
    /// this stub defines only Bound.
    /// </summary>
    public enum UnboundColumnType { Bound }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode: a row of the tree with its child nodes.</summary>
    public class TreeListNode
    {
        internal TreeListNode(TreeList treeList, object row, object key)
        {
            TreeList = treeList;
            Row = row;
            Key = key;
            Nodes = new TreeListNodes(this);
        }
        public TreeList TreeList { get; }
        internal object Row { get; }
        internal object Key { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object GetValue(TreeListColumn column) => ColumnView.GetPropertyValue(Row, column.FieldName);
        public string GetDisplayText(TreeListColumn column) => TreeList.GetDisplayText(this, column);
        public string GetDisplayText(string fieldName) => TreeList.GetDisplayText(this, TreeList.Columns.ColumnByFieldName(fieldName) ?? new TreeListColumn { FieldName = fieldName });
    }

    /// <summary>Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNodes: the child nodes of a node or the tree's root nodes.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeListNode _owner;
        readonly List<TreeListNode> _nodes = new List<TreeListNode>();
        internal TreeListNodes(TreeListNode owner) { _owner = owner; }

        public int Count => _nodes.Count;
        public TreeListNode this[int index] => _nodes[index];
        public TreeListNode FirstNode => _nodes.FirstOrDefault();

        internal void Add(TreeListNode node)
        {
            node.ParentNode = _owner;
            _nodes.Add(node);
        }
        internal void Clear() => _nodes.Clear();

        public IEnumerator<TreeListNode> GetEnumerator() => _nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
