// Stand-in for DevExpress.XtraRichEdit.RichEditControl: a Windows Forms RichTextBox. RtfText is
// its RTF, LoadDocument reads an .rtf file as RTF and any other file as plain text; the ruler,
// print and unit options and the document's section margins keep what is set.
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

namespace DevExpress.XtraRichEdit
{
    public enum RichEditRulerVisibility { Auto, Hidden }

    public enum PrintPreviewFormKind { DevExpress }

    public class RichEditRulerOptions
    {
        public RichEditRulerVisibility Visibility { get; set; }
    }

    public class RichEditPrintingOptions
    {
        public PrintPreviewFormKind PrintPreviewFormKind { get; set; }
    }

    public class RichEditControlOptions
    {
        public RichEditRulerOptions HorizontalRuler { get; } = new RichEditRulerOptions();
        public RichEditRulerOptions VerticalRuler { get; } = new RichEditRulerOptions();
        public RichEditPrintingOptions Printing { get; } = new RichEditPrintingOptions();
    }

    public class RichEditControl : RichTextBox
    {
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public DevExpress.XtraSpellChecker.SpellChecker SpellChecker { get; set; }
        public DevExpress.Office.DocumentUnit Unit { get; set; }
        public API.Native.Document Document { get; } = new API.Native.Document();

        public string RtfText
        {
            get { return Rtf; }
            set { Rtf = value; }
        }

        public void LoadDocument(string fileName)
        {
            // Only .rtf files are read as RTF, and every other extension as plain text. DevExpress
            // detects formats such as DOCX and HTML as well, and the section margins and Unit do
            // not affect this control's layout.
            LoadFile(fileName, Path.GetExtension(fileName).ToLowerInvariant() == ".rtf" ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        public Document() { Sections.Add(new Section()); }
        public Collection<Section> Sections { get; } = new Collection<Section>();
    }

    public class Section
    {
        public SectionMargins Margins { get; } = new SectionMargins();
    }

    public class SectionMargins
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
    }
}
