/*
 * Immutable pair of a shading and the transformation matrix it is drawn with, exposed through
 * read-only properties.
 */
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfShadingPatternInfo {
		readonly PdfShading shading;
		readonly PdfTransformationMatrix transform;
		public PdfShading Shading { get { return shading; } }
		public PdfTransformationMatrix Transform { get { return transform; } }
		public PdfShadingPatternInfo(PdfShading shading, PdfTransformationMatrix transform) {
			this.shading = shading;
			this.transform = transform;
		}
	}
}
