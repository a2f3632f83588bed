/*
 * Cache key for Type 3 glyphs, made from the glyph's command list, the fill brush and the matrix's
 * A to D entries.
 */
using System.Collections.Generic;
namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXType3FontCacheKey {
		readonly IList<IPdfDirectXObject> charProc;
		readonly int a, b, c, d;
		readonly PdfDirectXSolidColorBrush nonStrokingColor;
		public PdfDirectXType3FontCacheKey(IList<IPdfDirectXObject> charProc, PdfTransformationMatrix matrix, PdfDirectXSolidColorBrush nonStrokingColor) {
			this.charProc = charProc;
			this.nonStrokingColor = nonStrokingColor;
			// Matrix entries are multiplied by 1000 and truncated, so 0.0125 and 0.0129 both give
			// 12 and share a key. E and F are left out, so a translation never changes the key.
			this.a = (int)(matrix.A * 1000);
			this.b = (int)(matrix.B * 1000);
			this.c = (int)(matrix.C * 1000);
			this.d = (int)(matrix.D * 1000);
		}
		public override bool Equals(object obj) {
			if (object.ReferenceEquals(this, obj))
				return true;
			PdfDirectXType3FontCacheKey key = obj as PdfDirectXType3FontCacheKey;
			// The command lists are compared with object.Equals, which for a List<T> means the
			// same instance. The brushes are compared by color.
			return key != null && object.Equals(charProc, key.charProc) && nonStrokingColor.Equals(key.nonStrokingColor) && a == key.a && b == key.b && c == key.c && d == key.d;
		}
		public override int GetHashCode() {
			// XORs the list's hash, the color's hash and the four scaled entries, which agrees
			// with Equals.
			return charProc.GetHashCode() ^ nonStrokingColor.GetHashCode() ^ a ^ b ^ c ^ d;
		}
	}
}
