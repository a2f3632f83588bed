using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.BaseLib.Helpers.PrintHelper
{
    public static class GridPrintExtension
    {
        /// <summary>
        /// Startet den Druckvorgang des übergebenen Gridviews mit speichern und laden des aktuellen Layouts.
        /// </summary>
        /// <param name="LayoutName">Der vollständige Layoutname (auch UserId mit im Namen).</param>
        public static void PrintGrid(this GridView GridToPrint, string LayoutName, VeldaLinBaseForm DialogParent)
        {
            // The print helper receives the layout name so it can save the current grid layout and
            // restore it after printing.
            XtraGridPrintHelper printHelper = new XtraGridPrintHelper(GridToPrint, LayoutName, DialogParent);
            // The preview opens as a dialog owned by the given form.
            printHelper.Show(DialogParent);
        }
    }
}
