// Stand-in for the in-place editors of DevExpress.XtraGrid views (the editor a view opens in a cell,
// its ActiveEditor): a text/button editor showing the column's repository item (its buttons and
// their ButtonClick handlers) and a drop-down list for look-up columns. Also the rows, values and
// texts of a look-up repository item, used to show and edit look-up cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The text editor a view opens in a cell; OldEditValue is the value it opened with.</summary>
    public class InplaceTextEdit : ButtonEdit
    {
        [ThreadStatic] static RepositoryItemButtonEdit _pending;

        internal static InplaceTextEdit Create(RepositoryItem item, object value)
        {
            _pending = item as RepositoryItemButtonEdit;
            try
            {
                var editor = new InplaceTextEdit { OldEditValue = value };
                editor.EditValue = value;
                return editor;
            }
            finally { _pending = null; }
        }

        protected override RepositoryItemTextEdit CreateProperties() => _pending ?? new RepositoryItemButtonEdit();

        public object OldEditValue { get; private set; }
    }

    /// <summary>The drop-down list a view opens in a look-up cell.</summary>
    internal class InplaceLookUpEdit : ComboBox
    {
        readonly List<KeyValuePair<object, string>> _items;

        public InplaceLookUpEdit(RepositoryItemLookUpEditBase item, object value)
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            _items = LookUpItems.Read(item).ToList();
            foreach (var i in _items) Items.Add(i.Value);
            SelectedIndex = _items.FindIndex(i => Equals(i.Key, value));
            OldEditValue = value;
        }

        public object OldEditValue { get; }
        public object EditValue => SelectedIndex >= 0 ? _items[SelectedIndex].Key : OldEditValue;
    }

    /// <summary>The rows of a look-up repository item as (value, text).</summary>
    internal static class LookUpItems
    {
        public static IEnumerable<KeyValuePair<object, string>> Read(RepositoryItemLookUpEditBase item)
        {
            IEnumerable<object> rows;
            if (item is RepositoryItemGridLookUpEditBase grid) rows = grid.GetRows();
            else
            {
                var source = item.DataSource is IListSource listSource ? listSource.GetList() : item.DataSource;
                rows = source is IEnumerable list ? list.Cast<object>().ToList() : new List<object>();
            }
            foreach (var row in rows) yield return new KeyValuePair<object, string>(ValueOf(item, row), TextOf(item, row));
        }

        public static object ValueOf(RepositoryItemLookUpEditBase item, object row) =>
            string.IsNullOrEmpty(item.ValueMember) ? row : ColumnView.GetPropertyValue(row, item.ValueMember);

        public static string TextOf(RepositoryItemLookUpEditBase item, object row) =>
            row == null ? "" : Convert.ToString(string.IsNullOrEmpty(item.DisplayMember) ? row : ColumnView.GetPropertyValue(row, item.DisplayMember));

        /// <summary>The text a look-up cell shows for its value.</summary>
        public static string DisplayText(RepositoryItemLookUpEditBase item, object value)
        {
            if (value == null || value == DBNull.Value) return item.NullText ?? "";
            if (string.IsNullOrEmpty(item.ValueMember)) return TextOf(item, value);
            foreach (var i in Read(item)) if (Equals(i.Key, value)) return i.Value;
            return Convert.ToString(value);
        }
    }
}
