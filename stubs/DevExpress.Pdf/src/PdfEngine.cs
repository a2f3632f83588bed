// Stand-in for the public object model of the DevExpress PDF engine (DevExpress.Pdf): geometry,
// document, page, image, shading, color, pattern, form, font and print event types, with only the
// members that 004 (DevExpress.Pdf.Drawing) calls. The engine is a renderer: nothing here parses
// or draws a PDF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf {
	public struct PdfPoint {
		public double X { get; }
		public double Y { get; }
		public PdfPoint(double x, double y) { X = x; Y = y; }
	}
	public class PdfRectangle {
		public double Left { get; }
		public double Bottom { get; }
		public double Right { get; }
		public double Top { get; }
		public double Width { get { return Right - Left; } }
		public double Height { get { return Top - Bottom; } }
		public PdfRectangle(double left, double bottom, double right, double top) {
			Left = left; Bottom = bottom; Right = right; Top = top;
		}
		public PdfRectangle(PdfPoint corner1, PdfPoint corner2)
			: this(Math.Min(corner1.X, corner2.X), Math.Min(corner1.Y, corner2.Y), Math.Max(corner1.X, corner2.X), Math.Max(corner1.Y, corner2.Y)) { }
		public bool Contains(PdfPoint point) {
			return point.X >= Left && point.X <= Right && point.Y >= Bottom && point.Y <= Top;
		}
	}
	/// <summary>PDF matrix [a b c d e f]: x' = a*x + c*y + e, y' = b*x + d*y + f.</summary>
	public class PdfTransformationMatrix {
		public static PdfTransformationMatrix Identity { get { return new PdfTransformationMatrix(); } }
		public double A { get; }
		public double B { get; }
		public double C { get; }
		public double D { get; }
		public double E { get; }
		public double F { get; }
		public PdfTransformationMatrix() : this(1, 0, 0, 1, 0, 0) { }
		public PdfTransformationMatrix(double a, double b, double c, double d, double e, double f) {
			A = a; B = b; C = c; D = d; E = e; F = f;
		}
		/// <summary>The result applies m1 first, then m2.</summary>
		public static PdfTransformationMatrix Multiply(PdfTransformationMatrix m1, PdfTransformationMatrix m2) {
			return new PdfTransformationMatrix(m1.A * m2.A + m1.B * m2.C, m1.A * m2.B + m1.B * m2.D, m1.C * m2.A + m1.D * m2.C,
				m1.C * m2.B + m1.D * m2.D, m1.E * m2.A + m1.F * m2.C + m2.E, m1.E * m2.B + m1.F * m2.D + m2.F);
		}
		public PdfPoint Transform(double x, double y) {
			return new PdfPoint(A * x + C * y + E, B * x + D * y + F);
		}
		public PdfRectangle TransformBoundingBox(PdfRectangle box) {
			PdfPoint p1 = Transform(box.Left, box.Bottom), p2 = Transform(box.Right, box.Top);
			PdfPoint p3 = Transform(box.Left, box.Top), p4 = Transform(box.Right, box.Bottom);
			return new PdfRectangle(Math.Min(Math.Min(p1.X, p2.X), Math.Min(p3.X, p4.X)), Math.Min(Math.Min(p1.Y, p2.Y), Math.Min(p3.Y, p4.Y)),
				Math.Max(Math.Max(p1.X, p2.X), Math.Max(p3.X, p4.X)), Math.Max(Math.Max(p1.Y, p2.Y), Math.Max(p3.Y, p4.Y)));
		}
	}
	public class PdfDocument {
		public IList<PdfPage> Pages { get; } = new List<PdfPage>();
		public string Title { get; set; }
	}
	public class PdfDocumentState {
		public PdfDocument Document { get; }
		public int RotationAngle { get; set; }
		public PdfSelectionState SelectionState { get; } = new PdfSelectionState();
		public PdfDocumentState(PdfDocument document) { Document = document; }
	}
	public class PdfPage {
		public PdfRectangle CropBox { get; set; }
		public int ObjectNumber { get; set; }
	}
	public class PdfImage {
		public int Width { get; set; }
		public int Height { get; set; }
		public PdfImage SMask { get; set; }
		public bool IsMask { get; set; }
	}
	public class PdfShading {
		public PdfRectangle BoundingBox { get; set; }
	}
	public class PdfColor {
		public double[] Components { get; }
		public PdfPattern Pattern { get; set; }
		public PdfColor(params double[] components) { Components = components; }
	}
	public class PdfRgbaColor { }
	public abstract class PdfPattern {
		public PdfTransformationMatrix Matrix { get; set; } = PdfTransformationMatrix.Identity;
	}
	public class PdfTilingPattern : PdfPattern {
		public bool Colored { get; set; }
		public PdfRectangle BoundingBox { get; set; }
		public PdfCommandList Commands { get; } = new PdfCommandList();
		public double XStep { get; set; }
		public double YStep { get; set; }
	}
	public class PdfShadingPattern : PdfPattern {
		public PdfShading Shading { get; set; }
	}
	public class PdfForm {
		public PdfRectangle BBox { get; set; }
		public int ObjectNumber { get; set; }
		public PdfTransformationMatrix Matrix { get; set; } = PdfTransformationMatrix.Identity;
		public PdfCommandList Commands { get; } = new PdfCommandList();
	}
	public class PdfGroupForm : PdfForm {
		public PdfTransparencyGroup Group { get; set; }
	}
	public class PdfTransparencyGroup {
		public bool Isolated { get; set; }
	}
	public class PdfCustomSoftMask {
		public PdfGroupForm TransparencyGroup { get; set; }
	}
	public class PdfLuminositySoftMask : PdfCustomSoftMask { }
	public class PdfFont {
		public PdfFontProgramFacade FontProgramFacade { get; } = new PdfFontProgramFacade();
	}
	public class PdfType3Font : PdfFont {
		public PdfRectangle FontBBox { get; set; }
	}
	public class PdfType3FontGlyph {
		public PdfCommandList Commands { get; } = new PdfCommandList();
	}
	public enum PdfBlendMode { Normal, Multiply, Screen, Overlay, Darken, Lighten, ColorDodge, ColorBurn, HardLight, SoftLight, Difference, Exclusion, Hue, Saturation, Color, Luminosity }
	public enum PdfLineCapStyle { Butt, Round, ProjectingSquare }
	public enum PdfLineJoinStyle { Miter, Round, Bevel }
	public enum PdfTextRenderingMode { Fill, Stroke, FillStroke, Invisible, ClipFill, ClipStroke, ClipFillStroke, ClipFillStrokeGlyphs }
	public enum PdfTextMarkupAnnotationType { Highlight, Underline, StrikeOut }
	public class PdfInteractiveFormField { }
	public class PdfFileAttachment { }
	public class PdfTarget { }
	/// <summary>Page event of a print job; HasMorePages and Cancel start from the system event.</summary>
	public class PdfPrintPageEventArgs : EventArgs {
		public bool HasMorePages { get; set; }
		public bool Cancel { get; set; }
		/// <summary>
		/// The pageNumber and pageCount arguments are dropped in this stub, whereas the DevExpress
		/// class keeps them as its PageNumber and PageCount properties; only HasMorePages and
		/// Cancel are carried over.
		/// </summary>
		public PdfPrintPageEventArgs(PrintPageEventArgs args, int pageNumber, int pageCount) {
			HasMorePages = args.HasMorePages;
			Cancel = args.Cancel;
		}
	}
	public class PdfQueryPageSettingsEventArgs : EventArgs {
		public bool PrintInGrayscale { get; set; }
		public bool Cancel { get; set; }
		/// <summary>
		/// The pageNumber and pageSize arguments are dropped in this stub, whereas the DevExpress
		/// class exposes them as PageNumber and PageSize; only PrintInGrayscale and Cancel are
		/// kept.
		/// </summary>
		public PdfQueryPageSettingsEventArgs(QueryPageSettingsEventArgs args, int pageNumber, SizeF pageSize, bool printInGrayscale) {
			PrintInGrayscale = printInGrayscale;
			Cancel = args.Cancel;
		}
	}
}
