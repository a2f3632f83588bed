using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace VeldaLin.ReportBase
{
    /// <summary>
    /// Prints a report file with the data of the chosen records (ReportDataSource). An instance
    /// looks at one report: which records it lists and which of them it shows.
    /// </summary>
    public class ReportHelper
    {
        private readonly XtraReportBase _report;

        public ReportHelper(XtraReportBase report)
        {
            _report = report;
        }

        /// <summary>
        /// A media report lists the table books (as the label reports do, see Etiketten).
        /// </summary>
        public bool IsValidMedienReport()
        {
            return string.Equals(_report.DataMember, "books", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A borrower report lists the table leiher.
        /// </summary>
        public bool IsValidLeiherReport()
        {
            return string.Equals(_report.DataMember, "leiher", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Lets the report show only the media with the given IDs (books.bid); with keepFilter the
        /// report's own filter stays and both must hold.
        /// </summary>
        public void AppendFilterMedien(List<int> ids, bool keepFilter = false)
        {
            AppendFilter("bid", ids, keepFilter);
        }

        /// <summary>
        /// Lets the report show only the borrowers with the given IDs (leiher.lid); with keepFilter
        /// the report's own filter stays and both must hold.
        /// </summary>
        public void AppendFilterLeiher(List<int> ids, bool keepFilter = false)
        {
            AppendFilter("lid", ids, keepFilter);
        }

        private void AppendFilter(string idColumn, List<int> ids, bool keepFilter)
        {
            string filter = string.Format("[{0}] In ({1})", idColumn, string.Join(", ", ids));
            _report.FilterString = keepFilter && !string.IsNullOrEmpty(_report.FilterString)
                ? string.Format("({0}) And {1}", _report.FilterString, filter)
                : filter;
        }

        public static bool IsPrinterInstalled(string printerName)
        {
            return PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName);
        }

        /// <summary>
        /// Shows the report in the preview, from which the user prints, or prints it on the named
        /// printer (the default printer when empty). filterString narrows the report's rows. The
        /// preview here has its own print button, so previewFollowedByPrint changes nothing.
        /// </summary>
        public static PrintHelperError PrintReport(string fileName, List<int> ids, string printerName, reportFilterType filterType,
            bool showPreview, string filterString, bool previewFollowedByPrint)
        {
            if (!File.Exists(fileName))
            {
                return PrintHelperError.FileNotFound;
            }
            try
            {
                using (var report = XtraReport.FromFile(fileName, true))
                using (var dataSource = new ReportDataSource(ids, filterType))
                {
                    dataSource.PublishDataToXtraReport(report);
                    if (!string.IsNullOrEmpty(filterString))
                    {
                        report.FilterString = filterString;
                    }
                    using (var printTool = new ReportPrintTool(report))
                    {
                        if (showPreview)
                        {
                            printTool.ShowPreviewDialog();
                        }
                        else
                        {
                            printTool.Print(printerName);
                        }
                    }
                }
                return PrintHelperError.None;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return PrintHelperError.Unknown;
            }
        }
    }
}
