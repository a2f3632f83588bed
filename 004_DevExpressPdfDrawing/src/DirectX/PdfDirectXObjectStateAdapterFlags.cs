/*
 * Bit flags for adapting object state.
 */
using System;
using System.Drawing.Drawing2D;
using DevExpress.Pdf.Drawing.DirectX.Extensions;
using DevExpress.Pdf.Native;
using DevExpress.DirectX;
namespace DevExpress.Pdf.Drawing.DirectX {
	/// <summary>
	/// UseStrokeBrush is 9, binary 1001, so setting it also sets the IgnoreAlpha bit.
	/// </summary>
	[Flags]
	public enum PdfDirectXObjectStateAdapterFlags { None = 0, IgnoreAlpha = 1, IgnoreSoftMask = 2, CopyClipBackground = 4, UseStrokeBrush = 9, UseSoftMask = 16 }
}
