using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using VeldaLin.ReportBase;

namespace VeldaLin
{
    /// <summary>
    /// Opens the report designer on a report template: a file, a given report, or a new report
    /// (the folder of the templates is the designer's to save into); with record IDs, the
    /// template gets those records as its data.
    /// </summary>
    internal class ReportDesigner : IDisposable
    {
        private readonly XtraReport _report;
        private readonly bool _ownsReport;

        public ReportDesigner(string templateDirectory) : this(new XtraReport(), templateDirectory)
        {
            _ownsReport = true;
        }

        public ReportDesigner(string fileName, string templateDirectory) : this(XtraReport.FromFile(fileName, true), templateDirectory)
        {
            _ownsReport = true;
        }

        public ReportDesigner(string fileName, List<int> ids, reportFilterType filterType, string templateDirectory) : this(fileName, templateDirectory)
        {
            using (var dataSource = new ReportDataSource(ids, filterType))
            {
                dataSource.PublishDataToXtraReport(_report);
            }
        }

        public ReportDesigner(XtraReport report, string templateDirectory)
        {
            _report = report;
        }

        public DialogResult ShowDialog()
        {
            _report.ShowDesignerDialog();
            return DialogResult.OK;
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return ShowDialog();
        }

        public void Dispose()
        {
            if (_ownsReport) _report.Dispose();
        }
    }
}
