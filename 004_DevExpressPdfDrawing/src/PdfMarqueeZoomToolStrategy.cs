/*
 * Zoom-rectangle tool strategy. It sends presses on link annotations, and right-button presses on
 * text markup annotations, to their controllers, and hands every other press to a marquee zoom
 * input receiver.
 */
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing {
    public class PdfMarqueeZoomToolStrategy : PdfToolStrategy {
        public override PdfViewerTool CurrentTool { get { return PdfViewerTool.ZoomRect; } }

        public override PdfCursor GetCurrentCursor(PdfDocumentPosition position) {
            return IsAnnotationPoint(position) ? PdfCursor.HandLink : PdfCursor.MarqueeZoom;
        }

        /// <summary>
        /// Cursor checks pass PdfMouseButton.None here, so only links count when hovering and
        /// markup annotations keep the marquee cursor.
        /// </summary>
        protected override bool ShouldProcessAnnotation(PdfAnnotationStateController controller, PdfMouseButton mouseButton) {
            return controller is PdfLinkAnnotationStateController ||
                mouseButton == PdfMouseButton.Right && controller is PdfTextMarkupAnnotationStateController;
        }

        public PdfMarqueeZoomToolStrategy(PdfDocumentStateController documentStateController) : base(documentStateController) {
        }

        protected override IPdfMouseInputReceiver CreateContentHandler() {
            return new PdfMarqueeZoomInputReceiver(DocumentStateController.ScrollController);
        }
    }
}
