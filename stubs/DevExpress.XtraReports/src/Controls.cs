// Stand-ins for the DevExpress report controls the callers place on bands: XRLabel (text with
// [field] placeholders, bindings, rotation), XRPanel, XRLine, XRPictureBox, XRBarCode, the
// table controls XRTable/XRTableRow/XRTableCell and XRPageInfo. Each draws itself with
// System.Drawing when the report is printed, previewed or exported.
using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI.Native;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public float Angle { get; set; }
        public bool Multiline { get; set; }

        internal override void Bind(PrintItem item, RowContext ctx)
        {
            item.Text = ctx.MergeText(Text);
            base.Bind(item, ctx);
        }

        internal override void Draw(Graphics g, RectangleF r, PrintItem item)
        {
            base.Draw(g, r, item);
            string s = item.Text ?? "";
            if (!Multiline) s = s.Replace("\r\n", " ").Replace('\n', ' ');
            ReportDraw.Text(g, s, Font, ForeColor, r, TextAlignment, WordWrap, Angle);
        }
    }

    public class XRPanel : XRControl { }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1;

        internal override void Draw(Graphics g, RectangleF r, PrintItem item)
        {
            base.Draw(g, r, item);
            using (var pen = new Pen(ForeColor, LineWidth))
            {
                float cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
                switch (LineDirection)
                {
                    case LineDirection.Horizontal: g.DrawLine(pen, r.Left, cy, r.Right, cy); break;
                    case LineDirection.Vertical: g.DrawLine(pen, cx, r.Top, cx, r.Bottom); break;
                    case LineDirection.Slant: g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top); break;
                    case LineDirection.BackSlant: g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom); break;
                }
            }
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void Bind(PrintItem item, RowContext ctx)
        {
            item.Image = Image;
            string url = ImageUrl;
            foreach (XRBinding b in DataBindings)
                if (b.PropertyName == "ImageUrl") url = Convert.ToString(b.Parameter != null ? b.Parameter.Value : ctx.Resolve(b.DataMember));
            // An ImageUrl is read only from a local file that exists; DevExpress also loads images
            // from web addresses.
            if (!string.IsNullOrEmpty(url) && File.Exists(url))
                item.Image = Image.FromFile(url);
        }

        internal override void Draw(Graphics g, RectangleF r, PrintItem item)
        {
            base.Draw(g, r, item);
            if (item.Image != null) ReportDraw.Picture(g, item.Image, r, Sizing);
        }
    }

    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2;
        public bool ShowText { get; set; } = true;
        public BarCodeOrientation BarCodeOrientation { get; set; }

        internal override void Bind(PrintItem item, RowContext ctx)
        {
            item.Text = ctx.MergeText(Text);
            base.Bind(item, ctx);
        }

        internal override void Draw(Graphics g, RectangleF r, PrintItem item)
        {
            base.Draw(g, r, item);
            string s = item.Text ?? "";
            if (s.Length == 0) return;
            var state = g.Save();
            float angle = BarCodeOrientation == BarCodeOrientation.RotateLeft ? -90 : BarCodeOrientation == BarCodeOrientation.RotateRight ? 90 : BarCodeOrientation == BarCodeOrientation.UpsideDown ? 180 : 0;
            g.TranslateTransform(r.Left + r.Width / 2, r.Top + r.Height / 2);
            g.RotateTransform(angle);
            bool turned = angle == 90 || angle == -90;
            float w = turned ? r.Height : r.Width, h = turned ? r.Width : r.Height;
            var box = new RectangleF(-w / 2, -h / 2, w, h);
            float textH = ShowText ? Font.GetHeight(g) : 0;
            bool[] bars = Symbology.Encode(s);
            float module = AutoModule ? box.Width / bars.Length : Module;
            float x = box.Left + (box.Width - module * bars.Length) / 2;
            for (int i = 0; i < bars.Length; i++)
                if (bars[i]) g.FillRectangle(Brushes.Black, x + i * module, box.Top, module, Math.Max(1, box.Height - textH));
            if (ShowText)
                ReportDraw.Text(g, s, Font, ForeColor, new RectangleF(box.Left, box.Bottom - textH, box.Width, textH), TextAlignment.MiddleCenter, false, 0);
            g.Restore(state);
        }
    }

    public class XRTable : XRControl
    {
        public XRTableRowCollection Rows { get { return new XRTableRowCollection(this); } }
    }

    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get { return new XRTableCellCollection(this); } }
    }

    public class XRTableCell : XRLabel { }

    public class XRTableRowCollection
    {
        private readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public void Add(XRTableRow row) { table.Controls.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
    }

    public class XRTableCellCollection
    {
        private readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public void Add(XRTableCell cell) { row.Controls.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
    }

    public enum PageInfo { None, Number, NumberOfTotal, DateTime }

    /// <summary>Prints the page number, "page of total" or the print date; Format is a composite format ({0} page, {1} total).</summary>
    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }

        internal override void Draw(Graphics g, RectangleF r, PrintItem item)
        {
            base.Draw(g, r, item);
            string s;
            if (PageInfo == PageInfo.DateTime) s = string.Format(string.IsNullOrEmpty(Format) ? "{0}" : Format, DateTime.Now);
            else if (PageInfo == PageInfo.Number) s = string.Format(string.IsNullOrEmpty(Format) ? "{0}" : Format, item.PageNumber, item.PageCount);
            else if (PageInfo == PageInfo.NumberOfTotal) s = string.Format(string.IsNullOrEmpty(Format) ? "{0} / {1}" : Format, item.PageNumber, item.PageCount);
            else s = "";
            ReportDraw.Text(g, s, Font, ForeColor, r, TextAlignment, false, 0);
        }
    }
}
