/*
 * Base for the factories that build one page object per printed page, with a shared helper that
 * splits a page rectangle into enough tiles for each tile's share to fit in available memory.
 */
using System;
using System.Drawing;
using System.Runtime;
using System.Security;

namespace DevExpress.Pdf.Drawing.Printing {
	public abstract class PdfPrintDocumentPageFactory {
		const double colorMByteSize = 4.0d / 1024 / 1024;
		const double maxImageSize = 512;
		[SecuritySafeCritical]
		protected static int GetDivisionCount(Rectangle rectangle) {
			// The product starts from a double, so width times height cannot overflow int. For
			// 5000 by 7000 this gives ceil(400.54) = 401, and 401 / 512 rounds up to 1. If 401 MB
			// is not available the count doubles to 2 and Convert.ToInt32(200.5) gives 200, and so
			// on. An empty rectangle gives 0 and returns 1.
			double byteSize = Math.Ceiling(colorMByteSize * rectangle.Width * rectangle.Height * 3);
			int result = (int)Math.Ceiling(byteSize / maxImageSize);
			if(result < 1) {
				return 1;
			}
			while(true) {
				int calculatedMemorySize = Convert.ToInt32(byteSize / result);
				if(calculatedMemorySize < 16)
					break;
				try {
					// The fail point is created only to test whether that many megabytes can be
					// reserved, and is disposed at once. The loop also stops once the share drops
					// below 16.
					new MemoryFailPoint(calculatedMemorySize).Dispose();
				} catch(InsufficientMemoryException) {
					result *= 2;
					continue;
				}
				break;
			}
			return result;
		}
		public abstract PdfPrintDocumentPage Create(DocumentPrinter printer);
	}
}
