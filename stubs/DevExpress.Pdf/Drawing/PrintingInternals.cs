// Stand-in for the printing internals of DevExpress.Pdf.Drawing that 004's Printing files use but
// do not hold: PdfPrinterSettings, the page calculator, the print document pages, the document
// renderers and the reflection value wrapper. They use 004's own types, so 004 compiles this
// file into itself (see its csproj). Page rendering is the engine's: the pages draw nothing, and
// the calculator does no fitting (the page fills the paper at the printing DPI).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using DevExpress.Pdf.Drawing.DirectX;
using DevExpress.Pdf.Drawing.Printing;

namespace DevExpress.Pdf {
	public class PdfPrinterSettings {
		public PdfPrinterSettings(PrinterSettings settings) {
			Settings = settings;
			CachedSettings = new PdfCachedPrinterSettings(settings);
		}
		public PrinterSettings Settings { get; }
		public PdfCachedPrinterSettings CachedSettings { get; }
		public bool PrintInGrayscale { get; set; }
		public bool EnableLegacyPrinting { get; set; }
		public int PrintingDpi { get; set; }
		/// <summary>
		/// One-based page numbers of the print range: all pages, From..To, the current page, or the
		/// selected pages (null when none are given).
		/// </summary>
		public IEnumerable<int> GetPageNumbers(int currentPageNumber, int pageCount, int[] selectedPageNumbers) {
			switch(Settings.PrintRange) {
				case PrintRange.SomePages:
					return Enumerable.Range(Settings.FromPage, Math.Max(0, Settings.ToPage - Settings.FromPage + 1));
				case PrintRange.CurrentPage:
					return new[] { currentPageNumber };
				case PrintRange.Selection:
					return selectedPageNumbers;
				default:
					return Enumerable.Range(1, pageCount);
			}
		}
	}
}
namespace DevExpress.Pdf.Drawing {
	public abstract class PdfDocumentRenderer {
		public abstract INativeDocumentPrinter CreateNativePrinter(DocumentPrinter printer, string documentName, bool showPrintStatusDialog);
	}
	/// <summary>Prints through System.Drawing's PrintDocument.</summary>
	public class PdfGDIDocumentRenderer : PdfDocumentRenderer {
		public override INativeDocumentPrinter CreateNativePrinter(DocumentPrinter printer, string documentName, bool showPrintStatusDialog) {
			return new PdfGDINativePrinter(printer, new PdfGDIPrintDocumentPageFactory(this), documentName, showPrintStatusDialog);
		}
	}
	/// <summary>Prints through Direct2D.</summary>
	public class PdfDirectXDocumentRenderer : PdfDocumentRenderer {
		readonly PdfDirectXRenderingContext context;
		public PdfDirectXDocumentRenderer(PdfDirectXRenderingContext context) { this.context = context; }
		public override INativeDocumentPrinter CreateNativePrinter(DocumentPrinter printer, string documentName, bool showPrintStatusDialog) {
			return new PdfDirectXNativePrinter(context, printer, documentName, showPrintStatusDialog);
		}
	}
}
namespace DevExpress.Pdf.Drawing.Printing {
	public class PdfPrintDocumentCalculator {
		float dpi = 100;
		public PdfPrintDocumentCalculator(PdfPrinterSettings printerSettings, PdfPage page, int rotationAngle) {
			PrinterSettings = printerSettings;
			Page = page;
			PageSettings = printerSettings.CachedSettings.DefaultPageSettings;
		}
		public PdfPrinterSettings PrinterSettings { get; }
		public PdfPage Page { get; set; }
		public PdfCachedPageSettings PageSettings { get; private set; }
		public bool RecalculateLandscape { get; set; }
		public bool IsDrawOnGraphics { get { return false; } }
		/// <summary>Page size in points.</summary>
		public SizeF PageSize { get { return new SizeF((float)Page.CropBox.Width, (float)Page.CropBox.Height); } }
		/// <summary>Paper size in hundredths of an inch.</summary>
		public Size PaperSize { get { return new Size(PageSettings.PaperSize.Width, PageSettings.PaperSize.Height); } }
		public SizeF PrintingPaperSize { get { return PaperSize; } }
		/// <summary>Print area in device pixels.</summary>
		public Rectangle Rectangle { get { return new Rectangle(0, 0, (int)(PaperSize.Width * dpi / 100), (int)(PaperSize.Height * dpi / 100)); } }
		public float PrintScale { get { return dpi / 72f; } }
		public float Scale { get { return 1; } }
		public void SetPageSettings(PageSettings pageSettings) { PageSettings = new PdfCachedPageSettings(pageSettings); }
		public void CalculatePrintingDpi(float dpi) { this.dpi = dpi; }
		public void Update() { }
		public PointF GetOffset(Rectangle rectangle) { return PointF.Empty; }
		public Point ConvertPositionToPrintGraphics(Point position) { return position; }
	}
	public abstract class PdfPrintDocumentPage : IDisposable {
		protected PdfPrintDocumentPage(PdfDocumentRenderer renderer, PdfDocumentState documentState, int pageIndex, PdfPrintDocumentCalculator calculator) {
			Calculator = calculator;
		}
		protected PdfPrintDocumentCalculator Calculator { get; }
		public virtual void DrawPage(Graphics graphics) { }
		public void Dispose() { }
	}
	public abstract class PdfTilePrintDocumentPage : PdfPrintDocumentPage {
		protected PdfTilePrintDocumentPage(PdfDocumentRenderer renderer, PdfDocumentState documentState, int pageIndex, PdfPrintDocumentCalculator calculator, int divisionCount)
			: base(renderer, documentState, pageIndex, calculator) { }
		protected abstract void DrawTile(Graphics graphics, Bitmap pagePart, Rectangle rect);
	}
	public class PdfGrayscaleTilePrintDocumentPage : PdfTilePrintDocumentPage {
		public PdfGrayscaleTilePrintDocumentPage(PdfDocumentRenderer renderer, PdfDocumentState documentState, int pageIndex, PdfPrintDocumentCalculator calculator, int divisionCount)
			: base(renderer, documentState, pageIndex, calculator, divisionCount) { }
		protected override void DrawTile(Graphics graphics, Bitmap pagePart, Rectangle rect) { }
	}
	public class PdfBufferedPrintDocumentPage : PdfPrintDocumentPage {
		public PdfBufferedPrintDocumentPage(PdfDocumentRenderer renderer, PdfDocumentState documentState, int pageIndex, PdfPrintDocumentCalculator calculator)
			: base(renderer, documentState, pageIndex, calculator) { }
	}
	public class PdfNativePrintDocumentPage : PdfPrintDocumentPage {
		public PdfNativePrintDocumentPage(PdfDocumentRenderer renderer, PdfDocumentState documentState, int pageIndex, PdfPrintDocumentCalculator calculator)
			: base(renderer, documentState, pageIndex, calculator) { }
	}
	/// <summary>
	/// A value kept in a private field of a settings object: the field's value when it holds one,
	/// otherwise (field missing, null, or equal to the given empty value) the getter's. Writes go
	/// through the setter. IsChanged tells whether the field changed since the last Refresh.
	/// </summary>
	public class PdfReflectionValueWrapper<T> : IPdfValueWrapper<T> {
		public static IPdfValueWrapper<T> Create(object target, string fieldName, Func<T> getValue, Action<T> setValue) {
			return new PdfReflectionValueWrapper<T>(target, fieldName, false, default(T), getValue, setValue);
		}
		public static IPdfValueWrapper<T> Create(object target, string fieldName, T emptyValue, Func<T> getValue, Action<T> setValue) {
			return new PdfReflectionValueWrapper<T>(target, fieldName, true, emptyValue, getValue, setValue);
		}
		readonly object target;
		readonly FieldInfo fieldInfo;
		readonly bool hasEmptyValue;
		readonly T emptyValue;
		readonly Func<T> getValue;
		readonly Action<T> setValue;
		object lastFieldValue;
		PdfReflectionValueWrapper(object target, string fieldName, bool hasEmptyValue, T emptyValue, Func<T> getValue, Action<T> setValue) {
			this.target = target;
			fieldInfo = target.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic);
			this.hasEmptyValue = hasEmptyValue;
			this.emptyValue = emptyValue;
			this.getValue = getValue;
			this.setValue = setValue;
			Refresh();
		}
		object FieldValue { get { return fieldInfo == null ? null : fieldInfo.GetValue(target); } }
		public T Value {
			get {
				object value = FieldValue;
				if(value is T && !(hasEmptyValue && Equals(value, emptyValue)))
					return (T)value;
				return getValue();
			}
			set { setValue(value); }
		}
		public bool IsChanged { get { return !Equals(FieldValue, lastFieldValue); } }
		public void Refresh() { lastFieldValue = FieldValue; }
	}
}
