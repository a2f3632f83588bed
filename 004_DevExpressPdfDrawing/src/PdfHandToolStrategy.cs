/*
 * Pan tool strategy: shows a link cursor over links and a hand cursor elsewhere, and adds
 * selection entries to the popup menu. It creates no content handler, so a press reaches only an
 * annotation controller the base class finds under the point.
 */
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing {
    public class PdfHandToolStrategy : PdfToolStrategy {
        public override PdfViewerTool CurrentTool { get { return PdfViewerTool.Pan; } }

        public PdfHandToolStrategy(PdfDocumentStateController documentStateController) : base(documentStateController) {
        }

        public override PdfCursor GetCurrentCursor(PdfDocumentPosition position) {
            return GetContentType(position) == PdfDocumentContentType.Link ? PdfCursor.HandLink : PdfCursor.Hand;
        }

        protected override PdfPopupMenuContext GetPopupMenuContext(PdfMouseAction mouseAction) {
            return SelectionPopupMenuContext | base.GetPopupMenuContext(mouseAction);
        }

        protected override IPdfMouseInputReceiver CreateContentHandler() {
            return null;
        }
    }
}
