/*
 * After the base class applies the DEVMODE data, the same handle is also set on the printer
 * settings' default page settings.
 */
namespace DevExpress.Pdf.Drawing.Printing {
    using System;
    using System.Drawing.Printing;
    using DevExpress.Printing.Native.PrintEditor;
    
    public class PdfPrinterPreferences : PrinterPreferences {
        protected override void ApplyDevModeData(PageSettings defaultPageSettings, IntPtr devModeData) {
            base.ApplyDevModeData(defaultPageSettings, devModeData);
            defaultPageSettings.PrinterSettings.DefaultPageSettings.SetHdevmode(devModeData);
        }
    }
}
