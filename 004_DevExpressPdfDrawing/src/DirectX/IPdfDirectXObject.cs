/*
 * Disposable drawable that reports its bounding box and renders itself into a device context.
 */
using System;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.DirectX {
	public interface IPdfDirectXObject : IDisposable {
		bool SupportsNonTransparentBackground { get; }
		PdfRectangle BoundingBox { get; }
		void Render(PdfDirectXRenderingDeviceContext deviceContext);
	}
}
