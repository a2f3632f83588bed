/*
 * Paints a shading pattern. Each fill, stroke, glyph-run or line call asks the device context to
 * clip to the target shape and paint the shading inside it at the brush alpha. The shading and the
 * pattern transform come from the info built when the brush was created, not from the object's own
 * transform.
 */
using DevExpress.DirectX;
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXShadingPatternBrush : PdfDirectXComplexBrush {
		readonly PdfShadingPatternInfo patternInfo;
		public PdfDirectXShadingPatternBrush(PdfShadingPatternInfo patternInfo, float alpha) : base(alpha) {
			this.patternInfo = patternInfo;
		}
		public override void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry) {
			deviceContext.RenderClipped(geometry.Geometry, geometry.Transform, Alpha, dc => deviceContext.DrawShadingPattern(patternInfo.Shading, patternInfo.Transform));
		}
		public override void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, D2D_RECT_F rect) {
			deviceContext.RenderClipped(rect, transform, Alpha, dc => deviceContext.DrawShadingPattern(patternInfo.Shading, patternInfo.Transform));
		}
		public override void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry, PdfDirectXStrokeInfo strokeInfo) {
			deviceContext.RenderClipped(geometry, strokeInfo, Alpha, dc => deviceContext.DrawShadingPattern(patternInfo.Shading, patternInfo.Transform));
		}
		public override void DrawGlyphRun(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, PdfDirectXGlyphRun glyphRun) {
			deviceContext.RenderClipped(glyphRun.TextGeometry, transform, Alpha, dc => deviceContext.DrawShadingPattern(patternInfo.Shading, patternInfo.Transform));
		}
		public override void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfLineSegment lineSegment, PdfTransformationMatrix transform, PdfDirectXStrokeInfo strokeInfo) {
			deviceContext.RenderClipped(lineSegment, transform, strokeInfo, Alpha, dc => deviceContext.DrawShadingPattern(patternInfo.Shading, patternInfo.Transform));
		}
		/// <summary>
		/// Holds no Direct2D resources of its own, so nothing is released; the shading itself is
		/// not touched.
		/// </summary>
		public override void Dispose() {}
	}
}
