/*
 * Base for visual DirectX objects that take their clip and transform from the state adapter when
 * created. It sets that clip on the device context before drawing the subclass body, and on
 * dispose it releases the clip after the base.
 */
namespace DevExpress.Pdf.Drawing.DirectX {

    public abstract class PdfDirectXVisualObject : PdfDirectXObject {
        readonly IPdfDirectXGraphicsObjectClip clip;
        readonly PdfTransformationMatrix transform;

        protected PdfTransformationMatrix Transform { get { return transform; } }

        protected PdfDirectXVisualObject(PdfDirectXObjectStateAdapter builder) : base(builder) {
            clip = builder.GetClip();
            transform = builder.Transform;
        }
        protected override void RenderObject(PdfDirectXRenderingDeviceContext deviceContext) {
            deviceContext.SetClip(clip);
            RenderObjectBody(deviceContext);
        }
        protected abstract void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext);
        public override void Dispose() {
            base.Dispose();
            clip.Dispose();
        }
    }
}
