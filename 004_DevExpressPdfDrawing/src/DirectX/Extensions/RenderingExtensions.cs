/*
 * Converters between PDF drawing types and their Direct2D counterparts: points, rectangles,
 * matrices, colors, line caps, joins and blend modes, plus bounds and size helpers. Doubles are
 * narrowed to float or rounded to integers where Direct2D needs it. Each enum mapping falls back
 * to a fixed value for any case it does not list.
 */
using DevExpress.DirectX;
using System.Drawing.Imaging;
using DevExpress.Pdf.Native;
using System;
namespace DevExpress.Pdf.Drawing.DirectX.Extensions {
	static class RenderingExtensions {
		public static D2D_POINT_2F ToD2DPointF(this PdfPoint point) {
			return new D2D_POINT_2F((float)point.X, (float)point.Y);
		}
		public static D2D_POINT_2F ToD2DPointF(this System.Drawing.PointF point) {
			return new D2D_POINT_2F(point.X, point.Y);
		}
		/// <summary>
		/// Bottom goes into the second slot and Top into the fourth, so in PDF's y-up space the
		/// second value is the smaller y. ToPdfRectangle reads the same slots back.
		/// </summary>
		public static D2D_RECT_F ToD2DRectF(this PdfRectangle rectangle) {
			return new D2D_RECT_F((float)rectangle.Left, (float)rectangle.Bottom, (float)rectangle.Right, (float)rectangle.Top);
		}
		/// <summary>
		/// Integer rectangle that covers the input. Left and bottom are floored and raised to at
		/// least 0; right and top are rounded up. For Left -2.3, Bottom 1.7, Right 10.2 and Top 5.1
		/// the result is (0, 1, 11, 6). The variable named top holds the floored Bottom.
		/// </summary>
		public static D2D_RECT_U ToD2DRectU(this PdfRectangle rectangle) {
			int top = (int)Math.Floor(rectangle.Bottom);
			int left = (int)Math.Floor(rectangle.Left);
			return new D2D_RECT_U(Math.Max(0, left), Math.Max(0, top), (int)Math.Ceiling(rectangle.Right), (int)Math.Ceiling(rectangle.Top));
		}
		public static D2D_MATRIX_3X2_F ToD2DMatrix(this PdfTransformationMatrix matrix) {
			return new D2D_MATRIX_3X2_F((float)matrix.A, (float)matrix.B, (float)matrix.C, (float)matrix.D, (float)matrix.E, (float)matrix.F);
		}
		/// <summary>
		/// The RGB values come through PdfRGBColorData; the alpha comes from the caller, not from
		/// the color.
		/// </summary>
		public static D2D1_COLOR_F ToD2DColorF(this PdfColor color, float alpha) {
			PdfRGBColorData rgbColor = new PdfRGBColorData(color);
			return new D2D1_COLOR_F((float)rgbColor.R, (float)rgbColor.G, (float)rgbColor.B, alpha);
		}
		/// <summary>
		/// ProjectingSquare and Round have direct counterparts; any other cap style becomes FLAT.
		/// </summary>
		public static D2D1_CAP_STYLE ToD2DLineCap(this PdfLineCapStyle lineCap) {
			switch (lineCap) {
				case PdfLineCapStyle.ProjectingSquare:
					return D2D1_CAP_STYLE.SQUARE;
				case PdfLineCapStyle.Round:
					return D2D1_CAP_STYLE.ROUND;
				default:
					return D2D1_CAP_STYLE.FLAT;
			}
		}
		/// <summary>
		/// Miter maps to MITER_OR_BEVEL, so a join that exceeds the miter limit is beveled. Round
		/// maps directly, and any other value becomes BEVEL.
		/// </summary>
		public static D2D1_LINE_JOIN ToD2DLineJoin(this PdfLineJoinStyle lineJoin) {
			switch (lineJoin) {
				case PdfLineJoinStyle.Miter:
					return D2D1_LINE_JOIN.MITER_OR_BEVEL;
				case PdfLineJoinStyle.Round:
					return D2D1_LINE_JOIN.ROUND;
				default:
					return D2D1_LINE_JOIN.BEVEL;
			}
		}
		/// <summary>
		/// Each listed mode maps to the Direct2D mode of the same name. Any value that reaches the
		/// default branch becomes LUMINOSITY.
		/// </summary>
		public static D2D1_BLEND_MODE ToD2DBlendMode(this PdfBlendMode blendMode) {
			switch (blendMode) {
				case PdfBlendMode.Multiply:
					return D2D1_BLEND_MODE.MULTIPLY;
				case PdfBlendMode.Screen:
					return D2D1_BLEND_MODE.SCREEN;
				case PdfBlendMode.Overlay:
					return D2D1_BLEND_MODE.OVERLAY;
				case PdfBlendMode.Darken:
					return D2D1_BLEND_MODE.DARKEN;
				case PdfBlendMode.Lighten:
					return D2D1_BLEND_MODE.LIGHTEN;
				case PdfBlendMode.ColorDodge:
					return D2D1_BLEND_MODE.COLOR_DODGE;
				case PdfBlendMode.ColorBurn:
					return D2D1_BLEND_MODE.COLOR_BURN;
				case PdfBlendMode.HardLight:
					return D2D1_BLEND_MODE.HARD_LIGHT;
				case PdfBlendMode.SoftLight:
					return D2D1_BLEND_MODE.SOFT_LIGHT;
				case PdfBlendMode.Difference:
					return D2D1_BLEND_MODE.DIFFERENCE;
				case PdfBlendMode.Exclusion:
					return D2D1_BLEND_MODE.EXCLUSION;
				case PdfBlendMode.Hue:
					return D2D1_BLEND_MODE.HUE;
				case PdfBlendMode.Saturation:
					return D2D1_BLEND_MODE.SATURATION;
				case PdfBlendMode.Color:
					return D2D1_BLEND_MODE.COLOR;
				default:
					return D2D1_BLEND_MODE.LUMINOSITY;
			}
		}
		/// <summary>
		/// Reverse of ToD2DMatrix: M11, M12, M21, M22, Dx and Dy become A through F in that order.
		/// </summary>
		public static PdfTransformationMatrix ToPdfTransformationMatrix(this D2D_MATRIX_3X2_F matrix) {
			return new PdfTransformationMatrix(matrix.M11, matrix.M12, matrix.M21, matrix.M22, matrix.Dx, matrix.Dy);
		}
		public static PdfRectangle ToPdfRectangle(this D2D_RECT_F rectangle) {
			return new PdfRectangle(new PdfPoint(rectangle.Left, rectangle.Top), new PdfPoint(rectangle.Right, rectangle.Bottom));
		}
		/// <summary>
		/// Asks the geometry for its bounds under the given matrix and converts them with
		/// ToPdfRectangle.
		/// </summary>
		public static PdfRectangle GetPdfBounds(this D2D1Geometry geometry, D2D_MATRIX_3X2_F matrix) {
			return ToPdfRectangle(geometry.GetBounds(matrix));
		}
		/// <summary>
		/// Scales the width and height and rounds each one up. A 101 by 50 rectangle at 1.25 gives
		/// 126.25 and 62.5, which become 127 by 63.
		/// </summary>
		public static D2D_SIZE_U GetRoundedSize(this D2D_RECT_U rect, double scaleFactor) {
			return new D2D_SIZE_U((int)System.Math.Ceiling(rect.Width * scaleFactor), (int)System.Math.Ceiling(rect.Height * scaleFactor));
		}
	}
}
