/*
 * Renders a form as a transparency group. Depending on transparency and isolation, it draws either
 * straight into the current context or through a separate image.
 */
using DevExpress.DirectX;
namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXTransparencyGroupObject : PdfDirectXObject {
		readonly PdfDirectXFormObject form;
		readonly bool isolated;
		/// <summary>
		/// Supports a non-transparent background only when both the base object and the wrapped
		/// form do.
		/// </summary>
		public override bool SupportsNonTransparentBackground { get { return base.SupportsNonTransparentBackground && form.SupportsNonTransparentBackground; } }
		public PdfDirectXTransparencyGroupObject(PdfDirectXObjectStateAdapter builder, PdfDirectXFormObject form, bool isolated) : base(builder) {
			this.form = form;
			this.isolated = isolated;
		}
		protected override void RenderObject(PdfDirectXRenderingDeviceContext deviceContext) {
			// A form that cannot draw onto a non-transparent background, in a group that has
			// transparency or is isolated, is drawn through DrawImage over BoundingBox. Otherwise
			// it renders straight into the current context.
			if (!form.SupportsNonTransparentBackground && (HasTransparency || isolated))
				deviceContext.DrawImage(dc => form.Render(dc), BoundingBox);
			else
				form.Render(deviceContext);
		}
		public override void Dispose() {
			form.Dispose();
		}
	}
}
