/*
 * Outcome of printing one page: whether more pages follow and whether printing was cancelled.
 * HasMorePages is settable so that DocumentPrinter can narrow it after the page printer returns.
 */
namespace DevExpress.Pdf.Drawing.Printing {
	public struct PrintPageResult {
		readonly bool canceled;
		bool hasMorePages;
		public bool HasMorePages {
			get { return hasMorePages; }
			set { hasMorePages = value; }
		}
		public bool Canceled {
			get { return canceled; }
		}
		public PrintPageResult(bool hasMorePages, bool canceled) {
			this.hasMorePages = hasMorePages;
			this.canceled = canceled;
		}
	}
}
