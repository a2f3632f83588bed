// Stand-in for DevExpress.XtraVerticalGrid.PropertyGridControl: a Windows Forms PropertyGrid over
// SelectedObject; a value a user changes raises CellValueChanged and RowChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        public PropertyGridControl()
        {
            PropertyValueChanged += (s, e) =>
            {
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.ChangedItem?.Label, e.ChangedItem?.Value));
                RowChanged?.Invoke(this, new RowChangedEventArgs(e.ChangedItem?.Label));
            };
        }

        public VerticalGridRows Rows { get; } = new VerticalGridRows();

        public event CellValueChangedEventHandler CellValueChanged;
        public event RowChangedEventHandler RowChanged;

        /// <summary>
        /// BeginInit and EndInit do nothing here, so changes made between them take effect at once,
        /// unlike DevExpress, which holds them back until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate()
        {
            ResumeLayout();
            Refresh();
        }

        /// <summary>Commits a value being typed, as leaving the cell does.</summary>
        public void CloseEditor() => Validate();
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>Stand-in for DevExpress.XtraVerticalGrid.Rows.VerticalGridRows: here the grid builds its rows from SelectedObject.</summary>
    public class VerticalGridRows
    {
        /// <summary>
        /// Clear removes nothing here, unlike DevExpress, where it removes all the grid's rows.
        /// </summary>
        public void Clear() { }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(string rowName, object value)
        {
            RowName = rowName;
            Value = value;
        }
        public string RowName { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowChangedEventArgs : EventArgs
    {
        public RowChangedEventArgs(string rowName) { RowName = rowName; }
        public string RowName { get; }
    }
    public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);
}
