/*
 * Records a shading as a drawable object that, when rendered, draws it through the device context
 * with its inherited Transform.
 */
using DevExpress.DirectX;

namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXShadingObject : PdfDirectXVisualObject {
		readonly PdfShading shading;
		public PdfDirectXShadingObject(PdfDirectXObjectStateAdapter builder, PdfShading shading) : base(builder) {
			this.shading = shading;
		}
		protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) {
			deviceContext.DrawShading(shading, Transform);
		}
	}
}
