/*
 * Prints one page onto the Graphics of a PrintDocument page event. It sets the printing DPI from
 * that Graphics and draws the page the factory makes. It then raises DocumentPrinter's print page
 * event and reports the event args' HasMorePages and Cancel back.
 */
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;

namespace DevExpress.Pdf.Drawing.Printing {
	public class PdfGDINativePagePrinter : IPagePrinter {
		readonly PrintPageEventArgs args;
		readonly DocumentPrinter printer;
		readonly PdfPrintDocumentPageFactory pageFactory;
		public PdfGDINativePagePrinter(PrintPageEventArgs args, DocumentPrinter printer, PdfPrintDocumentPageFactory pageFactory) {
			this.printer = printer;
			this.args = args;
			this.pageFactory = pageFactory;
		}
		public PrintPageResult PrintPage(bool hasMorePages) {
			// Set before the event is raised, so handlers see this default and may override it.
			args.HasMorePages = hasMorePages;
			Graphics graphics = args.Graphics;
			PdfPrintDocumentCalculator calculator = printer.Calculator;
			PdfDocumentState state = printer.DocumentState;
			calculator.CalculatePrintingDpi(GraphicsDpi.GetGraphicsDpi(graphics));
			using(PdfPrintDocumentPage page = pageFactory.Create(printer)) {
				page.DrawPage(graphics);
			}
			// Switched back on after drawing; QueryPageSettings turns it off before its Update for
			// the next page.
			calculator.RecalculateLandscape = true;
			printer.RaisePrintPage(args);
			return new PrintPageResult(args.HasMorePages, args.Cancel);
		}
	}
}
