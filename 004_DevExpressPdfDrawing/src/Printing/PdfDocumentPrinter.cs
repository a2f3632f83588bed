/*
 * Sends a PDF document to a printer. Print builds a DocumentPrinter from the state, settings,
 * starting page and callback provider, and does nothing when that returns null. The job name comes
 * from the document title; if there is none, it is the file name, or else a localized "untitled"
 * string when no path is set. The renderer creates a native printer for the job. If printing
 * throws, the job is stopped, and Win32 and COM exceptions are swallowed while any other exception
 * is rethrown.
 */
namespace DevExpress.Pdf.Drawing.Printing {
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using DevExpress.Pdf.Localization;
    
    public class PdfDocumentPrinter {
        IPdfPrintingCallbackProvider callbackProvider;

        public IPdfPrintingCallbackProvider CallbackProvider { get { return callbackProvider; } set { callbackProvider = value; } }

        readonly PdfDocumentState documentState;
        readonly PdfPrinterSettings printerSettings;
        readonly int currentPageNumber;
        readonly string documentFilePath;
        readonly bool showPrintStatusDialog;
        readonly PdfDocumentRenderer renderer;

        public PdfDocumentPrinter(PdfDocumentRenderer renderer, PdfDocumentState documentState, PdfPrinterSettings printerSettings, int currentPageNumber, string documentFilePath, bool showPrintStatusDialog) {
            this.documentState = documentState;
            this.printerSettings = printerSettings;
            this.currentPageNumber = currentPageNumber;
            this.documentFilePath = documentFilePath;
            this.showPrintStatusDialog = showPrintStatusDialog;
            this.renderer = renderer;
        }

        /// <summary>
        /// The controller's page index is zero-based, so one is added to get the page number used
        /// here.
        /// </summary>
        public PdfDocumentPrinter(PdfDocumentRenderer renderer, PdfDocumentState documentState, PdfPrinterSettings printerSettings, IPdfViewerController viewerController) : 
            this(renderer, documentState, printerSettings, viewerController.CurrentPageIndex + 1, viewerController.DocumentFilePath, viewerController.ShowPrintStatusDialog) {
        }

        /// <summary>
        /// This overload starts at page 1, uses no file path (so the name falls back to the title
        /// or "untitled"), and shows no status dialog.
        /// </summary>
        public PdfDocumentPrinter(PdfDocumentRenderer renderer, PdfDocumentState state, PdfPrinterSettings settings) : this(renderer, state, settings, 1, String.Empty, false) {
        }

        public void Print() {
            DocumentPrinter printer = DocumentPrinter.Create(documentState, printerSettings, currentPageNumber, callbackProvider);
            if(printer != null) {
                string documentName = documentState.Document.Title;
                if(string.IsNullOrEmpty(documentName))
                    documentName = string.IsNullOrEmpty(documentFilePath) ? PdfCoreLocalizer.GetString(PdfCoreStringId.NamesCommonUntitledDocument) : Path.GetFileName(documentFilePath);
                using(INativeDocumentPrinter nativePrinter = renderer.CreateNativePrinter(printer, documentName, showPrintStatusDialog)) {
                    try {
                        nativePrinter.Print();
                    }
                    catch(Exception exception) {
                        // The job is stopped before deciding whether to rethrow, so even rethrown
                        // errors leave printing stopped.
                        nativePrinter.StopPrinting();
                        if(!(exception is Win32Exception || exception is COMException))
                            throw;
                    }
                }
            }
        }
    }
}
