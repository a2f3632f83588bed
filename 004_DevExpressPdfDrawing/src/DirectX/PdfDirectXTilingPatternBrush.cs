/*
 * Brush that paints with a tiling pattern. Every fill, stroke, rectangle and glyph-run call passes
 * the pattern info and the alpha given to the constructor to the device context, which does the
 * tiling. The brush owns the pattern's commands.
 */
using DevExpress.DirectX;
using DevExpress.Pdf.Drawing.DirectX.Extensions;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXTilingPatternBrush : PdfDirectXComplexBrush {
		readonly PdfTilingPatternInfo patternInfo;
		public PdfDirectXTilingPatternBrush(PdfTilingPatternInfo patternInfo, float alpha) : base(alpha) {
			this.patternInfo = patternInfo;
		}
		/// <summary>
		/// Disposes each of the pattern's commands. The same PdfTilingPatternInfo must therefore
		/// not be shared with another live brush, or used after this brush is disposed.
		/// </summary>
		public override void Dispose() {
			foreach (IPdfDirectXObject command in patternInfo.PatternCommands)
				command.Dispose();
		}
		public override void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry) {
			deviceContext.FillGeometry(geometry, patternInfo, Alpha);
		}
		public override void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry, PdfDirectXStrokeInfo strokeInfo) {
			deviceContext.StrokeGeometry(geometry, patternInfo, Alpha, strokeInfo);
		}
		public override void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, D2D_RECT_F rect) {
			deviceContext.FillRectangle(rect, transform, patternInfo, Alpha);
		}
		public override void DrawGlyphRun(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, PdfDirectXGlyphRun glyphRun) {
			deviceContext.DrawGlyphRun(glyphRun, transform, patternInfo, Alpha);
		}
		public override void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfLineSegment lineSegment, PdfTransformationMatrix transform, PdfDirectXStrokeInfo strokeInfo) {
			deviceContext.StrokeLine(lineSegment, transform, patternInfo, Alpha, strokeInfo);
		}
	}
}
