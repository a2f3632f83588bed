/*
 * Fills unbound cells in the today's-tasks grid and releases the form's sync object and designer
 * components on disposal.
 */
using DevExpress.XtraGrid.Views.Base;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Modules;

namespace VeldaLin.Main
{
    public partial class frmMain : VeldaLinBaseForm
    {
        private void gridViewTodaysTasks_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Rows of any other type leave e.Value unset, so the grid keeps its default for those
            // cells.
            if (e.Row is TaskHistory row)
            {
                e.Value = _taskHistory;
            }
        }


        #region Default

        #region Form raising events
        protected override void Dispose(bool disposing)
        {
            // Runs whether or not disposing is true, unlike the components release below.
            if (this.webOpacSyncClass != null) this.webOpacSyncClass.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
