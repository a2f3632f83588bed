// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo: what lies under a point of a grid view
// (GridHitInfo), the view's drawing information (GridViewInfo) and the information of a group row
// or a cell handed to the custom-draw events.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InColumn { get; internal set; }
    }

    public class GridViewInfo
    {
        internal GridViewInfo(GridView view) { View = view; }
        public GridView View { get; }
    }

    public class GridGroupRowInfo
    {
        public GridColumn Column { get; set; }
        public object EditValue { get; set; }
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
    }

    public class GridCellInfo
    {
        internal GridCellInfo(GridColumn column, int rowHandle, Rectangle bounds)
        {
            Column = column;
            RowHandle = rowHandle;
            Bounds = bounds;
        }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }

        /// <summary>For a button-editor cell, its buttons as drawn (a ButtonEditViewInfo); otherwise null.</summary>
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo { get; internal set; }
    }
}
