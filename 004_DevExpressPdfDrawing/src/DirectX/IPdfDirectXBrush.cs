/*
 * Contract for a disposable brush that paints through the DirectX device context. It fills a
 * geometry or a transformed rectangle, strokes a geometry or a line segment with stroke settings,
 * and draws a glyph run.
 */
using System;
using DevExpress.DirectX;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.DirectX {
	public interface IPdfDirectXBrush : IDisposable {
		void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry);
		void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, D2D_RECT_F rect);
		void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry, PdfDirectXStrokeInfo strokeInfo);
		void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfLineSegment lineSegment, PdfTransformationMatrix transform, PdfDirectXStrokeInfo strokeInfo);
		void DrawGlyphRun(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, PdfDirectXGlyphRun glyphRun);
	}
}
