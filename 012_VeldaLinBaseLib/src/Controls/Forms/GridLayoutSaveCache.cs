/*
 * Holds a grid's name together with its DevExpress GridView; both properties are settable and
 * start out null.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
namespace VeldaLin.BaseLib.Controls.Forms {
    public class GridLayoutSaveCache {
        public string              SavingGridName { get; set; }
        public GridView SavingGridView { get; set; }
    }
}
