using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.ReportBase;

namespace VeldaLin.Verwaltung.Berichte.Berichtszentrale
{
    /// <summary>
    /// Report centre (Berichtszentrale): lists the report templates (*.repx) in the reports folder;
    /// a double-click opens the chosen report, with the data of the whole database, in the print
    /// preview.
    /// </summary>
    internal class frmReporte : VeldaLinBaseForm
    {
        private ListBox lstBerichte = new ListBox();

        public frmReporte()
        {
            Text = "Berichtszentrale";
            ClientSize = new System.Drawing.Size(360, 420);
            lstBerichte.Dock = DockStyle.Fill;
            lstBerichte.DisplayMember = "Name";
            lstBerichte.DoubleClick += lstBerichte_DoubleClick;
            Controls.Add(lstBerichte);
            // A missing folder leaves the list empty rather than failing.
            if (Directory.Exists(Manager.Settings.BasePathBerichte))
                lstBerichte.Items.AddRange(new DirectoryInfo(Manager.Settings.BasePathBerichte).GetFiles("*.repx"));
        }

        private void lstBerichte_DoubleClick(object sender, EventArgs e)
        {
            FileInfo bericht = lstBerichte.SelectedItem as FileInfo;
            if (bericht == null) return;
            using (XtraReport report = XtraReport.FromFile(bericht.FullName, true))
            using (var dataSource = new ReportDataSource())
            {
                dataSource.PublishDataToXtraReport(report);
                report.ShowPreviewDialog();
            }
        }
    }
}
