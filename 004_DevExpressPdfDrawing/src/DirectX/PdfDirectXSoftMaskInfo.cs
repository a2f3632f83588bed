/*
 * Carries a rendered soft mask: its object list, transparency group, luminosity flag and
 * page-space bounds. Disposing it disposes each object in the list.
 */
using System;

namespace DevExpress.Pdf.Drawing.DirectX {
	public class PdfDirectXSoftMaskInfo : IDisposable {
		readonly PdfDirectXObjectList maskCommands;
		readonly PdfTransparencyGroup transparencyGroup;
		readonly bool isLuminosity;
		readonly PdfRectangle boundingBox;
		public PdfDirectXObjectList MaskCommands { get { return maskCommands; } }
		public PdfTransparencyGroup TransparencyGroup { get { return transparencyGroup; } }
		public bool IsLuminosity { get { return isLuminosity; } }
		public PdfRectangle BoundingBox { get { return boundingBox; } }
		public PdfDirectXSoftMaskInfo(PdfDirectXObjectList maskCommands, PdfTransparencyGroup transparencyGroup, bool isLuminosity, PdfRectangle boundingBox) {
			this.maskCommands = maskCommands;
			this.transparencyGroup = transparencyGroup;
			this.isLuminosity = isLuminosity;
			this.boundingBox = boundingBox;
		}
		#region IDispose
		/// <summary>
		/// Expects a non-null list. Each contained object is disposed, while the list itself is
		/// only enumerated.
		/// </summary>
		public void Dispose() {
			foreach(IPdfDirectXObject graphicsObject in maskCommands)
				graphicsObject.Dispose();
		}
		#endregion
	}
}
