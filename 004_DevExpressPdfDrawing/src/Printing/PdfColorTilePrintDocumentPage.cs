/*
 * Prints a page tile by tile: each rendered bitmap part is drawn onto the printer graphics without
 * any pixel changes.
 */
namespace DevExpress.Pdf.Drawing.Printing {
    using System.Drawing;

    public class PdfColorTilePrintDocumentPage : PdfTilePrintDocumentPage {
        public PdfColorTilePrintDocumentPage(PdfDocumentRenderer renderer, PdfDocumentState documentState, int pageIndex, PdfPrintDocumentCalculator calculator, int divisionCount) : base(renderer, documentState, pageIndex, calculator, divisionCount) {
        }

        protected override void DrawTile(Graphics graphics, Bitmap pagePart, Rectangle rect) {
            // Only the rectangle's location is used, after the calculator converts it to
            // print-graphics coordinates; its size is not passed on.
            graphics.DrawImage(pagePart, Calculator.ConvertPositionToPrintGraphics(rect.Location));
        }
    }
}
