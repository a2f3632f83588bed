/*
 * Prints one PDF page through Direct2D. Each call to PrintPage first raises the printer's
 * PrintPage event on a GDI metafile, so handlers can draw over the page. If that metafile differs
 * from the one recorded with no drawing in the constructor, it is converted to a Direct2D GDI
 * metafile. The metafile then goes, together with the page transform and scale, into a printing
 * command list. That list is added to the print control with the shared page ticket stream, and
 * the Direct3D context is cleaned up afterwards.
 */
namespace DevExpress.Pdf.Drawing.Printing {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.DirectX;
    using DevExpress.Pdf.Drawing;
    using DevExpress.Pdf.Drawing.DirectX;
    using DevExpress.Pdf.Native;
    
    public class PdfDirectXPagePrinter : IPagePrinter {
        /// <summary>
        /// The length check returns false before any element comparison, so arrays of different
        /// sizes are never walked.
        /// </summary>
        static bool CompareArrays(byte[] array1, byte[] array2) {
            if(array1.Length != array2.Length)
                return false;
            return System.Linq.Enumerable.SequenceEqual(array1, array2);
        }

        readonly DocumentPrinter printer;
        readonly NativeStream pageTicketStream;
        readonly D2D1PrintControl printControl;
        readonly PdfDirectXRenderingContext context;
        readonly PdfDirectXMetafileBuilder metafileBuilder;
        /// <summary>
        /// This is recorded once in the constructor with no drawing callback. PrintPage compares
        /// each page's metafile against it to tell whether the event handlers drew anything.
        /// </summary>
        readonly byte[] emptyNativeMetafile;

        RectangleF InchOverlayRect {
            get {
                PdfPrintDocumentCalculator calculator = printer.Calculator;
                RectangleF printableArea = calculator.PageSettings.PrintableArea;
                // Paper size is in hundredths of an inch, so dividing by 100 gives inches.
                // Dividing the printable-area offset by 50 subtracts twice that offset in inches.
                // For example, width 850 and left 25 give 8.5 - 0.5 = 8.0.
                return new RectangleF(0f, 0f, calculator.PaperSize.Width / 100.0f - printableArea.Left / 50.0f, calculator.PaperSize.Height / 100.0f - printableArea.Top / 50.0f);
            }
        }

        public PdfDirectXPagePrinter(DocumentPrinter printer, NativeStream pageTicketStream, D2D1PrintControl printControl, PdfDirectXRenderingContext context, PdfDirectXMetafileBuilder metafileBuilder) {
            this.printer = printer;
            this.pageTicketStream = pageTicketStream;
            this.printControl = printControl;
            this.context = context;
            this.metafileBuilder = metafileBuilder;
            emptyNativeMetafile = metafileBuilder.CreateMetafile(null, InchOverlayRect);
        }

        public PrintPageResult PrintPage(bool hasMorePages) {
            PdfPrintDocumentCalculator calculator = printer.Calculator;
            float printScale = calculator.PrintScale;
            Rectangle rectangle = calculator.Rectangle;
            PointF offset = calculator.GetOffset(rectangle);
            // Hundredths of an inch times 0.72 gives points. At Scale 1, a left edge of 25 becomes
            // 18 points.
            float pointToDisplay = 0.72f / calculator.Scale;
            RectangleF printableArea = calculator.PageSettings.PrintableArea;
            PointF location = new PointF(printableArea.Left * pointToDisplay, printableArea.Top * pointToDisplay);
            PointF transform = new PointF(offset.X + rectangle.Left / printScale + location.X, offset.Y + rectangle.Top / printScale + location.Y);
            // This is the printer resolution relative to 96 dpi, never below 1. For example, 600
            // dpi gives 6.25 and 72 dpi gives 1.
            double max = PdfMathUtils.Max(calculator.PageSettings.PrinterResolution.X / 96.0, 1.0);
            // This default is returned unless the drawing callback runs and replaces it.
            PrintPageResult pageResult = new PrintPageResult(true, false);
            calculator.RecalculateLandscape = true;
            // The lambda captures pageResult, so the handler's HasMorePages and Cancel values come
            // back through the closure.
            byte[] metafile = metafileBuilder.CreateMetafile((Action<Graphics>)(graphics => pageResult = RaisePrintPage(hasMorePages, graphics)), InchOverlayRect);
            D2D1GdiMetafile gdiMetafile = null;
            // When nothing was drawn, gdiMetafile stays null. The using block and the printing
            // properties then receive null.
            if(!CompareArrays(metafile, emptyNativeMetafile)) {
                using(NativeStream stream = NativeStream.Create(metafile))
                    gdiMetafile = context.D2D1Factory.CreateGdiMetafile(stream);
            }
            using(gdiMetafile) {
                PdfDirectXPrintingProperties printingProperties = new PdfDirectXPrintingProperties(printer.PrintInGrayscale, max, gdiMetafile, location);
                PdfPagePrintingInfo printingInfo = new PdfPagePrintingInfo(printScale, PdfRenderMode.Print, printer.DocumentState, printer.CurrentPrintingPageIndex, transform);
                using(D2D1CommandList commandList = context.CreatePrintingCommandList(printingInfo, printingProperties)) {
                    SizeF paperSize = calculator.PrintingPaperSize;
                    printControl.AddPage(commandList, new D2D_SIZE_F(paperSize.Width, paperSize.Height), pageTicketStream);
                }
            }
            // This runs after every page, once the command list has been added and disposed.
            context.D3DContext.CleanUp();
            return pageResult;
        }

        PrintPageResult RaisePrintPage(bool hasMorePages, Graphics graphics) {
            PdfPrintDocumentCalculator calculator = printer.Calculator;
            Rectangle bounds = new Rectangle(Point.Empty, calculator.PaperSize);
            PageSettings nativeSettings = calculator.PageSettings.NativeSettings;
            Margins margins = nativeSettings.Margins;
            // For example, an 850x1100 page with margins of 100 gives a margin rectangle of (100,
            // 100, 650, 900).
            Rectangle marginBounds = new Rectangle(margins.Left, margins.Top, bounds.Width - (margins.Left + margins.Right), bounds.Height - (margins.Top + margins.Bottom));
            PrintPageEventArgs args = new PrintPageEventArgs(graphics, marginBounds, bounds, nativeSettings) { HasMorePages = hasMorePages };
            printer.RaisePrintPage(args);
            return new PrintPageResult(args.HasMorePages, args.Cancel);
        }
    }
}
