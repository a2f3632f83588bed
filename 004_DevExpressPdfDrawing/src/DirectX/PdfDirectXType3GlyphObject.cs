/*
 * Visual object that draws one Type 3 glyph by passing its command list, glyph bounding box, mask
 * color and the object's transform to the device context.
 */
using System.Collections.Generic;
namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXType3GlyphObject : PdfDirectXVisualObject {
		readonly IList<IPdfDirectXObject> glyphCommands;
		readonly PdfDirectXSolidColorBrush maskColor;
		readonly PdfRectangle glyphBBox;
		public PdfDirectXType3GlyphObject(PdfDirectXObjectStateAdapter builder, IList<IPdfDirectXObject> glyphCommands, PdfRectangle glyphBBox, PdfDirectXSolidColorBrush maskColor) : base(builder) {
			this.glyphCommands = glyphCommands;
			this.maskColor = maskColor;
			this.glyphBBox = glyphBBox;
		}
		protected override void RenderObjectBody(PdfDirectXRenderingDeviceContext deviceContext) {
			deviceContext.DrawType3Glyph(glyphCommands, glyphBBox, maskColor, Transform);
		}
		/// <summary>
		/// Disposes the base first and then every glyph command, so this object owns the command
		/// list it was given.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
			foreach (IPdfDirectXObject glyphCommand in glyphCommands)
				glyphCommand.Dispose();
		}
	}
}
