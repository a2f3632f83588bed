// Stand-in for DevExpress.XtraEditors.GridLookUpEdit and SearchLookUpEdit with their repository
// items: look-up editors whose list is a GridView over Properties.DataSource. Each is a
// drop-down list (ComboBox) of the view's rows, shown by DisplayMember; EditValue is the chosen
// row's ValueMember (or the row itself), and EditValueChanged fires when a user picks a row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        GridView _view;

        public RepositoryItemGridLookUpEditBase() { View = new GridView(); }

        /// <summary>The view the drop-down shows; its rows are those of DataSource.</summary>
        public GridView View
        {
            get { return _view; }
            set { _view = value; }
        }
        public GridView PopupView
        {
            get { return View; }
            set { View = value; }
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public new event EventHandler EditValueChanged;
        internal void OnEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);

        /// <summary>The rows of DataSource as the view filters and sorts them.</summary>
        internal IList<object> GetRows()
        {
            if (_view == null) return new List<object>();
            _view.LookUpDataSource = DataSource;
            _view.RefreshData();
            return Enumerable.Range(0, _view.RowCount).Select(_view.GetRow).ToList();
        }

        internal object GetValue(object row) => LookUpItems.ValueOf(this, row);
        internal string GetText(object row) => LookUpItems.TextOf(this, row);

        public new DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public PopupFilterMode PopupFilterMode { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : ComboBox
    {
        readonly RepositoryItemGridLookUpEditBase _properties;
        object _editValue;
        bool _filling;

        internal GridLookUpEditBase(RepositoryItemGridLookUpEditBase properties)
        {
            _properties = properties;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public object MenuManager { get; set; }

        public bool ReadOnly
        {
            get { return _properties.ReadOnly; }
            set { _properties.ReadOnly = value; Enabled = !value; }
        }

        public event EventHandler EditValueChanged;

        /// <summary>Raised by a click on one of the editor's buttons other than its drop-down arrow.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                Fill();
                OnEditValueChanged();
            }
        }

        /// <summary>Shows the rows of the list, with the one of EditValue chosen.</summary>
        void Fill()
        {
            _filling = true;
            try
            {
                Items.Clear();
                var rows = _properties.GetRows();
                foreach (var row in rows) Items.Add(new Item(row, _properties.GetText(row)));
                int index = rows.ToList().FindIndex(r => Equals(_properties.GetValue(r), _editValue));
                SelectedIndex = index;
                if (index < 0 && _editValue == null) Text = "";
            }
            finally { _filling = false; }
        }

        protected override void OnDropDown(EventArgs e)
        {
            Fill();
            base.OnDropDown(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Fill();
            foreach (var editorButton in _properties.Buttons.Where(b => b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown))
            {
                var button = new Button { Dock = DockStyle.Right, Width = 20, Text = editorButton.Caption ?? "", Image = editorButton.ImageOptions.Image, Enabled = editorButton.Enabled, TabStop = false, Tag = editorButton };
                button.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs((EditorButton)((Button)s).Tag));
                Controls.Add(button);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_filling || !(SelectedItem is Item item)) return;
            var value = _properties.GetValue(item.Row);
            if (Equals(_editValue, value)) return;
            _editValue = value;
            OnEditValueChanged();
        }

        void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.OnEditValueChanged(this);
        }

        sealed class Item
        {
            public Item(object row, string text) { Row = row; Text = text; }
            public object Row { get; }
            public string Text { get; }
            public override string ToString() => Text;
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        public GridLookUpEdit() : this(new RepositoryItemGridLookUpEdit()) { }
        GridLookUpEdit(RepositoryItemGridLookUpEdit properties) : base(properties) { Properties = properties; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemGridLookUpEdit Properties { get; }
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        public SearchLookUpEdit() : this(new RepositoryItemSearchLookUpEdit()) { }

        SearchLookUpEdit(RepositoryItemSearchLookUpEdit properties) : base(properties) { Properties = properties; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemSearchLookUpEdit Properties { get; }
    }
}
