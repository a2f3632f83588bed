// Stand-in for the viewer's document state controller of DevExpress.Pdf.Drawing, which 004's
// tool strategies drive: document state, viewer controller, data selector, auto-scroll and the
// annotation controllers under the pointer. It uses 004's IPdfViewerController, so 004 compiles
// this file into itself (see its csproj).
using System.Collections.Generic;
using DevExpress.Pdf.Drawing;

namespace DevExpress.Pdf.Native {
	public class PdfDocumentStateController {
		public PdfDocumentStateController(PdfDocumentState documentState, IPdfViewerController viewerController, PdfMouseScrollSynchronizationController scrollController) {
			DocumentState = documentState;
			ViewerController = viewerController;
			ScrollController = scrollController;
			DataSelector = new PdfDataSelector(documentState);
		}
		public PdfDocumentState DocumentState { get; }
		public IPdfViewerController ViewerController { get; }
		public PdfMouseScrollSynchronizationController ScrollController { get; }
		public PdfDataSelector DataSelector { get; }
		/// <summary>The annotation controllers of the page shown; the stand-in keeps one list for any page.</summary>
		public IList<PdfAnnotationStateController> AnnotationStateControllers { get; } = new List<PdfAnnotationStateController>();
		public PdfAnnotationStateController SelectedController { get; set; }
		public PdfAnnotationStateController FocusedController { get; set; }
		public IEnumerable<PdfAnnotationStateController> GetAnnotationStateControllers(int pageIndex) { return AnnotationStateControllers; }
		public void SetSelectedController(PdfAnnotationStateController controller) { SelectedController = controller; }
		/// <summary>Adds a markup annotation over the selected text; the stand-in document takes none.</summary>
		public void AddTextMarkupAnnotation(PdfTextMarkupAnnotationType type) { }
	}
}
