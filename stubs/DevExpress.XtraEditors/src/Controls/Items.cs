// Stand-in for the item classes and item collections of DevExpress.XtraEditors.Controls
// (DevExpress controls): combo box items, checked list items and look-up columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list that tells its owner of each change, but once for a BeginUpdate/EndUpdate batch.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        private int _updating;

        internal event EventHandler Changed;

        public void BeginUpdate() => _updating++;

        public void EndUpdate()
        {
            _updating--;
            OnChanged();
        }

        public void AddRange(T[] items)
        {
            BeginUpdate();
            foreach (var item in items)
                InsertItem(Count, item);
            EndUpdate();
        }

        internal void OnChanged()
        {
            if (_updating == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection.</summary>
    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItem: a value with its text and check state.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value)
        {
            Value = value;
        }

        public CheckedListBoxItem(object value, string description) : this(value)
        {
            Description = description;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description)
        {
            CheckState = checkState;
        }

        private CheckState _checkState;

        /// <summary>The collection that holds the item, told when its check state changes.</summary>
        internal CheckedListBoxItemCollection Owner { get; set; }

        public object Value { get; set; }
        public string Description { get; set; }

        public CheckState CheckState
        {
            get => _checkState;
            set
            {
                _checkState = value;
                Owner?.OnChanged();
            }
        }

        public override string ToString() => Description ?? Value?.ToString() ?? string.Empty;
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection.</summary>
    public class CheckedListBoxItemCollection : NotifyingCollection<CheckedListBoxItem>
    {
        public new CheckedListBoxItem this[int index] => base[index];

        /// <summary>The item of a value.</summary>
        public CheckedListBoxItem this[object value] => this.FirstOrDefault(item => Equals(item.Value, value));

        /// <summary>Adds an item, or a new item of the value.</summary>
        public void Add(object value) => base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            item.Owner = this;
            base.InsertItem(index, item);
        }
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo: a column of a look-up list
    /// (the drop-down here lists the display member only, so the column's settings are not kept).</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
        }
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection.</summary>
    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
    }
}
