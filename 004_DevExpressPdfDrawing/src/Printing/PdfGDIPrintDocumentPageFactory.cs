/*
 * Chooses the page object for GDI printing from the printer state. Grayscale printing always uses
 * the grayscale tiled page. With legacy printing enabled, a buffered page is used when the
 * calculator draws on Graphics and a color tiled page otherwise. Without legacy printing, the
 * native page is used.
 */
namespace DevExpress.Pdf.Drawing.Printing {
	public class PdfGDIPrintDocumentPageFactory : PdfPrintDocumentPageFactory {
		readonly PdfGDIDocumentRenderer renderer;
		public PdfGDIPrintDocumentPageFactory(PdfGDIDocumentRenderer renderer) {
			this.renderer = renderer;
		}
		public override PdfPrintDocumentPage Create(DocumentPrinter printer) {
			PdfPrintDocumentCalculator calculator = printer.Calculator;
			PdfDocumentState state = printer.DocumentState;
			if(printer.PrintInGrayscale)
				return new PdfGrayscaleTilePrintDocumentPage(renderer, state, printer.CurrentPrintingPageIndex, calculator, GetDivisionCount(calculator.Rectangle));
			if(printer.PrinterSettings.EnableLegacyPrinting) {
				if(calculator.IsDrawOnGraphics)
					return new PdfBufferedPrintDocumentPage(renderer, state, printer.CurrentPrintingPageIndex, calculator);
				return new PdfColorTilePrintDocumentPage(renderer, state, printer.CurrentPrintingPageIndex, calculator, GetDivisionCount(calculator.Rectangle));
			}
			return new PdfNativePrintDocumentPage(renderer, state, printer.CurrentPrintingPageIndex, calculator);
		}
	}
}
