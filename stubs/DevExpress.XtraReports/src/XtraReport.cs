// Stand-in for DevExpress.XtraReports.UI.XtraReport: a report made of bands, bound to a data
// source (a DataSet with a DataMember table, a DataTable or a list), with parameters,
// calculated fields and formatting rules. It lays out its real rows page by page and prints,
// previews and exports them through System.Drawing.Printing. Layout files
// (FromFile/LoadLayout) are read in this stand-in's own XML form, see Native/ReportLayoutFile.cs.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI.Native;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase
    {
        private int pageWidth = 850, pageHeight = 1100;
        private PrintingSystem printingSystem;

        public XtraReport()
        {
            Font = new Font("Times New Roman", 9.75f);
        }

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;

        /// <summary>Page width in report units: the stored value for custom paper, else the paper's size.</summary>
        public int PageWidth
        {
            get { return PaperKind == PaperKind.Custom ? pageWidth : PaperSize(!Landscape); }
            set { pageWidth = value; }
        }

        public int PageHeight
        {
            get { return PaperKind == PaperKind.Custom ? pageHeight : PaperSize(Landscape); }
            set { pageHeight = value; }
        }

        private int PaperSize(bool width)
        {
            // Hundredths of an inch.
            int w = 850, h = 1100;
            switch (PaperKind)
            {
                case PaperKind.A4: w = 827; h = 1169; break;
                case PaperKind.A5: w = 583; h = 827; break;
                case PaperKind.A3: w = 1169; h = 1654; break;
                case PaperKind.Legal: w = 850; h = 1400; break;
            }
            int v = width ? w : h;
            return ReportUnit == ReportUnit.TenthsOfAMillimeter ? (int)Math.Round(v * 2.54) : v;
        }

        public PrintingSystem PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } }

        public event EventHandler<ParametersRequestEventArgs> ParametersRequestBeforeShow;

        /// <summary>Lets the handlers of ParametersRequestBeforeShow fill the parameters, then lays out the pages.</summary>
        internal ReportDocument CreateReportDocument()
        {
            var infos = new ParameterInfo[Parameters.Count];
            for (int i = 0; i < infos.Length; i++) infos[i] = new ParameterInfo(Parameters[i]);
            ParametersRequestBeforeShow?.Invoke(this, new ParametersRequestEventArgs(infos));
            return new ReportDocument(this, ReportLayouter.Layout(this));
        }

        public static XtraReport FromFile(string path, bool loadState)
        {
            var report = new XtraReport();
            report.LoadLayout(path);
            return report;
        }

        public void LoadLayout(string fileName) { ReportLayoutFile.Load(this, fileName); }

        public void ShowPreview()
        {
            var form = new ReportPreviewForm(this, CreateReportDocument());
            form.FormClosed += (s, e) => form.Dispose();
            form.Show();
        }

        public void ShowPreviewDialog() { new ReportPrintTool(this).ShowPreviewDialog(); }

        public void Print(string printerName = "") { new ReportPrintTool(this).Print(printerName); }

        public bool? PrintDialog() { return new ReportPrintTool(this).PrintDialog(); }

        /// <summary>Writes the printed pages as a PDF file (each page as an image).</summary>
        public void ExportToPdf(string path)
        {
            using (var doc = CreateReportDocument()) PdfPageWriter.Write(doc, path);
        }

        /// <summary>The designer is not part of this stand-in: shows the report's bands and controls with their properties.</summary>
        public void ShowDesignerDialog() { ReportDesignerForm.ShowFor(this); }
    }

    public class ReportPrintOptions
    {
        /// <summary>Above zero: the most detail rows printed (unbound reports print the detail this often).</summary>
        public int DetailCount { get; set; }
        /// <summary>Empty detail places left at the start (label sheets partly used).</summary>
        public int BlankDetailCount { get; set; }
    }

    /// <summary>A field computed per row from an expression over the fields of its DataMember.</summary>
    public class CalculatedField
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public FieldType FieldType { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Expression { get; set; }
    }

    public class CalculatedFieldCollection : Collection<CalculatedField> { }

    public class FormattingRuleSheet : Collection<FormattingRule> { }
}
