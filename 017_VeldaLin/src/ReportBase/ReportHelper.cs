using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace VeldaLin.ReportBase
{
    /// <summary>
    /// Prints a report file with the data of the chosen records (ReportDataSource).
    /// </summary>
    public static class ReportHelper
    {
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
