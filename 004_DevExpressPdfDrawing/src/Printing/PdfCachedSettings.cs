/*
 * Wraps System.Drawing PageSettings and PrinterSettings so that values such as paper size,
 * landscape, copies and printer name are read from a shared PdfPrinterSettingsCache rather than
 * from the native objects. Each wrapped value is an IPdfValueWrapper built by reflection over a
 * named field of the native object, with getter and setter lambdas that go to the cache.
 * PdfCachedPrinterSettings creates one cache and passes it to its DefaultPageSettings, so changes
 * made through either object land in the same cache. Setters that change a value flag the cache
 * for a page-settings re-read and refresh the wrappers.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.Pdf.Drawing.Printing {
	public class PdfCachedPageSettings {
		readonly PageSettings settings;
		readonly IPdfValueWrapper<PrinterResolution> printerResolution;		
		readonly IPdfValueWrapper<bool> landscape;
		readonly IPdfValueWrapper<PaperSource> paperSource;
		readonly IPdfValueWrapper<PaperSize> paperSize;
		readonly PdfPrinterSettingsCache info;
		/// <summary>
		/// The PrinterSettings seen at the last refresh. RefreshIfChanged compares it with Equals
		/// to notice when the page settings report a different PrinterSettings.
		/// </summary>
		PrinterSettings prevoiusPrinterSettings;
		public PageSettings NativeSettings { get { return settings; } }
		public float HardMarginX { get { return info.HardMarginX; } }
		public float HardMarginY { get { return info.HardMarginY; } }
		public RectangleF PrintableArea { get { return info.PrintableArea; } }
		public PaperSize PaperSize { get { return paperSize.Value; } }
		public PrinterResolution PrinterResolution {
			get { return printerResolution.Value; }
			set {
				// Assigning an equal value does nothing, so no cache re-read happens. A different
				// value goes through the wrapper and then triggers Refresh; PaperSource and
				// Landscape follow the same rule.
				if(printerResolution.Value != value) {
					printerResolution.Value = value;
					Refresh();
				}
			}
		}
		public PaperSource PaperSource {
			get { return paperSource.Value; }
			set {
				if(paperSource.Value != value) {
					paperSource.Value = value;
					Refresh();
				}
			}
		}
		public bool Landscape {
			get { return landscape.Value; }
			set {
				if(landscape.Value != value) {
					landscape.Value = value;
					Refresh();
				}
			}
		}
		public PdfCachedPageSettings(PageSettings settings) : this(settings, new PdfPrinterSettingsCache(settings)) { }
		/// <summary>
		/// Taking the cache as an argument lets PdfCachedPrinterSettings share one cache between
		/// printer-level and page-level values. The one-argument overload builds a private cache
		/// instead.
		/// </summary>
		public PdfCachedPageSettings(PageSettings settings, PdfPrinterSettingsCache info) {
			this.settings = settings;
			this.info = info;
			prevoiusPrinterSettings = settings.PrinterSettings;
			printerResolution = PdfReflectionValueWrapper<PrinterResolution>.Create(settings,
				"printerResolution", () => info.PrinterResolution, value => info.PrinterResolution = value);
			paperSource = PdfReflectionValueWrapper<PaperSource>.Create(settings, "paperSource",
				() => info.PaperSource, value => info.PaperSource = value);
			landscape = PdfReflectionValueWrapper<bool>.Create(settings, "landscape",
				() => info.Landscape, value => info.Landscape = value);
			paperSize = PdfReflectionValueWrapper<PaperSize>.Create(settings, "paperSize",
				() => info.PaperSize, value => info.PaperSize = value);
		}
		/// <summary>
		/// With refreshInfo false only the four wrappers are refreshed, for callers that have
		/// already flagged the cache themselves.
		/// </summary>
		public void Refresh(bool refreshInfo) {
			if(refreshInfo)
				info.Refresh(PdfPrinterSettingsCacheRefreshFlags.PageSettings);
			landscape.Refresh();
			paperSource.Refresh();
			printerResolution.Refresh();
			paperSize.Refresh();
		}
		public void RefreshIfChanged() {
			// Catches changes made directly to the native PageSettings, such as those from a
			// QueryPageSettings handler, as well as a swapped PrinterSettings. Nothing happens
			// when all of them are unchanged.
			if(printerResolution.IsChanged || paperSource.IsChanged || landscape.IsChanged || paperSize.IsChanged || 
				!prevoiusPrinterSettings.Equals(settings.PrinterSettings)) {
				prevoiusPrinterSettings = settings.PrinterSettings;
				Refresh();
			}
		}
		void Refresh() {
			Refresh(true);
		}
	}
	public class PdfCachedPrinterSettings {
		readonly PrinterSettings settings;
		readonly PdfCachedPageSettings pageSettings;
		readonly IPdfValueWrapper<short> copies;
		readonly IPdfValueWrapper<bool> collate;
		readonly IPdfValueWrapper<string> printerName;
		readonly PdfPrinterSettingsCache info;
		public PrinterSettings.PrinterResolutionCollection PrinterResolutions { get { return info.PrinterResolutions; } }
		public PdfCachedPageSettings DefaultPageSettings { get { return pageSettings; } }
		public int MaximumCopies { get { return info.MaximumCopies; } }
		public PrinterSettings NativeSettings { get { return settings; } }
		public bool IsValid { get { return info.IsValid; } }
		public PrinterSettings.PaperSourceCollection PaperSources { get { return info.PaperSources; } }
		public bool SupportCollate { get { return info.SupportCollate; } }
		public PrintRange PrintRange {
			get { return settings.PrintRange; }
			set { settings.PrintRange = value; }
		}
		public int FromPage {
			get { return settings.FromPage; }
			set { settings.FromPage = value; }
		}
		public int ToPage {
			get { return settings.ToPage; }
			set { settings.ToPage = value; }
		}
		public short Copies {
			get { return copies.Value; }
			set { copies.Value = value; }
		}
		public bool Collate {
			get { return collate.Value; }
			set { collate.Value = value; }
		}
		public bool PrintToFile {
			get { return settings.PrintToFile; }
			set { settings.PrintToFile = value; }
		}
		public string PrintFileName {
			get { return settings.PrintFileName; }
			set { settings.PrintFileName = value; }
		}
		public string PrinterName {
			get { return printerName.Value; }
			set {
				// The change test runs before the assignment because afterwards the wrapper
				// already holds the new value.
				bool valueChanged = printerName.Value != value;
				printerName.Value = value;
				if(valueChanged) {
					// A new printer invalidates everything: the cache is flagged with All, then
					// the copies and collate wrappers and the page settings are refreshed. The
					// page settings use refreshInfo false since the cache is already flagged.
					info.Refresh(PdfPrinterSettingsCacheRefreshFlags.All);
					copies.Refresh();
					collate.Refresh();
					pageSettings.Refresh(false);
				}
			}
		}
		public PdfCachedPrinterSettings(PrinterSettings settings) {
			this.settings = settings;
			// The same cache instance goes to the page settings wrapper, so printer values and
			// page values stay in step.
			info = new PdfPrinterSettingsCache(settings.DefaultPageSettings);
			pageSettings = new PdfCachedPageSettings(settings.DefaultPageSettings, info);
			printerName = PdfReflectionValueWrapper<string>.Create(settings, "printerName", 
				() => info.PrinterName, value => info.PrinterName = value);
			copies = PdfReflectionValueWrapper<short>.Create(settings, "copies", (short)-1,
				() => info.Copies, value => info.Copies = value);
			collate = PdfReflectionValueWrapper<bool>.Create(settings, "collate", 
				() => info.Collate, value => info.Collate = value);
		}
	}
}
