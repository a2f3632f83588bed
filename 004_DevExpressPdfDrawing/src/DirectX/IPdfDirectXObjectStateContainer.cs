/*
 * Two contracts. One supplies an object's graphics state, clip, soft mask and color brushes. The
 * other builds soft-mask info from a soft-mask info container.
 */
using System.Drawing.Drawing2D;
using DevExpress.Pdf.Native;
using DevExpress.DirectX;
namespace DevExpress.Pdf.Drawing.DirectX {
	public interface IPdfDirectXObjectStateContainer {
		PdfGraphicsState GraphicsState { get; }
		IPdfDirectXGraphicsObjectClip GetClip(bool copyBackground);
		PdfDirectXSoftMaskInfo GetSoftMask();
		IPdfDirectXBrush CreateBrush(PdfColor color, double alpha);
	}
	public interface IPdfDirectXSoftMaskBuilder {
		PdfDirectXSoftMaskInfo CreateSoftMaskInfo(PdfDirectXSoftMaskInfoContainer builder);
	}
}
