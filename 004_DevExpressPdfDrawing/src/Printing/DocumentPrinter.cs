/*
 * Turns printer settings into an ordered list of zero-based page indices and then drives
 * page-by-page printing over that list. The static Create resolves the page range and drops
 * numbers outside the document. When the printer cannot make the requested copies or collation
 * itself, Create sets the copy count to one and repeats the indices instead. A native printer
 * calls QueryPageSettings before each page and then PrintPage, which hands the work to an
 * IPagePrinter and advances currentPageIndex. Page printers read CurrentPrintingPageIndex,
 * Calculator and PrintInGrayscale in between, and RaisePrintPage forwards the per-page event to
 * the callback provider.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace DevExpress.Pdf.Drawing.Printing {
	public class DocumentPrinter {
		public static DocumentPrinter Create(PdfDocumentState documentState, PdfPrinterSettings printerSettings, int currentPageNumber, IPdfPrintingCallbackProvider callbackProvider) {
			int pageCount = documentState.Document.Pages.Count;
			IEnumerable<int> pageNumbers = printerSettings.GetPageNumbers(currentPageNumber, documentState.Document.Pages.Count, null);
			if(pageNumbers == null) return null;
			// Page numbers from the settings are one-based. Anything outside 1..pageCount is
			// dropped and the rest become zero-based indices, so an empty result means there is
			// nothing to print and null is returned.
			pageNumbers = pageNumbers.Where(pageNumber => pageNumber > 0 && pageNumber <= pageCount).Select(number => number - 1);
			if(!pageNumbers.Any()) return null;
			PdfCachedPrinterSettings printSettings = printerSettings.CachedSettings;
			short copies = printSettings.Copies;
			int maximumCopies = printSettings.MaximumCopies;
			List<int> pages;
			// When the printer's copy limit is exceeded, or collation is wanted but unsupported,
			// copies are emulated here: the printer is told to print once and each index is
			// repeated. With pages {0, 1} and three copies, collated gives 0,1,0,1,0,1 and
			// uncollated gives 0,0,0,1,1,1.
			if(copies > maximumCopies || (printSettings.Collate && copies > 1 && !printSettings.SupportCollate)) {
				printSettings.Copies = 1;
				pages = new List<int>();
				if(printSettings.Collate) {
					// Materialized once so the deferred Where/Select query is not evaluated again
					// for every copy.
					List<int> pageNumberList = pageNumbers.ToList();
					for(int i = 0; i < copies; i++)
						pages.AddRange(pageNumberList);
				} else {
					foreach(int pageNumber in pageNumbers)
						pages.AddRange(Enumerable.Repeat(pageNumber, copies));
				}
			} else pages = pageNumbers.ToList();
			return new DocumentPrinter(pages, documentState, printerSettings, callbackProvider);
		}
		readonly IList<int> pageIndices;
		readonly PdfPrintDocumentCalculator calculator;
		readonly PdfDocumentState documentState;
		readonly IPdfPrintingCallbackProvider callbackProvider;
		int currentPageIndex;
		bool printInGrayscale;
		public int CurrentPrintingPageIndex { get { return pageIndices[currentPageIndex]; } }
		public PdfPrintDocumentCalculator Calculator { get { return calculator; } }
		public bool PrintInGrayscale { get { return printInGrayscale; } }
		public PdfDocumentState DocumentState { get { return documentState; } }
		public PdfPrinterSettings PrinterSettings { get { return calculator.PrinterSettings; } }
		/// <summary>
		/// Private, so instances only come from Create, which guarantees that pageIndices is
		/// non-empty. The calculator is seeded with the first page to print.
		/// </summary>
		DocumentPrinter(IList<int> pageIndices, PdfDocumentState documentState, PdfPrinterSettings printerSettings, IPdfPrintingCallbackProvider callbackProvider) {
			this.pageIndices = pageIndices;
			this.documentState = documentState;
			this.callbackProvider = callbackProvider;
			printInGrayscale = printerSettings.PrintInGrayscale;
			calculator = new PdfPrintDocumentCalculator(printerSettings, documentState.Document.Pages[pageIndices[0]], documentState.RotationAngle);
		}
		public PrintPageResult PrintPage(IPagePrinter pagePrinter) {
			// Computed before printing, so the last list entry reports no more pages. The index
			// advances only when another entry remains. The AND keeps a page printer or event
			// handler from asking for pages beyond the list; with three entries, the call at index
			// 2 gives false.
			bool hasMorePages = currentPageIndex < pageIndices.Count - 1;
			PrintPageResult result = pagePrinter.PrintPage(hasMorePages);
			if(hasMorePages)
				currentPageIndex++;
			result.HasMorePages &= hasMorePages;
			return result;
		}
		public bool QueryPageSettings(System.Drawing.Printing.PageSettings pageSettings) {
			calculator.SetPageSettings(pageSettings);
			// Order matters: the calculator takes the incoming page settings and the current page
			// first, and the event receives the one-based document page number. Only after
			// handlers have run are changed settings re-read and the layout recomputed with
			// RecalculateLandscape off. A Cancel set by a handler makes this return false.
			int pageIndex = CurrentPrintingPageIndex;
			calculator.Page = documentState.Document.Pages[pageIndex];
			QueryPageSettingsEventArgs args = new QueryPageSettingsEventArgs(pageSettings);
			PdfQueryPageSettingsEventArgs pdfArgs = new PdfQueryPageSettingsEventArgs(args, pageIndex + 1, Calculator.PageSize, PrinterSettings.PrintInGrayscale);
			callbackProvider.RaiseQueryPageSettingsEvent(pdfArgs);
			printInGrayscale = pdfArgs.PrintInGrayscale;
			calculator.PageSettings.RefreshIfChanged();
			calculator.RecalculateLandscape = false;
			calculator.Update();
			return !pdfArgs.Cancel;
		}
		public void RaisePrintPage(PrintPageEventArgs args) {
			// Unlike QueryPageSettings, this reports the one-based position in the print sequence
			// and the total count of sheets, repeated copies included.
			PdfPrintPageEventArgs pdfArgs = new PdfPrintPageEventArgs(args, currentPageIndex + 1, pageIndices.Count);
			callbackProvider.RaisePrintPageEvent(pdfArgs);
			args.HasMorePages = pdfArgs.HasMorePages;
			args.Cancel = pdfArgs.Cancel;
		}
	}
}
