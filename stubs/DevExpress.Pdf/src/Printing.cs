// Stand-ins for the DevExpress printing and localization helpers that 004 calls:
// DevExpress.XtraPrinting.GraphicsDpi, DevExpress.Printing.Native.PrintEditor.PrinterPreferences
// (the print dialog's printer preferences) and DevExpress.Pdf.Localization.PdfCoreLocalizer.
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting {
	public static class GraphicsDpi {
		public static float GetGraphicsDpi(Graphics graphics) { return graphics.DpiX; }
	}
}
namespace DevExpress.Printing.Native.PrintEditor {
	/// <summary>Applies the DEVMODE chosen in the printer preferences dialog to page settings.</summary>
	public class PrinterPreferences {
		protected virtual void ApplyDevModeData(PageSettings defaultPageSettings, IntPtr devModeData) {
			defaultPageSettings.SetHdevmode(devModeData);
		}
	}
}
namespace DevExpress.Pdf.Localization {
	public enum PdfCoreStringId { NamesCommonUntitledDocument }
	/// <summary>Holds no string resources: a string is its own key.</summary>
	public static class PdfCoreLocalizer {
		public static string GetString(PdfCoreStringId id) { return id.ToString(); }
	}
}
