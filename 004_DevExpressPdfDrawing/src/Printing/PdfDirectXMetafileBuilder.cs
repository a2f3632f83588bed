/*
 * Owns a GDI device context for a named printer, created from a DEVMODE handle, and uses it as the
 * reference device when recording drawing into an in-memory metafile. Dispose or the finalizer
 * deletes the context once.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security;

using DevExpress.Pdf.Interop;

namespace DevExpress.Pdf.Drawing.Printing {
	public class PdfDirectXMetafileBuilder : IDisposable {
		[SecuritySafeCritical]
		static IntPtr CreateDC(string printerName, IntPtr devmode) {
			return Gdi32Interop.CreateDC(null, printerName, null, devmode);
		}
		[SecuritySafeCritical]
		static void DeleteDC(IntPtr printerHdc) {
			Gdi32Interop.DeleteDC(printerHdc);
		}
		IntPtr printerHdc;
		public PdfDirectXMetafileBuilder(string printerName, HDevModeHandle hdevMode) {
			// PerformDevModeFunction hands an IntPtr to the callback, and CreateDC takes it as the
			// devmode that configures the context.
			printerHdc = hdevMode.PerformDevModeFunction(ptr => CreateDC(printerName, ptr));
		}
		~PdfDirectXMetafileBuilder() {
			Dispose(false);
		}
		protected virtual void Dispose(bool disposing) {
			// The handle is zeroed after deletion so that a later Dispose or the finalizer does
			// not delete it a second time.
			if(printerHdc != IntPtr.Zero) {
				DeleteDC(printerHdc);
				printerHdc = IntPtr.Zero;
			}
		}
		#region IDisposable Members
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
		public byte[] CreateMetafile(Action<Graphics> paintCallback, RectangleF InchOverlayRect) {
			using(MemoryStream stream = new MemoryStream()) {
				// The frame rectangle is given in inches while the Graphics draws in pixels. The
				// Graphics and Metafile are disposed before ToArray so the recording is complete
				// in the stream. A null callback yields an empty recording.
				using(Metafile metafile = new Metafile(stream, printerHdc, InchOverlayRect, MetafileFrameUnit.Inch)) {
					using(Graphics gr = Graphics.FromImage(metafile)) {
						gr.PageUnit = GraphicsUnit.Pixel;
						if(paintCallback != null) paintCallback(gr);
					}
				}
				return stream.ToArray();
			}
		}
	}
}
