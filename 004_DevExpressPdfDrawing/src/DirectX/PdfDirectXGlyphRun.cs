/*
 * Wraps a DirectWrite glyph run built at em size 1.0 together with a text transform. A Direct2D
 * outline geometry of the glyphs is built only when TextGeometry is first read, and disposing
 * releases that geometry only if it was built.
 */
using System;
using DevExpress.DirectX;
using DevExpress.Pdf.Drawing.DirectX.Extensions;

namespace DevExpress.Pdf.Drawing.DirectX {
    public class PdfDirectXGlyphRun : IDisposable {
        readonly DWRITE_GLYPH_RUN glyphRun;
        readonly Lazy<D2D1Geometry> textGeometry;
        readonly PdfTransformationMatrix matrix;
        readonly D2D1Factory factory;

        public PdfTransformationMatrix TextTransform { get { return matrix; } }
        public D2D1Geometry TextGeometry { get { return textGeometry.Value; } }
        public DWRITE_GLYPH_RUN GlyphRun { get { return glyphRun; } }

        public PdfDirectXGlyphRun(D2D1Factory factory, DWriteFontFace fontFace, short[] glyphIndices, float[] glyphAdvances, PdfTransformationMatrix matrix) {
            this.factory = factory;
            glyphRun = new DWRITE_GLYPH_RUN(fontFace, 1.0f, glyphIndices, glyphAdvances);
            this.matrix = matrix;
            textGeometry = new Lazy<D2D1Geometry>(CreateGlyphGeometry);
        }
        /// <summary>
        /// Outlines use the same em size of 1.0 as the run, so all scaling comes from the matrix;
        /// the sink is closed before the path is wrapped in the transformed geometry.
        /// </summary>
        D2D1Geometry CreateGlyphGeometry() {
            using(D2D1PathGeometry path = factory.CreatePathGeometry()) {
                using(D2D1GeometrySink sink = path.Open()) {
                    glyphRun.FontFace.GetGlyphRunOutline(1.0f, glyphRun.GlyphIndices, glyphRun.GlyphAdvances, sink);
                    sink.Close();
                }
                return factory.CreateTransformedGeometry(path, matrix.ToD2DMatrix());
            }
        }
        public void Dispose() {
            // Checking IsValueCreated avoids building the outline just to dispose it.
            if(textGeometry.IsValueCreated)
                textGeometry.Value.Dispose();
        }
    }
}
