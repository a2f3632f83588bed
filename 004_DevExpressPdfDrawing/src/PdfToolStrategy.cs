/*
 * Base for viewer tool strategies, routing each press to a single handler. On a left or right
 * press, an annotation controller under the point takes precedence over the content handler a
 * subclass creates. That handler then receives every move and the release, after which it is
 * dropped. With no handler, moves go to all annotation controllers on the page. A right-button
 * release opens a popup menu whose context subclasses can extend, and ShouldProcessAnnotation lets
 * subclasses limit which annotations take part.
 */
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing {
    public abstract class PdfToolStrategy {
        private readonly PdfDocumentStateController documentStateController;
        private IPdfMouseInputReceiver currentHandler;


        public abstract PdfViewerTool CurrentTool { get; }

        protected PdfDocumentStateController DocumentStateController { get { return documentStateController; } }
        /// <summary>
        /// Sets the selection flag when anything is selected, and adds text markup when that
        /// selection is text and the viewer is not read-only.
        /// </summary>
        protected PdfPopupMenuContext SelectionPopupMenuContext {
            get {
                PdfPopupMenuContext result = PdfPopupMenuContext.None;
                PdfSelectionState selection = documentStateController.DocumentState.SelectionState;
                if (selection.HasSelection) {
                    result |= PdfPopupMenuContext.Selection;
                    if (selection.Selection.ContentType == PdfDocumentContentType.Text && !documentStateController.ViewerController.ReadOnly)
                        result |= PdfPopupMenuContext.TextMarkup;
                }
                return result;
            }
        }

        protected PdfToolStrategy(PdfDocumentStateController documentStateController) {
            this.documentStateController = documentStateController;
        }


        public abstract PdfCursor GetCurrentCursor(PdfDocumentPosition position);

        /// <summary>
        /// The last matching controller in the page's enumeration wins, because later matches
        /// overwrite earlier ones. A hit becomes the selected controller, and a miss clears both
        /// the selected and the focused controller.
        /// </summary>
        private IPdfMouseInputReceiver CreateAnnotationHandler(PdfMouseAction mouseAction) {
            PdfAnnotationStateController controller = null;
            foreach (PdfAnnotationStateController next in documentStateController.GetAnnotationStateControllers(mouseAction.DocumentPosition.PageIndex))
                if (ShouldProcessAnnotation(next, mouseAction.Button) && next.ContainsActionPoint(mouseAction))
                    controller = next;
            if (controller != null) {
                documentStateController.SetSelectedController(controller);
                return controller;
            }
            else {
                documentStateController.SelectedController = null;
                documentStateController.FocusedController = null;
            }
            return null;
        }
        /// <summary>
        /// Hover test made with PdfMouseButton.None because no button is involved. It checks the
        /// annotation state bounds instead of ContainsActionPoint.
        /// </summary>
        protected bool IsAnnotationPoint(PdfDocumentPosition position) {
            PdfPoint point = position.Point;
            foreach (PdfAnnotationStateController next in DocumentStateController.GetAnnotationStateControllers(position.PageIndex))
                if (ShouldProcessAnnotation(next, PdfMouseButton.None) && next.State.Contains(point))
                    return true;
            return false;
        }
        protected PdfDocumentContentType GetContentType(PdfDocumentPosition position) { 
            return documentStateController.DataSelector.GetContentInfo(position).ContentType;
        }
        protected abstract IPdfMouseInputReceiver CreateContentHandler();
        public void MouseDown(PdfMouseAction mouseAction) {
            // Only left and right presses are handled, and any other button returns before a
            // handler is chosen.
            if (mouseAction.Button != PdfMouseButton.Left && mouseAction.Button != PdfMouseButton.Right)
                return;
            currentHandler = CreateAnnotationHandler(mouseAction) ?? CreateContentHandler();
            if (currentHandler != null)
                currentHandler.MouseDown(mouseAction);
            // A right-click outside the current selection clears it, so the popup shown on release
            // offers selection commands only for a selection under the pointer.
            if (mouseAction.Button == PdfMouseButton.Right && !documentStateController.DocumentState.SelectionState.Contains(mouseAction.DocumentPosition))
                documentStateController.DataSelector.ClearSelection();
        }

        public void MouseMove(PdfMouseAction mouseAction) {
            if (currentHandler != null)
                currentHandler.MouseMove(mouseAction);
            else
                foreach (PdfAnnotationStateController next in documentStateController.GetAnnotationStateControllers(mouseAction.DocumentPosition.PageIndex))
                    next.MouseMove(mouseAction);
        }

        public virtual void MouseUp(PdfMouseAction mouseAction) {
            if (currentHandler != null)
                currentHandler.MouseUp(mouseAction);
            // The handler is cleared after each release, so moves made without a press are
            // broadcast to the annotation controllers.
            currentHandler = null;
            if (mouseAction.Button == PdfMouseButton.Right)
                documentStateController.ViewerController.ShowPopupMenu(GetPopupMenuContext(mouseAction));
        }
        /// <summary>
        /// Annotation properties are offered only when the controller selected during the press
        /// also contains the release point.
        /// </summary>
        protected virtual PdfPopupMenuContext GetPopupMenuContext(PdfMouseAction mouseAction) { 
            PdfAnnotationStateController selectedController = documentStateController.SelectedController;
            return selectedController != null && selectedController.ContainsActionPoint(mouseAction) ?
                PdfPopupMenuContext.AnnotationProperties : PdfPopupMenuContext.None;
        }
        protected virtual bool ShouldProcessAnnotation(PdfAnnotationStateController controller, PdfMouseButton mouseButton) { return true; }
    }
}
