// Part of the DevExpress XtraReports stand-in (not a DevExpress type): the print preview window
// of a report. It shows the laid-out pages as pictures (Windows Forms' own PrintPreviewDialog
// needs an installed printer under Mono), pages through them, prints (print dialog), saves
// them as PDF and closes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI.Native
{
    internal class ReportPreviewForm : Form
    {
        private readonly XtraReport report;
        private readonly ReportDocument document;
        private readonly Panel scroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
        private Bitmap image;
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private int page;

        public ReportPreviewForm(XtraReport report, ReportDocument document)
        {
            this.report = report;
            this.document = document;
            Text = "Druckvorschau" + (string.IsNullOrEmpty(report.Name) ? "" : " - " + report.Name);
            Width = 950;
            Height = 750;
            StartPosition = FormStartPosition.CenterScreen;
            var tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("Drucken...", null, (s, e) => new ReportPrintTool(report).PrintDialog()));
            tools.Items.Add(new ToolStripButton("PDF speichern...", null, (s, e) => SavePdf()));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripButton("◀", null, (s, e) => ShowPage(page - 1)));
            tools.Items.Add(pageLabel);
            tools.Items.Add(new ToolStripButton("▶", null, (s, e) => ShowPage(page + 1)));
            tools.Items.Add(new ToolStripSeparator());
            tools.Items.Add(new ToolStripButton("Schließen", null, (s, e) => Close()));
            scroll.Paint += (s, e) =>
            {
                if (image != null)
                    e.Graphics.DrawImage(image, new Rectangle(scroll.AutoScrollPosition.X + 10, scroll.AutoScrollPosition.Y + 10, image.Width, image.Height));
            };
            scroll.Scroll += (s, e) => scroll.Invalidate();
            Controls.Add(scroll);
            Controls.Add(tools);
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= Math.Max(1, document.PageCount)) return;
            page = index;
            image?.Dispose();
            // Every page is rendered at the one fixed value 100, and the window has no zoom
            // control, unlike the XtraReports preview window, which has zoom tools.
            image = document.RenderPage(page, 100);
            scroll.AutoScrollMinSize = new Size(image.Width + 20, image.Height + 20);
            scroll.Invalidate();
            pageLabel.Text = string.Format("Seite {0} / {1}", page + 1, Math.Max(1, document.PageCount));
        }

        private void SavePdf()
        {
            using (var dlg = new SaveFileDialog { Filter = "PDF-Datei (*.pdf)|*.pdf", FileName = "Bericht.pdf" })
                if (dlg.ShowDialog(this) == DialogResult.OK) PdfPageWriter.Write(document, dlg.FileName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                image?.Dispose();
                document.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
