/*
 * Disposable printer that prints a document and can stop printing.
 */
using System;
using System.Drawing.Printing;
using DevExpress.Pdf;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.Printing {
	public interface INativeDocumentPrinter : IDisposable {
		void Print();
		void StopPrinting();
	}
}
