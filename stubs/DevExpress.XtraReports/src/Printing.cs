// Stand-ins for DevExpress.XtraPrinting.PrintingSystem (its StartPrint event hands the
// PrintDocument to the caller before a job is sent, e.g. to choose copies and paper tray) and
// DevExpress.XtraReports.UI.ReportPrintTool (print, print dialog and preview of a report, done
// with System.Drawing.Printing; the preview is a window of page pictures).
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.Native;

namespace DevExpress.XtraPrinting
{
    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument) { PrintDocument = printDocument; }
        public PrintDocument PrintDocument { get; private set; }
    }

    public class PrintingSystem
    {
        public event PrintDocumentEventHandler StartPrint;

        internal void RaiseStartPrint(PrintDocument document)
        {
            StartPrint?.Invoke(this, new PrintDocumentEventArgs(document));
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report) { this.report = report; }

        public void ShowPreviewDialog() { ShowPreviewDialog(null, null); }

        public void ShowPreviewDialog(IWin32Window owner, UserLookAndFeel lookAndFeel)
        {
            using (var form = new ReportPreviewForm(report, report.CreateReportDocument()))
                form.ShowDialog(owner);
        }

        /// <summary>Prints to the named printer (the default printer when empty).</summary>
        public void Print(string printerName)
        {
            using (var doc = report.CreateReportDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                report.PrintingSystem.RaiseStartPrint(doc);
                doc.Print();
            }
        }

        public void Print() { Print(""); }

        /// <summary>Asks for the printer, then prints; null when the dialog was cancelled.</summary>
        public bool? PrintDialog()
        {
            using (var doc = report.CreateReportDocument())
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return null;
                report.PrintingSystem.RaiseStartPrint(doc);
                doc.Print();
                return true;
            }
        }

        public void Dispose() { }
    }
}
