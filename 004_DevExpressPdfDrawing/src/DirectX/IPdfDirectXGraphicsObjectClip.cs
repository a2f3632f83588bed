/*
 * Disposable clip that is applied to a Direct2D device context under a device transform, and later
 * reset on that context.
 */
using System;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.DirectX {
	public interface IPdfDirectXGraphicsObjectClip : IDisposable {
		void ApplyClip(DevExpress.DirectX.D2D1DeviceContext deviceContext, PdfTransformationMatrix deviceTransform, bool initializeFromBackground);
		void ResetClip(DevExpress.DirectX.D2D1DeviceContext deviceContext);
	}
}
