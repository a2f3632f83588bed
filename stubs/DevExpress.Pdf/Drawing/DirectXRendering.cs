// Stand-in for the Direct2D rendering internals of DevExpress.Pdf.Drawing that 004's DirectX files
// use but do not hold: rendering context and device context, clip and graphics state, soft mask
// container, object list, the drawable objects and brushes, font cache and image atlas. They use
// 004's own types, so 004 compiles this file into itself (see its csproj). Direct2D is a Windows
// API: nothing here draws; the objects only keep what they are built from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.DirectX;
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXGeometryInfo {
		public D2D1Geometry Geometry { get; }
		public PdfTransformationMatrix Transform { get; }
		public PdfDirectXGeometryInfo(D2D1Geometry geometry, PdfTransformationMatrix transform) { Geometry = geometry; Transform = transform; }
	}
	public class PdfDirectXStrokeInfo {
		public D2D1StrokeStyle StrokeStyle { get; }
		public float LineWidth { get; }
		public PdfDirectXStrokeInfo(D2D1StrokeStyle strokeStyle, float lineWidth, bool isHairline) { StrokeStyle = strokeStyle; LineWidth = lineWidth; }
	}
	public class PdfDirectXFontCachingResult {
		public DWriteFontFace FontFace { get; set; }
		public bool IsSubstituted { get; set; }
	}
	/// <summary>Font faces for PDF fonts; the stand-in has none, so text is skipped.</summary>
	public class PdfDirectXFontCache {
		public PdfDirectXFontCachingResult GetFontFace(PdfFont font) { return new PdfDirectXFontCachingResult(); }
	}
	public class PdfD3DContext {
		public void CleanUp() { }
	}
	public class PdfDirectXPrintingProperties {
		public PdfDirectXPrintingProperties(bool printInGrayscale, double resolutionFactor, D2D1GdiMetafile gdiMetafile, PointF location) { }
	}
	public class PdfPagePrintingInfo {
		public PdfPagePrintingInfo(float printScale, PdfRenderMode renderMode, PdfDocumentState documentState, int pageIndex, PointF transform) { }
	}
	/// <summary>Direct2D device context with the PDF drawing operations; the stand-in draws nothing.</summary>
	public class PdfDirectXRenderingDeviceContext {
		public void SetClip(IPdfDirectXGraphicsObjectClip clip) { }
		public void FillGeometry(PdfDirectXGeometryInfo geometry, D2D1_COLOR_F color) { }
		public void FillGeometry(PdfDirectXGeometryInfo geometry, PdfTilingPatternInfo pattern, float alpha) { }
		public void FillRectangle(D2D_RECT_F rect, PdfTransformationMatrix transform, D2D1_COLOR_F color) { }
		public void FillRectangle(D2D_RECT_F rect, PdfTransformationMatrix transform, PdfTilingPatternInfo pattern, float alpha) { }
		public void StrokeGeometry(PdfDirectXGeometryInfo geometry, D2D1_COLOR_F color, PdfDirectXStrokeInfo strokeInfo) { }
		public void StrokeGeometry(PdfDirectXGeometryInfo geometry, PdfTilingPatternInfo pattern, float alpha, PdfDirectXStrokeInfo strokeInfo) { }
		public void StrokeLine(PdfLineSegment lineSegment, PdfTransformationMatrix transform, D2D1_COLOR_F color, PdfDirectXStrokeInfo strokeInfo) { }
		public void StrokeLine(PdfLineSegment lineSegment, PdfTransformationMatrix transform, PdfTilingPatternInfo pattern, float alpha, PdfDirectXStrokeInfo strokeInfo) { }
		public void DrawGlyphRun(PdfDirectXGlyphRun glyphRun, PdfTransformationMatrix transform, D2D1_COLOR_F color) { }
		public void DrawGlyphRun(PdfDirectXGlyphRun glyphRun, PdfTransformationMatrix transform, PdfTilingPatternInfo pattern, float alpha) { }
		public void RenderClipped(D2D1Geometry geometry, PdfTransformationMatrix transform, float alpha, Action<PdfDirectXRenderingDeviceContext> action) { }
		public void RenderClipped(D2D_RECT_F rect, PdfTransformationMatrix transform, float alpha, Action<PdfDirectXRenderingDeviceContext> action) { }
		public void RenderClipped(PdfDirectXGeometryInfo geometry, PdfDirectXStrokeInfo strokeInfo, float alpha, Action<PdfDirectXRenderingDeviceContext> action) { }
		public void RenderClipped(PdfLineSegment lineSegment, PdfTransformationMatrix transform, PdfDirectXStrokeInfo strokeInfo, float alpha, Action<PdfDirectXRenderingDeviceContext> action) { }
		public void DrawShading(PdfShading shading, PdfTransformationMatrix transform) { }
		public void DrawShadingPattern(PdfShading shading, PdfTransformationMatrix transform) { }
		public void DrawImage(Action<PdfDirectXRenderingDeviceContext> action, PdfRectangle boundingBox) { }
		public void DrawType3Glyph(IList<IPdfDirectXObject> glyphCommands, PdfRectangle glyphBBox, PdfDirectXSolidColorBrush maskColor, PdfTransformationMatrix transform) { }
	}
	/// <summary>Drawable object made from the state adapter's bounding box and blend state.</summary>
	public abstract class PdfDirectXObject : IPdfDirectXObject {
		readonly PdfDirectXObjectStateAdapter builder;
		protected PdfDirectXObject(PdfDirectXObjectStateAdapter builder) { this.builder = builder; }
		public virtual bool SupportsNonTransparentBackground { get { return !HasTransparency; } }
		public PdfRectangle BoundingBox { get { return builder.BoundingBox; } }
		protected bool HasTransparency { get { return builder.Alpha != 1 || builder.BlendMode != PdfBlendMode.Normal; } }
		protected PdfDirectXObjectStateAdapter Builder { get { return builder; } }
		public void Render(PdfDirectXRenderingDeviceContext deviceContext) { RenderObject(deviceContext); }
		protected abstract void RenderObject(PdfDirectXRenderingDeviceContext deviceContext);
		public virtual void Dispose() { }
	}
	public abstract class PdfDirectXShapeObject : PdfDirectXVisualObject {
		protected PdfDirectXShapeObject(PdfDirectXObjectStateAdapter builder) : base(builder) { }
		protected IPdfDirectXBrush GetBrush(PdfDirectXRenderingDeviceContext deviceContext) {
			return Builder.GetBrush() ?? new PdfDirectXSolidColorBrush(new D2D1_COLOR_F(0, 0, 0, 1));
		}
	}
	public class PdfDirectXImageObject : PdfDirectXVisualObject {
		public PdfDirectXImageObject(PdfDirectXObjectStateAdapter builder, PdfImage image) : base(builder) { }
		protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) { }
	}
	public class PdfDirectXFillPathObject : PdfDirectXShapeObject {
		public PdfDirectXFillPathObject(PdfDirectXObjectStateAdapter builder, D2D1Geometry geometry) : base(builder) { }
		protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) { }
	}
	public class PdfDirectXStrokeObject : PdfDirectXShapeObject {
		public PdfDirectXStrokeObject(PdfDirectXObjectStateAdapter builder, D2D1Geometry geometry, PdfDirectXStrokeInfo strokeInfo) : base(builder) { }
		protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) { }
	}
	public class PdfDirectXThinLineObject : PdfDirectXShapeObject {
		public PdfDirectXThinLineObject(PdfDirectXObjectStateAdapter builder, PdfLineSegment lineSegment, PdfDirectXStrokeInfo strokeInfo) : base(builder) { }
		protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) { }
	}
	public class PdfDirectXComboBoxObject : PdfDirectXVisualObject {
		public PdfDirectXComboBoxObject(PdfDirectXObjectStateAdapter builder, PdfEditorSettings settings, IPdfViewerController controller, PdfRectangle boundingBox) : base(builder) { }
		protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) { }
	}
	public class PdfDirectXFillAndSrokeTextObject : PdfDirectXVisualObject {
		public PdfDirectXFillAndSrokeTextObject(PdfDirectXObjectStateAdapter builder, PdfDirectXFillTextObject fillObject, IPdfDirectXObject strokeObject) : base(builder) { }
		protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) { }
	}
	public abstract class PdfDirectXComplexBrush : IPdfDirectXBrush {
		protected PdfDirectXComplexBrush(float alpha) { Alpha = alpha; }
		protected float Alpha { get; }
		public abstract void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry);
		public abstract void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, D2D_RECT_F rect);
		public abstract void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry, PdfDirectXStrokeInfo strokeInfo);
		public abstract void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfLineSegment lineSegment, PdfTransformationMatrix transform, PdfDirectXStrokeInfo strokeInfo);
		public abstract void DrawGlyphRun(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, PdfDirectXGlyphRun glyphRun);
		public abstract void Dispose();
	}
	/// <summary>A display list; disposing it disposes its objects when it owns them.</summary>
	public class PdfDirectXObjectList : IEnumerable<IPdfDirectXObject>, IDisposable {
		readonly bool ownsObjects;
		public IList<IPdfDirectXObject> List { get; }
		public PdfDirectXObjectList(IList<IPdfDirectXObject> list) : this(list, true) { }
		public PdfDirectXObjectList(IList<IPdfDirectXObject> list, bool ownsObjects) { List = list; this.ownsObjects = ownsObjects; }
		public IEnumerator<IPdfDirectXObject> GetEnumerator() { return List.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
		public void Dispose() {
			if(ownsObjects)
				foreach(IPdfDirectXObject graphicsObject in List)
					graphicsObject.Dispose();
		}
	}
	/// <summary>A form XObject's display list drawn as one object.</summary>
	public class PdfDirectXFormObject : IPdfDirectXObject {
		readonly PdfDirectXObjectList list;
		/// <summary>Null for a missing or empty list.</summary>
		public static PdfDirectXFormObject Create(PdfDirectXObjectList list) {
			return list == null || list.List.Count == 0 ? null : new PdfDirectXFormObject(list);
		}
		PdfDirectXFormObject(PdfDirectXObjectList list) { this.list = list; }
		public bool SupportsNonTransparentBackground { get { return true; } }
		public PdfRectangle BoundingBox { get { return list.List[0].BoundingBox; } }
		public void Render(PdfDirectXRenderingDeviceContext deviceContext) {
			foreach(IPdfDirectXObject graphicsObject in list)
				graphicsObject.Render(deviceContext);
		}
		public void Dispose() { list.Dispose(); }
	}
	/// <summary>Device-space clip: a bounding box, intersected with the parent's.</summary>
	public class PdfDirectXClipBuilder : IDisposable {
		class ObjectClip : IPdfDirectXGraphicsObjectClip {
			public void ApplyClip(D2D1DeviceContext deviceContext, PdfTransformationMatrix deviceTransform, bool initializeFromBackground) { }
			public void ResetClip(D2D1DeviceContext deviceContext) { }
			public void Dispose() { }
		}
		public static PdfDirectXClipBuilder Create(PdfDirectXRenderingContext context, PdfRectangle boundingBox, PdfTransformationMatrix matrix, PdfDirectXClipBuilder parent) {
			PdfRectangle bounds = boundingBox == null ? null : matrix.TransformBoundingBox(boundingBox);
			return new PdfDirectXClipBuilder(parent == null ? bounds : Intersect(bounds, parent.ClipBounds));
		}
		internal static PdfRectangle Intersect(PdfRectangle a, PdfRectangle b) {
			if(a == null || b == null)
				return a ?? b;
			double left = Math.Max(a.Left, b.Left), bottom = Math.Max(a.Bottom, b.Bottom), right = Math.Min(a.Right, b.Right), top = Math.Min(a.Top, b.Top);
			return left > right || bottom > top ? null : new PdfRectangle(left, bottom, right, top);
		}
		PdfDirectXClipBuilder(PdfRectangle clipBounds) { ClipBounds = clipBounds; }
		public PdfRectangle ClipBounds { get; }
		public IPdfDirectXGraphicsObjectClip CreateObjectClip(bool copyBackground) { return new ObjectClip(); }
		public void Dispose() { }
	}
	public class PdfDirectXSoftMaskInfoContainer {
		public PdfCustomSoftMask SoftMask { get; }
		public PdfGraphicsState InitialState { get; }
		public PdfDirectXSoftMaskInfoContainer(PdfCustomSoftMask softMask, PdfGraphicsState initialState) { SoftMask = softMask; InitialState = initialState; }
		public PdfDirectXSoftMaskInfo GetSoftMask(IPdfDirectXSoftMaskBuilder builder) { return builder.CreateSoftMaskInfo(this); }
	}
	/// <summary>Clip and soft mask that follow q/Q beside the interpreter's graphics state.</summary>
	public class PdfDirectXGraphicsState : IDisposable {
		public PdfDirectXClipBuilder ClipState { get; private set; }
		public PdfDirectXSoftMaskInfoContainer SoftMaskContainer { get; private set; }
		public bool ClipIsNotEmpty { get { return ClipState.ClipBounds != null; } }
		public PdfDirectXGraphicsState(PdfDirectXClipBuilder clipState) { ClipState = clipState; }
		public PdfDirectXGraphicsState Clone() { return (PdfDirectXGraphicsState)MemberwiseClone(); }
		public PdfRectangle GetClippedBounds(PdfRectangle bounds) { return bounds == null ? null : PdfDirectXClipBuilder.Intersect(bounds, ClipState.ClipBounds); }
		public void IntersectClip(IList<PdfGraphicsPath> paths, bool nonZero, PdfTransformationMatrix matrix) { }
		public void IntersectClip(D2D1Geometry geometry) { }
		public void UpdateSoftMask(PdfGraphicsState state) { }
		public void Dispose() { }
	}
	public class PdfDirectXAnnotationPainter {
		public PdfDirectXAnnotationPainter(PdfRenderMode renderMode, PdfDirectXObjectListFactory factory) { }
	}
	/// <summary>Paints a page's annotations through a painter; the stand-in paints none.</summary>
	public class PdfAnnotationStatePainter {
		public PdfAnnotationStatePainter(PdfDirectXAnnotationPainter painter, PdfRenderMode renderMode, IPdfViewerController controller, PdfRgbaColor highlightedFormFieldColor) { }
		public void DrawAnnotationState(PdfAnnotationState annotationState) { }
	}
	public class ImageAtlasMapping<T> { }
	public static class BinPacker2D {
		/// <summary>Packs images into atlases of the given size; the stand-in keeps no mapping.</summary>
		public static ImageAtlasMapping<T> Pack<T>(IEnumerable<T> items, Func<T, Size> getSize, Size atlasSize) { return new ImageAtlasMapping<T>(); }
	}
}
namespace DevExpress.Pdf.Drawing {
	using DevExpress.Pdf.Drawing.DirectX;
	public class PdfDirectXRenderingContext {
		public D2D1Factory D2D1Factory { get; } = new D2D1Factory();
		public D2D1DeviceContext D2D1Context { get; } = new D2D1DeviceContext();
		public PdfDirectXFontCache FontCache { get; } = new PdfDirectXFontCache();
		public PdfD3DContext D3DContext { get; } = new PdfD3DContext();
		public D2D1PrintControl CreatePrintControl(PrintDocumentPackageTarget target, D2D1_PRINT_CONTROL_PROPERTIES properties) { return new D2D1PrintControl(); }
		public D2D1CommandList CreatePrintingCommandList(PdfPagePrintingInfo printingInfo, PdfDirectXPrintingProperties printingProperties) { return new D2D1CommandList(); }
		public void Reinitialize() { }
	}
}
