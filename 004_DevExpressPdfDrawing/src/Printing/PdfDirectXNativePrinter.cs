/*
 * Prints a DocumentPrinter's pages through Direct2D: it opens a print job target for the chosen
 * printer, creates a D2D print control from the shared rendering context, and has DocumentPrinter
 * render each page through a PdfDirectXPagePrinter. An optional Windows Forms status dialog is
 * driven by calling a PrintController's start and end methods by hand around the job and around
 * each page. Any of those calls can cancel. A cancelled or failed job is cancelled at the target,
 * and a completed job is closed through the print control.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;

using DevExpress.DirectX;
using DevExpress.Pdf.Interop;
using DevExpress.XtraPrinting;

namespace DevExpress.Pdf.Drawing.Printing {
	public class PdfDirectXNativePrinter : INativeDocumentPrinter, IDisposable {
		/// <summary>
		/// Does nothing and returns no Graphics. It exists only as the inner controller that the
		/// status dialog controller wraps, since real output goes through Direct2D.
		/// </summary>
		class StubPrintController : PrintController {
			public override bool IsPreview => false;
			public override void OnEndPage(PrintDocument document, PrintPageEventArgs e) {
			}
			public override System.Drawing.Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e) {
				return null;
			}
			public override void OnStartPrint(PrintDocument document, PrintEventArgs e) {
			}
			public override void OnEndPrint(PrintDocument document, PrintEventArgs e) {
			}
		}
		const int D2DERR_RECREATE_TARGET = unchecked((int)0x8899000C);
		readonly DocumentPrinter printer;
		readonly PrintController printController;
		readonly PdfDirectXRenderingContext context;
		readonly string documentName;
		readonly PrintDocument stubPrintDocument;
		public PdfDirectXNativePrinter(PdfDirectXRenderingContext context, DocumentPrinter printer, string documentName, bool showPrintStatusDialog) {
			this.context = context;
			this.printer = printer;
			this.documentName = documentName;
			if(showPrintStatusDialog) {
				try {
					Type controllerType = Type.GetType("System.Windows.Forms.PrintControllerWithStatusDialog, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
					// The dialog controller type is loaded by name and built through its
					// constructor with reflection. Any failure leaves printController null, which
					// turns every dialog call into a no-op that returns false.
					printController = (PrintController)Activator.CreateInstance(controllerType, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { new StubPrintController() }, null);
					// Passed to each controller call, carrying the document name for the dialog.
					stubPrintDocument = new PrintDocument { DocumentName = documentName };
				}
				catch {
					printController = null;
				}
			}
		}
		#region INativeDocumentPrinter Members
		public void Print() {
			if(printController != null) {
				PrintEventArgs beginArgs = new PrintEventArgs();
				printController.OnStartPrint(stubPrintDocument, beginArgs);
				// A cancel from the dialog at this point ends the job before any target is opened.
				if(beginArgs.Cancel) return;
			}
			PdfPrintDocumentCalculator calculator = printer.Calculator;
			PdfCachedPrinterSettings printerSettings = printer.PrinterSettings.CachedSettings;
			string printerName = printerSettings.PrinterName;
			// A clone, so per-page changes made by QueryPageSettings happen on a copy rather than
			// on the default page settings.
			PageSettings pageSettings = (PageSettings)printerSettings.DefaultPageSettings.NativeSettings.Clone();
			string printFileName = printerSettings.PrintToFile ? printerSettings.PrintFileName : null;
			// With PrintToFile and a non-empty file name the job is written to that file stream;
			// otherwise the stream is null. The job-scope print ticket comes from the devmode of
			// the cloned settings, and these usings are disposed in reverse order after the job.
			using(NativeStream fileStream = string.IsNullOrEmpty(printFileName) ? null : NativeStream.CreateFileStream(printFileName))
			using(HDevModeHandle devModeHandle = new HDevModeHandle(printerSettings.NativeSettings.GetHdevmode(pageSettings)))
			using(PrintDocumentPackageTargetFactory targetFactory = PrintDocumentPackageTargetFactory.Create())
			using(PTProvider ptProvider = PTProvider.Create(printerName))
			using(NativeStream printTicketStream = ptProvider.ConvertDevModeToPrintTicket(devModeHandle, EPrintTicketScope.kPTJobScope))
			using(PrintDocumentPackageTarget printTarget = targetFactory.CreateDocumentPackageTargetForPrintJob(printerName, documentName, fileStream, printTicketStream)) {
				try {
					var printControlProperties = new D2D1_PRINT_CONTROL_PROPERTIES(
						fontSubset: D2D1_PRINT_FONT_SUBSET_MODE.D2D1_PRINT_FONT_SUBSET_MODE_DEFAULT,
						rasterDPI: printer.PrinterSettings.PrintingDpi,
						colorSpace: D2D1_COLOR_SPACE.D2D1_COLOR_SPACE_SRGB
					);
					using(D2D1PrintControl printControl = context.CreatePrintControl(printTarget, printControlProperties)) {
						bool canceled = false;
						using(PdfDirectXMetafileBuilder metafileBuilder = new PdfDirectXMetafileBuilder(printerSettings.PrinterName, devModeHandle))
							while(true) {
								// Per page, settings are queried first, where false means a
								// handler cancelled, and then the dialog's StartPage runs. A
								// cancel from either stops the loop.
								if(!printer.QueryPageSettings(pageSettings) || StartPage()) {
									canceled = true;
									break;
								}
								System.Drawing.Printing.PageSettings nativeCalculatorPageSettings = calculator.PageSettings.NativeSettings;
								calculator.CalculatePrintingDpi(96);
								// Each page gets its own print ticket built from the calculator's
								// current page settings, so orientation or paper changes from the
								// query step reach the printer.
								using(HDevModeHandle calculatorDevModeHandle = new HDevModeHandle(printerSettings.NativeSettings.GetHdevmode(nativeCalculatorPageSettings)))
								using(NativeStream calculatorPrintTicketStream = ptProvider.ConvertDevModeToPrintTicket(calculatorDevModeHandle, EPrintTicketScope.kPTJobScope)) {
									var result = printer.PrintPage(new PdfDirectXPagePrinter(printer, calculatorPrintTicketStream, printControl, context, metafileBuilder));
									// HasMorePages false ends the loop normally; DocumentPrinter
									// forces it to false on the last list entry.
									if(result.Canceled || EndPage()) { canceled = true; break; }
									if(!result.HasMorePages)
										break;
								}
							}
						// EndPrint is evaluated first so the dialog is always ended. The target is
						// cancelled on any cancel; otherwise Close finishes the document.
						if(EndPrint() || canceled) printTarget.Cancel();
						else printControl.Close();
					}
				} catch(Exception e) {
					COMException comExc = e as COMException;
					// On D2DERR_RECREATE_TARGET the shared context is reinitialized before the
					// exception propagates to the caller.
					if(comExc != null && comExc.ErrorCode == D2DERR_RECREATE_TARGET)
						context.Reinitialize();
					EndPrint();
					try {
						// Errors from Cancel are swallowed so that the original exception is the
						// one rethrown.
						printTarget.Cancel();
					} catch { }
					throw;
				}
			}
		}
		/// <summary>
		/// Only forwards to the dialog controller's end-print; without a dialog controller it has
		/// no effect.
		/// </summary>
		public void StopPrinting() {
			EndPrint();
		}
		#endregion
		#region IDisposable Members
		public void Dispose() {
			if(stubPrintDocument != null)
				stubPrintDocument.Dispose();
		}
		#endregion
		/// <summary>
		/// EndPrint, EndPage and StartPage each pass fresh event args to the controller and return
		/// its Cancel flag, or false when there is no dialog controller.
		/// </summary>
		bool EndPrint() {
			if(printController != null) {
				PrintEventArgs endEventArgs = new PrintEventArgs();
				printController.OnEndPrint(stubPrintDocument, endEventArgs);
				return endEventArgs.Cancel;
			}
			return false;
		}
		bool EndPage() {
			if(printController != null) {
				PrintPageEventArgs endPageEventArgs = new PrintPageEventArgs(null, System.Drawing.Rectangle.Empty, System.Drawing.Rectangle.Empty, null);
				printController.OnEndPage(stubPrintDocument, endPageEventArgs);
				return endPageEventArgs.Cancel;
			}
			return false;
		}
		bool StartPage() {
			if(printController != null) {
				PrintPageEventArgs startPageEventArgs = new PrintPageEventArgs(null, System.Drawing.Rectangle.Empty, System.Drawing.Rectangle.Empty, null);
				printController.OnStartPage(stubPrintDocument, startPageEventArgs);
				return startPageEventArgs.Cancel;
			}
			return false;
		}
	}
}
