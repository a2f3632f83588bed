using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.BaseLib.Helpers.PrintHelper
{
    /// <summary>
    /// Prints the rows of a grid view as a table of its visible columns, in the order and with
    /// the texts and pictures the grid shows, after a print preview.
    /// </summary>
    public class XtraGridPrintHelper
    {
        private readonly GridView _view;
        private readonly string _layoutName;
        private readonly VeldaLinBaseForm _parent;
        private List<GridColumn> _columns;
        private int _nextRow;

        public XtraGridPrintHelper(GridView gridToPrint, string layoutName, VeldaLinBaseForm dialogParent)
        {
            _view = gridToPrint;
            _layoutName = layoutName;
            _parent = dialogParent;
        }

        /// <summary>
        /// Opens the print preview of the grid as a dialog of owner.
        /// </summary>
        public void Show(IWin32Window owner)
        {
            using (PrintDocument document = new PrintDocument { DocumentName = string.IsNullOrEmpty(_parent?.Text) ? _layoutName : _parent.Text })
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 })
            {
                // Landscape as the turned paper: Mono's preview draws a landscape page portrait, and
                // its printer turns the pages after the first.
                PaperSize paper = document.DefaultPageSettings.PaperSize;
                document.DefaultPageSettings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
                document.BeginPrint += (s, e) =>
                {
                    _columns = _view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                    _nextRow = 0;
                };
                document.PrintPage += PrintPage;
                // Mono's preview has a ToolBar whose print button (its first) prints nothing: it
                // prints the document here, no longer through the preview's controller.
                foreach (ToolBar bar in preview.Controls.OfType<ToolBar>())
                    bar.ButtonClick += (s, e) =>
                    {
                        if (bar.Buttons.IndexOf(e.Button) != 0) return;
                        document.PrintController = new StandardPrintController();
                        document.Print();
                    };
                preview.ShowDialog(owner);
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle bounds = e.MarginBounds;
            // The page is drawn as a picture (200 dpi): Mono's printer graphics (libgdiplus on CUPS)
            // draws no text into a layout rectangle and none beyond the page's size in points.
            using (Bitmap picture = new Bitmap(bounds.Right * 2, bounds.Bottom * 2))
            using (Graphics graphics = Graphics.FromImage(picture))
            using (Font font = new Font(FontFamily.GenericSansSerif, 8F))
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                graphics.Clear(Color.White);
                graphics.ScaleTransform(2F, 2F);
                float lineHeight = font.GetHeight(graphics) + 2;
                float columnWidth = _columns.Count == 0 ? bounds.Width : (float)bounds.Width / _columns.Count;
                float y = bounds.Top;
                graphics.DrawString(((PrintDocument)sender).DocumentName, bold, Brushes.Black, bounds.Left, y);
                y += lineHeight * 2;
                DrawRow(graphics, bold, _columns.Select(c => c.Caption ?? c.FieldName), bounds.Left, y, columnWidth);
                y += lineHeight;
                while (_nextRow < _view.RowCount && y + lineHeight <= bounds.Bottom)
                {
                    int row = _nextRow++;
                    DrawRow(graphics, font, _columns.Select(c => _view.GetRowCellValue(row, c) as Image ?? (object)_view.GetRowCellDisplayText(row, c)), bounds.Left, y, columnWidth);
                    y += lineHeight;
                }
                e.HasMorePages = _nextRow < _view.RowCount;
                e.Graphics.DrawImage(picture, 0, 0, bounds.Right, bounds.Bottom);
            }
        }

        private static void DrawRow(Graphics graphics, Font font, IEnumerable<object> cells, float left, float top, float columnWidth)
        {
            float x = left;
            foreach (object cell in cells)
            {
                RectangleF box = new RectangleF(x, top, columnWidth - 4, font.GetHeight(graphics));
                // A picture cell (an image column) prints its picture, scaled into the cell as the grid shows it.
                if (cell is Image image)
                {
                    float scale = Math.Min(box.Width / image.Width, box.Height / image.Height);
                    graphics.DrawImage(image, box.X, box.Y, image.Width * scale, image.Height * scale);
                }
                else
                    graphics.DrawString((string)cell ?? string.Empty, font, Brushes.Black, box);
                x += columnWidth;
            }
        }
    }
}
