/*
 * Chooses the page object for Direct2D printing. A grayscale tiled page is used when the printer
 * prints in grayscale, and a color tiled page otherwise. Both are built for the current print
 * index, with a tile count from GetDivisionCount over the calculator rectangle.
 */
namespace DevExpress.Pdf.Drawing.Printing {
	public class PdfDirectXPrintDocumentPageFactory : PdfPrintDocumentPageFactory {
		readonly PdfDirectXDocumentRenderer renderer;
		public PdfDirectXPrintDocumentPageFactory(PdfDirectXDocumentRenderer renderer) {
			this.renderer = renderer;
		}
		public override PdfPrintDocumentPage Create(DocumentPrinter printer) {
			PdfPrintDocumentCalculator calculator = printer.Calculator;
			PdfDocumentState state = printer.DocumentState;
			return printer.PrintInGrayscale
				? (PdfPrintDocumentPage)new PdfGrayscaleTilePrintDocumentPage(renderer, state, printer.CurrentPrintingPageIndex, calculator, GetDivisionCount(calculator.Rectangle))
				: new PdfColorTilePrintDocumentPage(renderer, state, printer.CurrentPrintingPageIndex, calculator, GetDivisionCount(calculator.Rectangle));
		}
	}
}
