/*
 * Brush that paints every fill, stroke, rectangle and glyph run with one fixed Direct2D color,
 * which it hands to the matching device-context method. Equality and hashing depend only on that
 * color. So two brushes of the same color are interchangeable, as PdfDirectXType3FontCacheKey
 * relies on when it compares them.
 */
using System;
using DevExpress.DirectX;
using DevExpress.Pdf.Drawing.DirectX.Extensions;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXSolidColorBrush : IPdfDirectXBrush {
		/// <summary>
		/// This is the brush's only state. Because it is readonly, the hash stays stable while the
		/// brush is part of a cache key.
		/// </summary>
		readonly D2D1_COLOR_F color;
		public PdfDirectXSolidColorBrush(D2D1_COLOR_F color) {
			this.color = color;
		}
		/// <summary>
		/// Two brushes are equal when both are PdfDirectXSolidColorBrush instances with equal
		/// colors; null or any other type gives false.
		/// </summary>
		public override bool Equals(object obj) {
			if (object.ReferenceEquals(this, obj))
				return true;
			PdfDirectXSolidColorBrush brush = obj as PdfDirectXSolidColorBrush;
			return brush != null && brush.color.Equals(color);
		}
		public override int GetHashCode() {
			return color.GetHashCode();
		}
		public void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry) {
			deviceContext.FillGeometry(geometry, color);
		}
		public void Fill(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, D2D_RECT_F rect) {
			deviceContext.FillRectangle(rect, transform, color);
		}
		public void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfDirectXGeometryInfo geometry, PdfDirectXStrokeInfo strokeInfo) {
			deviceContext.StrokeGeometry(geometry, color, strokeInfo);
		}
		public void Stroke(PdfDirectXRenderingDeviceContext deviceContext, PdfLineSegment lineSegment, PdfTransformationMatrix transform, PdfDirectXStrokeInfo strokeInfo) {
			deviceContext.StrokeLine(lineSegment, transform, color, strokeInfo);
		}
		public void DrawGlyphRun(PdfDirectXRenderingDeviceContext deviceContext, PdfTransformationMatrix transform, PdfDirectXGlyphRun glyphRun) {
			deviceContext.DrawGlyphRun(glyphRun, transform, color);
		}
		/// <summary>
		/// There is nothing to release, because the brush holds only a color value.
		/// </summary>
		public void Dispose() {
		}
	}
}
