/*
 * Fills a glyph run as text: when rendered, it asks the inherited brush to draw the glyphs with
 * the object's transform, and it owns and disposes that glyph run.
 */
namespace DevExpress.Pdf.Drawing.DirectX {

    public class PdfDirectXFillTextObject : PdfDirectXShapeObject {
        readonly PdfDirectXGlyphRun glyphRun;

        public PdfDirectXFillTextObject(PdfDirectXObjectStateAdapter builder, PdfDirectXGlyphRun glyphRun) : base(builder) {
            this.glyphRun = glyphRun;
        }
        public override void Dispose() {
            glyphRun.Dispose();
        }
        protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) {
            GetBrush(deviceContext).DrawGlyphRun(deviceContext, Transform, glyphRun);
        }
    }
}
