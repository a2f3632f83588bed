// Part of the DevExpress XtraReports stand-in (not a DevExpress type): the laid-out pages of a
// report as a System.Drawing.Printing.PrintDocument (it prints each page as a picture, and renders
// pages as pictures for the preview),
// the drawing helpers the controls share, and the PDF export that writes each page as an image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI.Native
{
    internal class ReportDocument : PrintDocument
    {
        private const int PrintDpi = 200;
        private readonly List<ReportPage> pages;
        private int next;

        public ReportDocument(XtraReport report, List<ReportPage> pages)
        {
            this.pages = pages;
            Scale = report.ReportUnit == ReportUnit.TenthsOfAMillimeter ? 100f / 254f : 1f;
            WidthHundredths = (int)Math.Round(report.PageWidth * Scale);
            HeightHundredths = (int)Math.Round(report.PageHeight * Scale);
            DocumentName = string.IsNullOrEmpty(report.Name) ? "Bericht" : report.Name;
            DefaultPageSettings.PaperSize = new PaperSize("Bericht", WidthHundredths, HeightHundredths);
            DefaultPageSettings.Landscape = false;
            DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
        }

        public float Scale { get; private set; }
        public int WidthHundredths { get; private set; }
        public int HeightHundredths { get; private set; }
        public int PageCount { get { return pages.Count; } }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            next = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (!(PrintController is PreviewPrintController))
                e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
            // The page goes to the printer as a picture: Mono's printer graphics (libgdiplus on
            // CUPS) draws no text into a layout rectangle.
            e.Graphics.PageUnit = GraphicsUnit.Display;
            using (var image = RenderPage(next++, PrintDpi))
                e.Graphics.DrawImage(image, new RectangleF(0, 0, WidthHundredths, HeightHundredths));
            e.HasMorePages = next < pages.Count;
        }

        /// <summary>The page as a picture of the given resolution (for the preview and the PDF export).</summary>
        public Bitmap RenderPage(int index, int dpi)
        {
            var bmp = new Bitmap(Math.Max(1, WidthHundredths * dpi / 100), Math.Max(1, HeightHundredths * dpi / 100), PixelFormat.Format24bppRgb);
            // One pixel stands for a hundredth of an inch (fonts in points follow the 100 dpi),
            // then the whole page is scaled up to the output resolution.
            bmp.SetResolution(100, 100);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                g.ScaleTransform(dpi / 100f, dpi / 100f);
                DrawPage(g, index);
            }
            return bmp;
        }

        /// <summary>Draws a page on a Graphics whose unit is a hundredth of an inch.</summary>
        public void DrawPage(Graphics g, int index)
        {
            if (index >= pages.Count) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var item in pages[index].Items)
            {
                var r = new RectangleF(item.Rect.X * Scale, item.Rect.Y * Scale, item.Rect.Width * Scale, item.Rect.Height * Scale);
                item.Control.Draw(g, r, item);
            }
        }
    }

    internal static class ReportDraw
    {
        public static void Borders(Graphics g, RectangleF r, BorderSide sides, Color color, float width)
        {
            if (sides == BorderSide.None) return;
            using (var pen = new Pen(color, width))
            {
                if ((sides & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((sides & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((sides & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                if ((sides & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        public static void Text(Graphics g, string s, Font font, Color color, RectangleF r, TextAlignment align, bool wordWrap, float angle)
        {
            if (string.IsNullOrEmpty(s)) return;
            using (var format = new StringFormat())
            using (var brush = new SolidBrush(color))
            {
                string a = align.ToString();
                format.LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far;
                format.Alignment = a.EndsWith("Left") ? StringAlignment.Near : a.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Far;
                if (!wordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
                format.Trimming = StringTrimming.Character;
                if (angle == 0) { g.DrawString(s, font, brush, r, format); return; }
                var state = g.Save();
                g.TranslateTransform(r.Left + r.Width / 2, r.Top + r.Height / 2);
                g.RotateTransform(-angle);
                bool turned = Math.Abs(angle % 180) == 90;
                float w = turned ? r.Height : r.Width, h = turned ? r.Width : r.Height;
                g.DrawString(s, font, brush, new RectangleF(-w / 2, -h / 2, w, h), format);
                g.Restore(state);
            }
        }

        public static void Picture(Graphics g, Image img, RectangleF r, ImageSizeMode mode)
        {
            // Image sizes in hundredths of an inch.
            float iw = img.Width * 100f / (img.HorizontalResolution > 0 ? img.HorizontalResolution : 96);
            float ih = img.Height * 100f / (img.VerticalResolution > 0 ? img.VerticalResolution : 96);
            RectangleF dest;
            switch (mode)
            {
                case ImageSizeMode.StretchImage: dest = r; break;
                case ImageSizeMode.ZoomImage:
                case ImageSizeMode.Squeeze:
                    {
                        float f = Math.Min(r.Width / iw, r.Height / ih);
                        if (mode == ImageSizeMode.Squeeze) f = Math.Min(f, 1);
                        dest = new RectangleF(r.Left + (r.Width - iw * f) / 2, r.Top + (r.Height - ih * f) / 2, iw * f, ih * f);
                        break;
                    }
                case ImageSizeMode.CenterImage: dest = new RectangleF(r.Left + (r.Width - iw) / 2, r.Top + (r.Height - ih) / 2, iw, ih); break;
                default: dest = new RectangleF(r.Left, r.Top, iw, ih); break;
            }
            var state = g.Save();
            g.SetClip(r);
            g.DrawImage(img, dest);
            g.Restore(state);
        }
    }

    /// <summary>Writes the pages of a report as a PDF file, one JPEG image per page.</summary>
    internal static class PdfPageWriter
    {
        private const int Dpi = 150;

        public static void Write(ReportDocument doc, string path)
        {
            var offsets = new List<long>();
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                Action<string> put = t => { var b = Encoding.ASCII.GetBytes(t); fs.Write(b, 0, b.Length); };
                put("%PDF-1.4\n");
                int pageCount = Math.Max(1, doc.PageCount);
                // Objects: 1 catalog, 2 page tree, then per page: page, content, image.
                offsets.Add(fs.Position);
                put("1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
                var kids = new StringBuilder();
                for (int i = 0; i < pageCount; i++) kids.AppendFormat("{0} 0 R ", 3 + i * 3);
                offsets.Add(fs.Position);
                put(string.Format("2 0 obj << /Type /Pages /Kids [{0}] /Count {1} >> endobj\n", kids, pageCount));
                float wPt = doc.WidthHundredths * 0.72f, hPt = doc.HeightHundredths * 0.72f;
                for (int i = 0; i < pageCount; i++)
                {
                    int pageObj = 3 + i * 3;
                    byte[] jpeg = RenderPage(doc, i, out int pxW, out int pxH);
                    offsets.Add(fs.Position);
                    put(string.Format(CultureInfo.InvariantCulture, "{0} 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 {1:0.##} {2:0.##}] /Resources << /XObject << /Im0 {3} 0 R >> >> /Contents {4} 0 R >> endobj\n",
                        pageObj, wPt, hPt, pageObj + 2, pageObj + 1));
                    string content = string.Format(CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} 0 0 cm /Im0 Do Q", wPt, hPt);
                    offsets.Add(fs.Position);
                    put(string.Format("{0} 0 obj << /Length {1} >> stream\n{2}\nendstream endobj\n", pageObj + 1, content.Length, content));
                    offsets.Add(fs.Position);
                    put(string.Format("{0} 0 obj << /Type /XObject /Subtype /Image /Width {1} /Height {2} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {3} >> stream\n",
                        pageObj + 2, pxW, pxH, jpeg.Length));
                    fs.Write(jpeg, 0, jpeg.Length);
                    put("\nendstream endobj\n");
                }
                long xref = fs.Position;
                put(string.Format("xref\n0 {0}\n0000000000 65535 f \n", offsets.Count + 1));
                foreach (var o in offsets) put(o.ToString("0000000000") + " 00000 n \n");
                put(string.Format("trailer << /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", offsets.Count + 1, xref));
            }
        }

        private static byte[] RenderPage(ReportDocument doc, int index, out int w, out int h)
        {
            using (var bmp = doc.RenderPage(index, Dpi))
            using (var ms = new MemoryStream())
            {
                w = bmp.Width;
                h = bmp.Height;
                bmp.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
