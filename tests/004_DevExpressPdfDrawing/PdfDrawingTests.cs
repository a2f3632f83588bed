// Part 004 (DevExpress.Pdf.Drawing): the example of the part, over a document from the PDF
// stand-in (stubs/DevExpress.Pdf): a marquee zoom drag through the tool strategy, and a print
// job through PdfDocumentPrinter.
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.Pdf;
using DevExpress.Pdf.Drawing;
using DevExpress.Pdf.Drawing.Printing;
using DevExpress.Pdf.Native;
using Xunit;

namespace VeldaLin.Tests.PdfDrawing {
	public class PdfDrawingTests {
		class ScrollRecorder : PdfMouseScrollSynchronizationController {
			public readonly List<string> Calls = new List<string>();
			public override void Start() { Calls.Add("start"); }
			public override void Stop() { Calls.Add("stop"); }
		}
		class MarkupRecorder : PdfTextMarkupAnnotationStateController {
			public int Presses, Moves;
			public MarkupRecorder(PdfRectangle area) : base(new PdfAnnotationState(area)) { }
			public override void MouseDown(PdfMouseAction action) { Presses++; }
			public override void MouseMove(PdfMouseAction action) { Moves++; }
		}
		class RendererRecorder : PdfDocumentRenderer {
			public int Printers;
			public override INativeDocumentPrinter CreateNativePrinter(DocumentPrinter printer, string documentName, bool showPrintStatusDialog) {
				Printers++;
				return null;
			}
		}
		static PdfDocumentState TwoPageDocument() {
			PdfDocument document = new PdfDocument { Title = "Leihschein" };
			document.Pages.Add(new PdfPage { CropBox = new PdfRectangle(0, 0, 595, 842) });
			document.Pages.Add(new PdfPage { CropBox = new PdfRectangle(0, 0, 595, 842) });
			return new PdfDocumentState(document);
		}
		static PdfMouseAction Action(double x, double y, PdfMouseButton button, bool outsideOfView) {
			return new PdfMouseAction(new PdfDocumentPosition(0, new PdfPoint(x, y)), button, outsideOfView);
		}

		[Fact]
		public void MarqueeZoomDragScrollsOutsideTheViewAndLeavesMarkupToTheRightButton() {
			ScrollRecorder scroll = new ScrollRecorder();
			PdfDocumentStateController controller = new PdfDocumentStateController(TwoPageDocument(), null, scroll);
			MarkupRecorder markup = new MarkupRecorder(new PdfRectangle(0, 0, 100, 100));
			controller.AnnotationStateControllers.Add(markup);
			PdfMarqueeZoomToolStrategy strategy = new PdfMarqueeZoomToolStrategy(controller);

			Assert.Equal(PdfViewerTool.ZoomRect, strategy.CurrentTool);
			Assert.Equal(PdfCursor.MarqueeZoom, strategy.GetCurrentCursor(Action(50, 50, PdfMouseButton.None, false).DocumentPosition));
			// A left drag that starts on the markup annotation draws the zoom rectangle: the
			// annotation does not take the press, and leaving the view scrolls until the pointer
			// comes back.
			strategy.MouseDown(Action(50, 50, PdfMouseButton.Left, false));
			strategy.MouseMove(Action(300, 900, PdfMouseButton.Left, true));
			strategy.MouseMove(Action(300, 400, PdfMouseButton.Left, false));
			strategy.MouseUp(Action(300, 400, PdfMouseButton.Left, false));
			Assert.Equal(new[] { "start", "stop" }, scroll.Calls);
			Assert.Equal(0, markup.Presses);
			Assert.Equal(0, markup.Moves);
			Assert.Null(controller.SelectedController);
			// After the release, moves are hover moves for the page's annotations.
			strategy.MouseMove(Action(60, 60, PdfMouseButton.None, false));
			Assert.Equal(1, markup.Moves);
			// A right press on the markup annotation goes to the annotation instead.
			strategy.MouseDown(Action(50, 50, PdfMouseButton.Right, false));
			Assert.Equal(1, markup.Presses);
			Assert.Same(markup, controller.SelectedController);
		}

		[Fact]
		public void PrintingPagesOutsideTheDocumentStartsNoPrintJob() {
			PrinterSettings settings = new PrinterSettings { PrintRange = PrintRange.SomePages, FromPage = 3, ToPage = 5 };
			RendererRecorder renderer = new RendererRecorder();
			new PdfDocumentPrinter(renderer, TwoPageDocument(), new PdfPrinterSettings(settings)).Print();
			Assert.Equal(0, renderer.Printers);
		}
	}
}
