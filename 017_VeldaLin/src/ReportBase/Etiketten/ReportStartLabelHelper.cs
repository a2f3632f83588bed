/*
 * Lets the user choose how many label positions to skip before printing starts on a multi-column
 * label report. It shows a dialog seeded with the report's current blank-detail count and writes
 * the choice back only when the user confirms.
 */
using System.Linq;
using DevExpress.XtraReports.UI;
using VeldaLin.ReportBase.Etiketten.Dialoge;

namespace VeldaLin.ReportBase.Etiketten
{
    public static class ReportStartLabelHelper
    {
        public static void QuickSetStartRow(XtraReport report)
        {
            if (report.Bands.Any(b => b is DetailBand))
            {
                var detail = report.Bands.First(b => b is DetailBand) as DetailBand;
                // Single-column reports without a multi-column mode return without showing the
                // dialog.
                if (detail.MultiColumn.ColumnCount > 1 || detail.MultiColumn.Mode != MultiColumnMode.None)
                {
                    using (var dlg = new frmBeforePrintLabels() {  LabelsOffset=report.ReportPrintOptions.BlankDetailCount })
                    {
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            report.ReportPrintOptions.BlankDetailCount = dlg.LabelsOffset;
                        }
                    }
                }
            }
        }
    }
}
