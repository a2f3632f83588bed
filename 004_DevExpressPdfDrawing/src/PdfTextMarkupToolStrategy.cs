/*
 * Text markup tool strategy for one tool value given at construction. Presses on text markup
 * annotations go to their controllers, and other presses start a forced text selection. Each
 * release then asks the document state controller to add a highlight, underline or strikeout
 * annotation that matches the tool.
 */
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing {
    public class PdfTextMarkupToolStrategy : PdfToolStrategy {
        private readonly PdfViewerTool tool;

        public override PdfViewerTool CurrentTool { get { return tool; } }

        public PdfTextMarkupToolStrategy(PdfDocumentStateController documentStateController, PdfViewerTool tool) : base(documentStateController) {
            this.tool = tool;
        }

        public override PdfCursor GetCurrentCursor(PdfDocumentPosition position) {
            return IsAnnotationPoint(position) ? PdfCursor.HandLink : PdfCursor.TextMarkup;
        }

        protected override bool ShouldProcessAnnotation(PdfAnnotationStateController controller, PdfMouseButton mouseButton) {
            return controller is PdfTextMarkupAnnotationStateController;
        }

        protected override IPdfMouseInputReceiver CreateContentHandler() {
            return new PdfDataSelectorInputReceiver(DocumentStateController.ScrollController, DocumentStateController.DataSelector, true);
        }

        /// <summary>
        /// The base release runs first, so the current handler gets the release before the
        /// annotation is requested. The request is made on every release, including right-button
        /// releases and presses taken by an annotation controller. A tool value outside the three
        /// cases adds nothing.
        /// </summary>
        public override void MouseUp(PdfMouseAction mouseAction) {
            base.MouseUp(mouseAction);
            PdfDocumentStateController docStateController = DocumentStateController;
            switch (tool) {
                case PdfViewerTool.Highlight:
                    docStateController.AddTextMarkupAnnotation(PdfTextMarkupAnnotationType.Highlight);
                    break;
                case PdfViewerTool.Underline:
                    docStateController.AddTextMarkupAnnotation(PdfTextMarkupAnnotationType.Underline);
                    break;
                case PdfViewerTool.Strikeout:
                    docStateController.AddTextMarkupAnnotation(PdfTextMarkupAnnotationType.StrikeOut);
                    break;
            }
        }
    }
}
