// Stand-in for DevExpress.DirectX, the wrapper of Direct2D, DirectWrite and the Windows print
// document package API, with only the members that 004 calls. These are Windows APIs: the
// stand-in draws and prints nothing; geometry has empty bounds and factories return empty objects.
using System;

namespace DevExpress.DirectX {
	public struct D2D_POINT_2F {
		public float X, Y;
		public D2D_POINT_2F(float x, float y) { X = x; Y = y; }
	}
	public struct D2D_SIZE_F {
		public float Width, Height;
		public D2D_SIZE_F(float width, float height) { Width = width; Height = height; }
	}
	public struct D2D_SIZE_U {
		public int Width, Height;
		public D2D_SIZE_U(int width, int height) { Width = width; Height = height; }
	}
	public struct D2D_RECT_F {
		public float Left, Top, Right, Bottom;
		public D2D_RECT_F(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}
	public struct D2D_RECT_U {
		public int Left, Top, Right, Bottom;
		public int Width { get { return Right - Left; } }
		public int Height { get { return Bottom - Top; } }
		public D2D_RECT_U(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}
	public struct D2D_MATRIX_3X2_F {
		public float M11, M12, M21, M22, Dx, Dy;
		public D2D_MATRIX_3X2_F(float m11, float m12, float m21, float m22, float dx, float dy) { M11 = m11; M12 = m12; M21 = m21; M22 = m22; Dx = dx; Dy = dy; }
	}
	public struct D2D1_COLOR_F {
		public float R, G, B, A;
		public D2D1_COLOR_F(float r, float g, float b, float a) { R = r; G = g; B = b; A = a; }
	}
	public struct D2D1_BEZIER_SEGMENT {
		public D2D_POINT_2F Point1, Point2, Point3;
		public D2D1_BEZIER_SEGMENT(D2D_POINT_2F point1, D2D_POINT_2F point2, D2D_POINT_2F point3) { Point1 = point1; Point2 = point2; Point3 = point3; }
	}
	public enum D2D1_CAP_STYLE { FLAT, SQUARE, ROUND }
	public enum D2D1_LINE_JOIN { MITER_OR_BEVEL, BEVEL, ROUND }
	public enum D2D1_FILL_MODE { ALTERNATE, WINDING }
	public enum D2D1_FIGURE_BEGIN { FILLED, HOLLOW }
	public enum D2D1_FIGURE_END { OPEN, CLOSED }
	public enum D2D1_COMBINE_MODE { UNION }
	public enum D2D1_BLEND_MODE { MULTIPLY, SCREEN, DARKEN, LIGHTEN, COLOR_BURN, COLOR_DODGE, OVERLAY, SOFT_LIGHT, HARD_LIGHT, DIFFERENCE, EXCLUSION, HUE, SATURATION, COLOR, LUMINOSITY }
	public enum DWRITE_MEASURING_MODE { NATURAL }
	public enum D2D1_PRINT_FONT_SUBSET_MODE { D2D1_PRINT_FONT_SUBSET_MODE_DEFAULT }
	public enum D2D1_COLOR_SPACE { D2D1_COLOR_SPACE_SRGB }
	public enum EPrintTicketScope { kPTJobScope }
	public struct D2D1_STROKE_STYLE_PROPERTIES1 {
		public D2D1_STROKE_STYLE_PROPERTIES1(D2D1_CAP_STYLE capStyle, D2D1_LINE_JOIN lineJoin, float miterLimit, bool dashed, float dashOffset, bool hairline) { }
	}
	public struct D2D1_PRINT_CONTROL_PROPERTIES {
		public D2D1_PRINT_CONTROL_PROPERTIES(D2D1_PRINT_FONT_SUBSET_MODE fontSubset, float rasterDPI, D2D1_COLOR_SPACE colorSpace) { }
	}
	public class DirectXObject : IDisposable {
		public void Dispose() { }
	}
	public class D2D1Geometry : DirectXObject {
		/// <summary>
		/// Returns an all-zero rectangle for any geometry and transform; Direct2D returns the
		/// geometry's bounds under the transform.
		/// </summary>
		public D2D_RECT_F GetBounds(D2D_MATRIX_3X2_F worldTransform) { return new D2D_RECT_F(); }
		public D2D_RECT_F GetWidenedBounds(float strokeWidth, D2D1StrokeStyle strokeStyle, D2D_MATRIX_3X2_F worldTransform) { return new D2D_RECT_F(); }
		/// <summary>
		/// Always 0 here; Direct2D returns the geometry's area after the transform.
		/// </summary>
		public float ComputeArea(D2D_MATRIX_3X2_F worldTransform, float flatteningTolerance) { return 0; }
		public void CombineWithGeometry(D2D1Geometry inputGeometry, D2D1_COMBINE_MODE combineMode, D2D_MATRIX_3X2_F inputGeometryTransform, float flatteningTolerance, D2D1GeometrySink geometrySink) { }
	}
	public class D2D1PathGeometry : D2D1Geometry {
		/// <summary>
		/// The returned sink records nothing, so the path stays empty; in Direct2D the figures
		/// written to it become the path's content.
		/// </summary>
		public D2D1GeometrySink Open() { return new D2D1GeometrySink(); }
	}
	public class D2D1GeometrySink : DirectXObject {
		public void SetFillMode(D2D1_FILL_MODE fillMode) { }
		public void BeginFigure(D2D_POINT_2F startPoint, D2D1_FIGURE_BEGIN figureBegin) { }
		public void AddLine(D2D_POINT_2F point) { }
		public void AddBezier(D2D1_BEZIER_SEGMENT bezier) { }
		public void EndFigure(D2D1_FIGURE_END figureEnd) { }
		public void Close() { }
	}
	public class D2D1StrokeStyle : DirectXObject { }
	public class D2D1CommandList : DirectXObject { }
	public class D2D1GdiMetafile : DirectXObject { }
	public class D2D1Factory : DirectXObject {
		public D2D1PathGeometry CreatePathGeometry() { return new D2D1PathGeometry(); }
		/// <summary>
		/// Ignores both arguments and returns an empty geometry, while Direct2D returns the source
		/// geometry under the transform.
		/// </summary>
		public D2D1Geometry CreateTransformedGeometry(D2D1Geometry sourceGeometry, D2D_MATRIX_3X2_F transform) { return new D2D1Geometry(); }
		public D2D1Geometry CreateRectangleGeometry(D2D_RECT_F rectangle) { return new D2D1Geometry(); }
		public D2D1StrokeStyle CreateStrokeStyle(D2D1_STROKE_STYLE_PROPERTIES1 properties, float[] dashes, int dashesCount) { return new D2D1StrokeStyle(); }
		public D2D1GdiMetafile CreateGdiMetafile(NativeStream stream) { return new D2D1GdiMetafile(); }
	}
	public class D2D1DeviceContext : DirectXObject {
		public void SetTransform(D2D_MATRIX_3X2_F transform) { }
		public D2D_RECT_F GetGlyphRunWorldBounds(D2D_POINT_2F baselineOrigin, DWRITE_GLYPH_RUN glyphRun, DWRITE_MEASURING_MODE measuringMode) { return new D2D_RECT_F(); }
	}
	public class D2D1PrintControl : DirectXObject {
		public void AddPage(D2D1CommandList commandList, D2D_SIZE_F pageSize, NativeStream pagePrintTicketStream) { }
		public void Close() { }
	}
	public class DWriteFontFace : DirectXObject {
		public void GetGlyphRunOutline(float emSize, short[] glyphIndices, float[] glyphAdvances, D2D1GeometrySink geometrySink) { }
		/// <summary>
		/// Writes nothing into the glyphIndices buffer, which DirectWrite fills with one glyph
		/// index per code point.
		/// </summary>
		public void GetGlyphIndices(int[] codePoints, int codePointCount, IntPtr glyphIndices) { }
	}
	public struct DWRITE_GLYPH_RUN {
		public DWriteFontFace FontFace { get; }
		public short[] GlyphIndices { get; }
		public float[] GlyphAdvances { get; }
		/// <summary>
		/// fontEmSize is dropped here, though DirectWrite's glyph run keeps it.
		/// </summary>
		public DWRITE_GLYPH_RUN(DWriteFontFace fontFace, float fontEmSize, short[] glyphIndices, float[] glyphAdvances) {
			FontFace = fontFace; GlyphIndices = glyphIndices; GlyphAdvances = glyphAdvances;
		}
	}
	/// <summary>COM stream over a file or a byte array.</summary>
	public class NativeStream : DirectXObject {
		public static NativeStream CreateFileStream(string fileName) { return new NativeStream(); }
		public static NativeStream Create(byte[] data) { return new NativeStream(); }
	}
	public class PrintDocumentPackageTarget : DirectXObject {
		public void Cancel() { }
	}
	public class PrintDocumentPackageTargetFactory : DirectXObject {
		public static PrintDocumentPackageTargetFactory Create() { return new PrintDocumentPackageTargetFactory(); }
		public PrintDocumentPackageTarget CreateDocumentPackageTargetForPrintJob(string printerName, string jobName, NativeStream jobOutputStream, NativeStream jobPrintTicketStream) { return new PrintDocumentPackageTarget(); }
	}
	/// <summary>Print ticket provider of one printer.</summary>
	public class PTProvider : DirectXObject {
		public static PTProvider Create(string printerName) { return new PTProvider(); }
		public NativeStream ConvertDevModeToPrintTicket(DevExpress.Pdf.Interop.HDevModeHandle devMode, EPrintTicketScope scope) { return new NativeStream(); }
	}
}
