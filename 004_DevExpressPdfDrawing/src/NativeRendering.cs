/*
 * Shared contracts and enums for native PDF drawing, viewing and printing. INativeRenderer is a
 * drawing surface that takes GDI+ types. The converter interfaces map shading color components to
 * a Color and PDF points to a PointF. IPdfViewerController is the host-side controller for
 * navigation, selection, annotations, editors, tooltips, menus, print dialogs and file actions.
 * The remaining types are editor and print callbacks, a visitor for annotation state controllers,
 * option enums and print event delegates.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using DevExpress.Pdf.Native;
using DevExpress.Pdf;
namespace DevExpress.Pdf.Drawing {
	public enum PdfRenderMode { View, Print }
}
namespace DevExpress.Pdf.Drawing {
	/// <summary>
	/// Drawing surface: transforms, clearing, fills, circles, paths, raw bitmaps, palette drawing,
	/// gradients and triangle meshes.
	/// </summary>
	public interface INativeRenderer {
		InterpolationMode InterpolationMode { get; set; }
		SmoothingMode SmoothingMode { get; set; }
		void Clear(Color color);
		void TranslateTransform(float locationX, float locationY);
		void RotateTransform(float value);
		void PerformIsolatedOperation(Action action);
		void FillRectangle(Color color, Rectangle rectangle);
		void DrawCircle(Color color, float x, float y, float diameter);
		void FillPath(Color color, GraphicsPath graphicsPath);
		/// <summary>
		/// Rows in bitmapData start stride bytes apart, and stride can exceed the row's pixel
		/// bytes. The array must hold at least stride × bitmapHeight bytes.
		/// </summary>
		void DrawImage(byte[] bitmapData, int bitmapWidth, int bitmapHeight, int stride, Point offset);
		/// <summary>
		/// The action receives an INativeRenderer and does its drawing there. The bitmap size and
		/// the palette are given up front.
		/// </summary>
		void DrawWithPalette(int bitmapWidth, int bitmapHeight, Color[] pallete, Action<INativeRenderer> action);
		/// <summary>
		/// The brush bitmap is given by its width and stride with no height. brushMatrix places it,
		/// and the line from startPoint to endPoint is drawn with the given pen width.
		/// </summary>
		void DrawNonlinearGradientLine(byte[] brushBitmapData, int brushBitmapWidth, int stride, PdfTransformationMatrix brushMatrix, PointF startPoint, PointF endPoint, float gradientBrushPenWidth);
		void FillTriangles(PdfRenderingTriangle[] triangles);
		void DrawGradient(ColorBlend blend, PointF centerPoint, float radius);
	}
	public interface IShadingColorConverter {
		/// <summary>
		/// Takes params, so callers can pass any number of components, either as separate arguments
		/// or as one array.
		/// </summary>
		Color Convert(params double[] colorComponents);
	}
	public interface IShadingCoordsConverter {
		PointF Convert(DevExpress.Pdf.PdfPoint point);
	}
	/// <summary>
	/// The values 1, 2 and 4 combine, so Selection | TextMarkup is 3 and None is 0.
	/// </summary>
	[Flags]
	public enum PdfPopupMenuContext { None = 0, Selection = 1, TextMarkup = 2, AnnotationProperties = 4 }
	/// <summary>
	/// Also inherits the two print events from IPdfPrintingCallbackProvider, so one controller
	/// handles both viewing and printing callbacks.
	/// </summary>
	public interface IPdfViewerController : IPdfPrintingCallbackProvider {
		bool ReadOnly { get; }
		bool SupportsRotatedEditors { get; }
		bool SupportsSemiTransparentEditors { get; }
		int CurrentPageIndex { get; }
		bool ShowPrintStatusDialog { get; }
		PdfViewerTool ViewerTool { get; }
		SynchronizationContext SynchronizationContext { get; }
		string DocumentFilePath { get; }
		PdfPoint GetClientPoint(PdfDocumentPosition position);
		void EnsureVisibility(int pageIndex, PdfRectangle bounds, bool inCenter);
		void ShowDocumentPosition(PdfTarget target);
		void SynchronizeWithMousePosition();
		void Invalidate(PdfDocumentStateChangedFlags flags);
		void RaiseSelectionStartedEvent(PdfDocumentPosition position);
		void RaiseSelectionContinuedEvent(PdfDocumentPosition position);
		void RaiseSelectionEndedEvent(PdfDocumentPosition position);
		bool RaiseTextMarkupAnnotationCreatingEvent(string selectedText, PdfViewerTextMarkupAnnotationBuilder builder);
		void RaiseTextMarkupAnnotationCreatedEvent(string name);
		bool RaiseAnnotationDeletingEvent(int pageNumber, PdfRectangle rectangle, string name);
		void RaiseFormFieldGotFocus(string fieldName);
		void RaiseFormFieldLostFocus(string fieldName);
		void GoToPreviousPage();
		void GoToNextPage();
		void GoToFirstPage();
		void GoToLastPage();
		void ShowTooltip(PdfToolTipSettings tooltipSettings);
		void HideTooltip();
		Bitmap GetEditorBitmap(PdfEditorSettings settings);
		void CloseEditor();
		void CommitEditor();
		void ShowEditor(PdfEditorSettings editorSettings, IPdfViewerValueEditingCallBack editorCallback);
		void ShowPopupMenu(PdfPopupMenuContext context);
		void ShowPrintDialog();
		bool CanOpen(Uri uri);
		bool OpenDocument(string documentPath, PdfTarget target, bool openInNewWindow);
		bool OpenFileAttachment(PdfFileAttachment attachment);
		string SaveFileAttachment(PdfFileAttachment attachment);
		PdfTextMarkupAnnotationDefaultSetting GetTextMarkupAnnotationSettings(PdfTextMarkupAnnotationType type);
		void RaiseMarkupAnnotationGotFocusEvent(PdfMarkupAnnotationInfo info);
		void RaiseMarkupAnnotationLostFocusEvent(PdfMarkupAnnotationInfo info);
		void InvalidateAnnotation(int pageIndex);
	}
}
namespace DevExpress.Pdf.Drawing {
	/// <summary>
	/// Callbacks an open editor uses to post a value, to get a validation string for a value, and
	/// to hide itself.
	/// </summary>
	public interface IPdfViewerValueEditingCallBack {
		void PostEditor(object value);
		string ValidateEditor(object value);
		void HideEditor();
	}
	/// <summary>
	/// Raises the print-page and query-page-settings events; IPdfViewerController inherits this
	/// interface.
	/// </summary>
	public interface IPdfPrintingCallbackProvider {
		void RaisePrintPageEvent(PdfPrintPageEventArgs e);
		void RaiseQueryPageSettingsEvent(PdfQueryPageSettingsEventArgs e);
	}
}
namespace DevExpress.Pdf.Drawing {
	/// <summary>
	/// Visitor over annotation state controllers. The generic overload handles widget controllers
	/// whose field type derives from PdfInteractiveFormField.
	/// </summary>
	public interface IPdfAnnotationStateControllerVisitor {
		void Visit(PdfAnnotationStateController controller);
		void Visit<T>(PdfWidgetAnnotationStateController<T> controller) where T : PdfInteractiveFormField;
	}
}
namespace DevExpress.Pdf {
	/// <summary>
	/// Each value is the quality level itself, from 10 to 100, so casting Medium to int gives 50.
	/// </summary>
	public enum PdfGraphicsJpegImageQuality {
		Lowest = 10,
		Low = 25,
		Medium = 50,
		High = 75,
		Highest = 100
	}
	/// <summary>
	/// Values run from 0 to 2; Auto is 0 and so is the default of an unset field.
	/// </summary>
	public enum PdfPrintPageOrientation {
		Auto = 0,
		Portrait = 1,
		Landscape = 2
	}
	/// <summary>
	/// Fit is 0 and so is the default value.
	/// </summary>
	public enum PdfPrintScaleMode {
		Fit = 0,
		ActualSize = 1,
		CustomScale = 2
	}
	/// <summary>
	/// Handler signatures for the print-page and query-page-settings events raised through
	/// IPdfPrintingCallbackProvider.
	/// </summary>
	public delegate void PdfPrintPageEventHandler(object sender, PdfPrintPageEventArgs e);
	public delegate void PdfQueryPageSettingsEventHandler(object sender, PdfQueryPageSettingsEventArgs e);
}
