// Stand-in for the internals of the DevExpress PDF engine and viewer model (DevExpress.Pdf.Native):
// content-stream interpreter, graphics and text state, paths, document state, selection, mouse
// input and annotation controllers, with only the members that 004 calls. The interpreter holds
// no parser: Execute runs no commands.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DevExpress.Pdf.Native {
	public class PdfCommand { }
	public class PdfCommandList : List<PdfCommand> { }
	public class PdfSetCacheDeviceCommand : PdfCommand {
		public PdfRectangle BoundingBox { get; set; }
	}
	public class PdfStringData {
		public short[] Str { get; set; }
	}
	public class PdfFontProgramFacade {
		/// <summary>Returns whether the font program could map the codes; the stand-in has no program.</summary>
		public bool UpdateCodePoints(short[] str, bool useEmbeddedFont) { return false; }
	}
	public class PdfLineStyle {
		public double[] DashPattern { get; set; }
		public double DashPhase { get; set; }
		public bool IsDashed { get { return DashPattern != null; } }
	}
	public class PdfTextState {
		public PdfFont Font { get; set; }
		public PdfTextRenderingMode RenderingMode { get; set; }
		public double FontSize { get; set; } = 1;
		public double HorizontalScaling { get; set; } = 100;
		public PdfTransformationMatrix TextSpaceMatrix { get; set; } = PdfTransformationMatrix.Identity;
		public PdfTransformationMatrix TextMatrix { get; set; } = PdfTransformationMatrix.Identity;
	}
	public class PdfGraphicsState {
		public PdfTransformationMatrix TransformationMatrix { get; set; } = PdfTransformationMatrix.Identity;
		public double LineWidth { get; set; } = 1;
		public PdfLineCapStyle LineCap { get; set; }
		public PdfLineJoinStyle LineJoin { get; set; }
		public PdfLineStyle LineStyle { get; set; } = new PdfLineStyle();
		public double MiterLimit { get; set; } = 10;
		public PdfTextState TextState { get; set; } = new PdfTextState();
		public PdfColor StrokingColor { get; set; } = new PdfColor(0);
		public PdfColor NonStrokingColor { get; set; } = new PdfColor(0);
		public double StrokingAlphaConstant { get; set; } = 1;
		public double NonStrokingAlphaConstant { get; set; } = 1;
		public PdfBlendMode BlendMode { get; set; }
		public bool IsDefaultNonStrokingColor { get { return NonStrokingColor.Pattern == null && Array.TrueForAll(NonStrokingColor.Components, c => c == 0); } }
		public PdfGraphicsState Clone() { return (PdfGraphicsState)MemberwiseClone(); }
		public PdfGraphicsState CloneForTransparencyGroupRendering() { return Clone(); }
	}
	[Flags]
	public enum PdfGraphicsStateChange { None = 0, SoftMask = 1 }
	public class PdfGraphicsPathSegment {
		public PdfPoint EndPoint { get; set; }
	}
	public class PdfBezierGraphicsPathSegment : PdfGraphicsPathSegment {
		public PdfPoint ControlPoint1 { get; set; }
		public PdfPoint ControlPoint2 { get; set; }
	}
	public class PdfGraphicsPath {
		public PdfPoint StartPoint { get; set; }
		public IList<PdfGraphicsPathSegment> Segments { get; } = new List<PdfGraphicsPathSegment>();
		public bool Closed { get; set; }
		/// <summary>A path of one straight segment as a line segment, otherwise null.</summary>
		public PdfLineSegment? ToLineSegment() {
			if(Segments.Count != 1 || Segments[0] is PdfBezierGraphicsPathSegment)
				return null;
			return new PdfLineSegment(StartPoint, Segments[0].EndPoint);
		}
	}
	public struct PdfLineSegment {
		public PdfPoint Start { get; }
		public PdfPoint End { get; }
		public double Length { get { return Math.Sqrt((End.X - Start.X) * (End.X - Start.X) + (End.Y - Start.Y) * (End.Y - Start.Y)); } }
		public PdfRectangle BoundingBox { get { return new PdfRectangle(Start, End); } }
		public PdfLineSegment(PdfPoint start, PdfPoint end) { Start = start; End = end; }
	}
	public static class PdfMathUtils {
		public static double Max(double a, double b) { return Math.Max(a, b); }
		public static double CalcVectorLength(PdfPoint vector) { return Math.Sqrt(vector.X * vector.X + vector.Y * vector.Y); }
	}
	public class PdfRGBColorData {
		public double R { get; }
		public double G { get; }
		public double B { get; }
		/// <summary>One component is gray, three are RGB; others give black.</summary>
		public PdfRGBColorData(PdfColor color) {
			double[] c = color.Components;
			// A four-component DeviceCMYK color also stays black in this stub, whereas the engine
			// converts it to RGB.
			if(c.Length == 1) R = G = B = c[0];
			else if(c.Length == 3) { R = c[0]; G = c[1]; B = c[2]; }
		}
	}
	public static class PdfUnmanagedCodeHelpers {
		public static void DoActionWithPinnedObject(object value, Action<IntPtr> action) {
			GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);
			try {
				action(handle.AddrOfPinnedObject());
			}
			finally {
				handle.Free();
			}
		}
	}
	/// <summary>Content-stream interpreter: keeps the graphics state stack and calls the drawing hooks.</summary>
	public abstract class PdfCommandInterpreter : IDisposable {
		readonly Stack<PdfGraphicsState> stateStack = new Stack<PdfGraphicsState>();
		protected PdfCommandInterpreter(PdfPage page, PdfRectangle boundingBox) : this(page, boundingBox, new PdfGraphicsState()) { }
		protected PdfCommandInterpreter(PdfPage page, PdfRectangle boundingBox, PdfGraphicsState initialGraphicsState) {
			Page = page;
			BoundingBox = boundingBox;
			GraphicsState = initialGraphicsState;
		}
		public PdfPage Page { get; }
		public PdfRectangle BoundingBox { get; }
		public PdfGraphicsState GraphicsState { get; private set; }
		protected IList<PdfGraphicsPath> Paths { get; } = new List<PdfGraphicsPath>();
		protected bool? ClipUseNonZeroWindingRule { get; set; }
		public void Execute() { }
		public void Execute(PdfCommandList commands) { }
		public void ClipRectangle(PdfRectangle rectangle) { }
		public virtual void SaveGraphicsState() {
			stateStack.Push(GraphicsState);
			GraphicsState = GraphicsState.Clone();
		}
		public virtual void RestoreGraphicsState() {
			if(stateStack.Count > 0)
				GraphicsState = stateStack.Pop();
		}
		public virtual void DrawImage(PdfImage image) { }
		public virtual void DrawShading(PdfShading shading) { }
		public virtual void FillPaths(bool useNonzeroWindingRule) { }
		public virtual void StrokePaths() { }
		protected virtual void ClipPaths() { }
		public virtual void EndText() { }
		protected virtual void DrawType3Glyph(PdfType3FontGlyph glyph) { }
		protected virtual void DrawString(PdfStringData stringData, double[] glyphAdvances) { }
		/// <summary>Draws each glyph of a Type 3 font string through DrawType3Glyph; the stand-in has no glyph table.</summary>
		protected void DrawType3FontString(PdfStringData stringData, double[] glyphAdvances, PdfType3Font font) { }
		public virtual void DrawForm(PdfForm form) { }
		public virtual void DrawTransparencyGroup(PdfGroupForm form) { }
		protected virtual void UpdateGraphicsState(PdfGraphicsStateChange change) { }
		protected virtual void Dispose(bool disposing) { }
		public void Dispose() { Dispose(true); }
	}

	// Viewer model: document state, selection, mouse input and annotations.
	public enum PdfViewerTool { Select, Pan, ZoomRect, Highlight, Underline, Strikeout }
	public enum PdfCursor { Default, Arrow, Hand, HandLink, MarqueeZoom, Text, ImageRectangle, TextMarkup }
	public enum PdfDocumentContentType { None, Text, Image, Link }
	public enum PdfMouseButton { None, Left, Right }
	[Flags]
	public enum PdfDocumentStateChangedFlags { None = 0 }
	public class PdfDocumentPosition {
		public int PageIndex { get; }
		public PdfPoint Point { get; }
		public PdfDocumentPosition(int pageIndex, PdfPoint point) { PageIndex = pageIndex; Point = point; }
	}
	public class PdfMouseAction {
		public PdfDocumentPosition DocumentPosition { get; }
		public PdfMouseButton Button { get; }
		/// <summary>The pointer is outside the visible part of the viewer.</summary>
		public bool IsOutsideOfView { get; }
		public PdfMouseAction(PdfDocumentPosition documentPosition, PdfMouseButton button, bool isOutsideOfView) {
			DocumentPosition = documentPosition; Button = button; IsOutsideOfView = isOutsideOfView;
		}
	}
	public interface IPdfMouseInputReceiver {
		void MouseDown(PdfMouseAction action);
		void MouseMove(PdfMouseAction action);
		void MouseUp(PdfMouseAction action);
	}
	/// <summary>Scrolls the view while a drag goes on outside it (the stand-in has no view).</summary>
	public class PdfMouseScrollSynchronizationController {
		public virtual void Start() { }
		public virtual void Stop() { }
	}
	public class PdfSelection {
		public PdfDocumentContentType ContentType { get; }
		public int PageIndex { get; }
		public PdfRectangle Bounds { get; }
		public PdfSelection(PdfDocumentContentType contentType, int pageIndex, PdfRectangle bounds) { ContentType = contentType; PageIndex = pageIndex; Bounds = bounds; }
	}
	public class PdfSelectionState {
		public PdfSelection Selection { get; set; }
		public bool HasSelection { get { return Selection != null; } }
		public bool Contains(PdfDocumentPosition position) {
			return Selection != null && Selection.PageIndex == position.PageIndex && Selection.Bounds.Contains(position.Point);
		}
	}
	public class PdfDocumentContentInfo {
		public PdfDocumentContentType ContentType { get; }
		public PdfDocumentContentInfo(PdfDocumentContentType contentType) { ContentType = contentType; }
	}
	/// <summary>Text and image selection by mouse; the stand-in finds no page content.</summary>
	public class PdfDataSelector {
		readonly PdfDocumentState documentState;
		public PdfDataSelector(PdfDocumentState documentState) { this.documentState = documentState; }
		public bool ForceTextSelection { get; set; }
		public bool TextSelectionInProgress { get; set; }
		public bool ImageSelectionInProgress { get; set; }
		public bool SelectionInProgress { get { return TextSelectionInProgress || ImageSelectionInProgress; } }
		public PdfDocumentContentInfo GetContentInfo(PdfDocumentPosition position) { return new PdfDocumentContentInfo(PdfDocumentContentType.None); }
		public virtual void MouseDown(PdfMouseAction action) { }
		public virtual void MouseMove(PdfMouseAction action) { }
		public virtual void MouseUp(PdfMouseAction action) { }
		public void ClearSelection() { documentState.SelectionState.Selection = null; }
	}
	/// <summary>An annotation's area on its page.</summary>
	public class PdfAnnotationState {
		public PdfRectangle Rectangle { get; }
		public PdfAnnotationState(PdfRectangle rectangle) { Rectangle = rectangle; }
		public bool Contains(PdfPoint point) { return Rectangle.Contains(point); }
	}
	public class PdfAnnotationStateController : IPdfMouseInputReceiver {
		public PdfAnnotationState State { get; }
		public PdfAnnotationStateController(PdfAnnotationState state) { State = state; }
		public bool ContainsActionPoint(PdfMouseAction action) { return State.Contains(action.DocumentPosition.Point); }
		public virtual void MouseDown(PdfMouseAction action) { }
		public virtual void MouseMove(PdfMouseAction action) { }
		public virtual void MouseUp(PdfMouseAction action) { }
	}
	public class PdfLinkAnnotationStateController : PdfAnnotationStateController {
		public PdfLinkAnnotationStateController(PdfAnnotationState state) : base(state) { }
	}
	public class PdfTextMarkupAnnotationStateController : PdfAnnotationStateController {
		public PdfTextMarkupAnnotationStateController(PdfAnnotationState state) : base(state) { }
	}
	public class PdfWidgetAnnotationStateController<T> : PdfAnnotationStateController where T : PdfInteractiveFormField {
		public PdfWidgetAnnotationStateController(PdfAnnotationState state) : base(state) { }
	}
	public class PdfEditorSettings { }
	public class PdfToolTipSettings { }
	public class PdfTextMarkupAnnotationDefaultSetting { }
	public class PdfMarkupAnnotationInfo { }
	public class PdfViewerTextMarkupAnnotationBuilder { }
	public class PdfRenderingTriangle { }
}
