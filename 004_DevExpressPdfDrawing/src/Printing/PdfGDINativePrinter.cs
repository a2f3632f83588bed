/*
 * A System.Drawing PrintDocument that prints a DocumentPrinter. PrintDocument calls
 * OnQueryPageSettings and then OnPrintPage for each page, and these forward to DocumentPrinter's
 * QueryPageSettings and PrintPage.
 */
using System.Drawing.Printing;

using DevExpress.XtraPrinting;

namespace DevExpress.Pdf.Drawing.Printing {
	public class PdfGDINativePrinter : PrintDocument, INativeDocumentPrinter {
		readonly DocumentPrinter printer;
		readonly PdfPrintDocumentPageFactory pageFactory;
		public PdfGDINativePrinter(DocumentPrinter printer, PdfPrintDocumentPageFactory pageFactory, string documentName, bool showPrintStatusDialog) {
			this.printer = printer;
			this.pageFactory = pageFactory;
			DocumentName = documentName;
			PrinterSettings = printer.PrinterSettings.Settings;
			// Without a status dialog the StandardPrintController is used; otherwise PrintDocument
			// keeps its own controller.
			if(!showPrintStatusDialog)
				PrintController = new StandardPrintController();
		}
		void INativeDocumentPrinter.Print() {
			Print();
		}
		public void StopPrinting() {
			PrintEventArgs eventArgs = new PrintEventArgs();
			// The controller is told to end printing with Cancel already set.
			eventArgs.Cancel = true;
			PrintController.OnEndPrint(this, eventArgs);
		}
		protected override void OnPrintPage(PrintPageEventArgs e) {
			PrintPageResult result = printer.PrintPage(new PdfGDINativePagePrinter(e, printer, pageFactory));
			// Written into the args before base.OnPrintPage, so PrintPage subscribers see this
			// page's outcome.
			e.HasMorePages = result.HasMorePages;
			e.Cancel = result.Canceled;
			base.OnPrintPage(e);
		}
		protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e) {
			printer.QueryPageSettings(e.PageSettings);
			base.OnQueryPageSettings(e);
		}
	}
}
