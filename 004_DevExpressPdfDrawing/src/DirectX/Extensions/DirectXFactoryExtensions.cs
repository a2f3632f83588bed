/*
 * Extension methods on the DirectX rendering context that turn PDF graphics state, paths and text
 * into Direct2D and DirectWrite objects made through the context's factory. Stroke styles come
 * from the line cap, join, width, miter limit and dash settings. A list of paths becomes one path
 * geometry. Text becomes a glyph run whose font face comes from the context's font cache. Results
 * go back to the caller and are not kept here.
 */
using System.Collections.Generic;
using DevExpress.DirectX;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.DirectX.Extensions {
	static class DirectXFactoryExtensions {
		/// <summary>
		/// Negates the y-axis (d = -1). CreateGlyphRun uses it as the first factor, before the
		/// text-space and text matrices.
		/// </summary>
		static readonly PdfTransformationMatrix textSpaceInversionMatrix = new PdfTransformationMatrix(1, 0, 0, -1, 0, 0);
		/// <summary>
		/// Dash lengths and the phase are divided by the line width, because Direct2D measures
		/// dashes in multiples of the stroke width while PDF gives them in user-space units. For
		/// example, a pattern [6, 3] with width 3 becomes [2, 1]. isHairline is passed through
		/// unchanged.
		/// </summary>
		public static D2D1StrokeStyle CreateStrokeStyle(this PdfDirectXRenderingContext context, PdfGraphicsState graphicsState, bool isHairline) {
			D2D1_CAP_STYLE capStyle = RenderingExtensions.ToD2DLineCap(graphicsState.LineCap);
			D2D1_LINE_JOIN joinStyle = RenderingExtensions.ToD2DLineJoin(graphicsState.LineJoin);
			PdfLineStyle lineStyle = graphicsState.LineStyle;
			float lineWidth = (float)graphicsState.LineWidth;
			float[] dashPattern;
			float dashOffset;
			if (lineStyle.IsDashed) {
				double[] pattern = lineStyle.DashPattern;
				// A zero width is treated as 1 only for dash scaling. This avoids division by zero
				// and leaves [6, 3] as [6, 3]; lineWidth is not used anywhere else after this.
				if (lineWidth == 0)
					lineWidth = 1;
				int length = pattern.Length;
				dashPattern = new float[length];
				for (int i = 0; i < length; i++)
					dashPattern[i] = (float)pattern[i] / lineWidth;
				// The phase is scaled the same way, so a phase of 6 at width 3 gives an offset of
				// 2.
				dashOffset = (float)lineStyle.DashPhase / lineWidth;
			}
			else {
				// Without dashing, a null pattern and a zero offset make the properties report no
				// dash, and the factory receives a count of 0.
				dashPattern = null;
				dashOffset = 0;
			}
			// The miter limit comes straight from the graphics state. The dash flag is true
			// exactly when a pattern array was built.
			D2D1_STROKE_STYLE_PROPERTIES1 properties = new D2D1_STROKE_STYLE_PROPERTIES1(capStyle, joinStyle, (float)graphicsState.MiterLimit, dashPattern != null, dashOffset, isHairline);
			return context.D2D1Factory.CreateStrokeStyle(properties, dashPattern, dashPattern != null ? dashPattern.Length : 0);
		}
		/// <summary>
		/// Fixed stroke style that ignores any graphics state: flat caps, bevel joins, miter limit
		/// 0.5, no dashes and no hairline.
		/// </summary>
		public static D2D1StrokeStyle CreateStrokeStyle(this PdfDirectXRenderingContext context) {
			D2D1_STROKE_STYLE_PROPERTIES1 properties = new D2D1_STROKE_STYLE_PROPERTIES1(D2D1_CAP_STYLE.FLAT, D2D1_LINE_JOIN.BEVEL, 0.5f, false, 0, false);
			return context.D2D1Factory.CreateStrokeStyle(properties, (float[])null, 0);
		}
		public static D2D1PathGeometry CreatePathGeometry(this PdfDirectXRenderingContext context) {
			return context.D2D1Factory.CreatePathGeometry();
		}
		public static D2D1Geometry CreateTransformedGeometry(this PdfDirectXRenderingContext context, D2D1Geometry geometry, D2D_MATRIX_3X2_F geometryTransform) {
			return context.D2D1Factory.CreateTransformedGeometry(geometry, geometryTransform);
		}
		/// <summary>
		/// Goes through ToD2DRectF, so the rectangle's Bottom ends up in the second slot.
		/// </summary>
		public static D2D1Geometry CreateGeometry(this PdfDirectXRenderingContext context, PdfRectangle rectangle) {
			return context.D2D1Factory.CreateRectangleGeometry(rectangle.ToD2DRectF());
		}
		/// <summary>
		/// Merges all the paths into one path geometry, with one figure per path. With outlineOnly,
		/// figures begin hollow and no fill mode is set. Otherwise nonZero selects WINDING and
		/// false selects ALTERNATE, the even-odd rule. An empty list gives a geometry with no
		/// figures.
		/// </summary>
		public static D2D1Geometry CreateGeometry(this PdfDirectXRenderingContext context, IList<PdfGraphicsPath> paths, bool outlineOnly, bool nonZero) {
			D2D1PathGeometry geometry = context.D2D1Factory.CreatePathGeometry();
			using (D2D1GeometrySink sink = geometry.Open()) {
				if (!outlineOnly)
					sink.SetFillMode(nonZero ? D2D1_FILL_MODE.WINDING : D2D1_FILL_MODE.ALTERNATE);
				foreach (PdfGraphicsPath path in paths) {
					D2D_POINT_2F startPoint = path.StartPoint.ToD2DPointF();
					sink.BeginFigure(startPoint, outlineOnly ? D2D1_FIGURE_BEGIN.HOLLOW : D2D1_FIGURE_BEGIN.FILLED);
					foreach (PdfGraphicsPathSegment segment in path.Segments) {
						D2D_POINT_2F endPoint = segment.EndPoint.ToD2DPointF();
						// A segment that is not a Bezier is drawn as a straight line to its end
						// point; a Bezier segment uses both of its control points.
						PdfBezierGraphicsPathSegment bezierSegment = segment as PdfBezierGraphicsPathSegment;
						if (bezierSegment == null)
							sink.AddLine(endPoint);
						else
							sink.AddBezier(new D2D1_BEZIER_SEGMENT(bezierSegment.ControlPoint1.ToD2DPointF(), bezierSegment.ControlPoint2.ToD2DPointF(), endPoint));
						startPoint = endPoint;
					}
					// A closed path ends with CLOSED, which adds the edge back to its start point;
					// other paths stay open.
					sink.EndFigure(path.Closed ? D2D1_FIGURE_END.CLOSED : D2D1_FIGURE_END.OPEN);
				}
				// The sink is closed inside the using block, so the figures are complete before
				// the geometry is returned.
				sink.Close();
			}
			return geometry;
		}
		/// <summary>
		/// Returns null when the font cache gives no font face for the font, so callers must handle
		/// a null glyph run.
		/// </summary>
		public static PdfDirectXGlyphRun CreateGlyphRun(this PdfDirectXRenderingContext context, PdfTextState textState, PdfStringData stringData, double[] glyphAdvances) {
			PdfDirectXFontCachingResult result = context.FontCache.GetFontFace(textState.Font);
			DWriteFontFace fontFace = result.FontFace;
			if (fontFace == null)
				return null;
			int length = glyphAdvances.Length;
			// Divides each advance by the font size and by HorizontalScaling / 100. At size 12 and
			// scaling 100 the coefficient is 1/12, so an advance of 6 becomes 0.5; at scaling 50
			// the coefficient is 1/6.
			float coefficient = (float)(1 / textState.FontSize / textState.HorizontalScaling * 100);
			float[] advances = new float[length];
			for (int i = 0; i < length; i++)
				advances[i] = (float)glyphAdvances[i] * coefficient;
			// The final matrix combines the inversion matrix, then the text-space matrix, then the
			// text matrix, through two Multiply calls in that order.
			PdfTransformationMatrix textMatrix = PdfTransformationMatrix.Multiply(textSpaceInversionMatrix, textState.TextSpaceMatrix);
			textMatrix = PdfTransformationMatrix.Multiply(textMatrix, textState.TextMatrix);
			PdfFont font = textState.Font;
			PdfFontProgramFacade fontProgram = font.FontProgramFacade;
			short[] glyphIndices = stringData.Str;
			// UpdateCodePoints is told whether the font face was not substituted. If it reports
			// the map as invalid, the string values are treated as character codes and mapped to
			// glyph indices through the font face.
			bool isValidCodePointsMap = font.FontProgramFacade.UpdateCodePoints(glyphIndices, !result.IsSubstituted);
			if (!isValidCodePointsMap) {
				int length2 = glyphIndices.Length;
				int[] codePoints = new int[length2];
				short[] glyphIndicesBuffer = new short[length2];
				for (int i = 0; i < length2; i++)
					codePoints[i] = (ushort)glyphIndices[i];
				// The output buffer is pinned because GetGlyphIndices writes to it through a raw
				// pointer. The filled buffer then replaces the original indices.
				PdfUnmanagedCodeHelpers.DoActionWithPinnedObject(glyphIndicesBuffer, pointer => fontFace.GetGlyphIndices(codePoints, codePoints.Length, pointer));
				glyphIndices = glyphIndicesBuffer;
			}
			return new PdfDirectXGlyphRun(context.D2D1Factory, fontFace, glyphIndices, advances, textMatrix);
		}
	}
}
