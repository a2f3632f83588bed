/*
 * Select tool strategy. It passes content presses to the shared data selector without forcing text
 * selection, adds selection entries to the popup menu, and chooses the cursor from the selection
 * state and the content under the pointer.
 */
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing {
    public class PdfSelectToolStrategy : PdfToolStrategy {
        public override PdfViewerTool CurrentTool { get { return PdfViewerTool.Select; } }

        public PdfSelectToolStrategy(PdfDocumentStateController documentStateController) : base(documentStateController) {
        }

        /// <summary>
        /// The cursor is chosen in priority order. A text or image drag in progress keeps its
        /// cursor. Inside the current selection, only a link changes the arrow. Otherwise the
        /// content type decides, and anything else gets the default cursor. For example, hovering
        /// over selected text shows an arrow, while hovering over unselected text shows the text
        /// cursor.
        /// </summary>
        public override PdfCursor GetCurrentCursor(PdfDocumentPosition position) {
            PdfDocumentContentType contentType = GetContentType(position);
            PdfDocumentStateController documentStateController = DocumentStateController;
            PdfDataSelector dataSelector = documentStateController.DataSelector;
            if (dataSelector.TextSelectionInProgress)
                return PdfCursor.Text;
            if (dataSelector.ImageSelectionInProgress)
                return PdfCursor.ImageRectangle;
            if (documentStateController.DocumentState.SelectionState.Contains(position))
                return contentType == PdfDocumentContentType.Link ? PdfCursor.HandLink : PdfCursor.Arrow;
            switch (contentType) {
                case PdfDocumentContentType.Text:
                    return PdfCursor.Text;
                case PdfDocumentContentType.Image:
                    return PdfCursor.ImageRectangle;
                case PdfDocumentContentType.Link:
                    return PdfCursor.HandLink;
            }
            return PdfCursor.Default;
        }

        protected override PdfPopupMenuContext GetPopupMenuContext(PdfMouseAction mouseAction) {
            return SelectionPopupMenuContext | base.GetPopupMenuContext(mouseAction);
        }

        protected override IPdfMouseInputReceiver CreateContentHandler() {
            return new PdfDataSelectorInputReceiver(DocumentStateController.ScrollController, DocumentStateController.DataSelector, false);
        }
    }
}
