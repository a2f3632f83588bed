// Stand-in for DevExpress.Data (DevExpress data library): sort orders, unbound column and
// summary types, the selection-changed and row-deleting events of the data controls and the display name provider.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, String, Boolean, Object }
    public enum SummaryItemType { Sum, Count }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public class RowDeletingEventArgs : EventArgs
    {
        public RowDeletingEventArgs(object row) { Row = row; }

        public object Row { get; }
    }

    public interface IDisplayNameProvider
    {
        string GetDataSourceDisplayName();
        string GetFieldDisplayName(string[] fieldAccessors);
    }
}
