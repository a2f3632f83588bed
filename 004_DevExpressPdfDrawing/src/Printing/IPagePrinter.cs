/*
 * Contracts for printing a page, a changeable value wrapper, and cache-refresh flags.
 */
using System;
using System.Drawing.Printing;
using DevExpress.Pdf.Native;
namespace DevExpress.Pdf.Drawing.Printing {
	public interface IPagePrinter {
		PrintPageResult PrintPage(bool hasMorePages);
	}
	public interface IPdfValueWrapper<T> {
		T Value { get; set; }
		bool IsChanged { get; }
		void Refresh();
	}
	/// <summary>
	/// All is 3, which combines the PageSettings and PrinterSettings bits.
	/// </summary>
	[Flags]
	public enum PdfPrinterSettingsCacheRefreshFlags {
		None = 0,
		PageSettings = 1,
		PrinterSettings = 2,
		All = PageSettings | PrinterSettings
	}
}
