/*
 * Turns a caller-supplied DevExpress XtraReport into a sheet of borrower or media labels.
 * GenerateLabelFromTemplate is the entry point: it publishes the data source into the report, sets
 * a custom page size and margins from a ReportLabelInfo, and adds one detail band holding a
 * fixed-size panel. It then stacks one control per entry of LeiherFelder or MedienFelder inside
 * that panel, and can finally rotate the layout through ReportFlipHelper. The field lists,
 * spacing, flip and AllowWordWrap properties are read during generation, so they must be set
 * before it runs. Four fonts are shared by every generated control and are released in Dispose
 * together with the data source.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace VeldaLin.ReportBase.Etiketten
{
	/// <summary>
	/// Holds the layout settings for one label run and builds the report controls for it.
	/// </summary>
	public class Etiketten : IDisposable
	{
		/// <summary>
		/// The caller's report, changed in place: margins, page size, bands and formatting rules
		/// are all written to this object.
		/// </summary>
		private XtraReport report;
		private EtikettenTyp typ;
		/// <summary>
		/// Stays null unless the constructor gets a source, but GenerateLabelFromTemplate calls it
		/// with no null check, so a label run needs one.
		/// </summary>
		private ReportDataSource _dataSource;
		/// <summary>
		/// X coordinate given to text and image controls; barcodes and lines ignore Location.X and
		/// center themselves instead.
		/// </summary>
		private float offsetLeftPos;
		/// <summary>
		/// Shared by all generated controls and disposed in Dispose.
		/// </summary>
		Font boldFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
		Font smallFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
		Font normalFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
		Font tinyFont = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);
		public Margins Margins { get; set; }
		/// <summary>
		/// List order is the top-to-bottom order on the label; a repeated entry produces a repeated
		/// control and takes its share of height again.
		/// </summary>
		public List<EtikettenFelderLeiher> LeiherFelder { get; set; }
		public List<EtikettenFelderMedien> MedienFelder { get; set; }

		/// <summary>
		/// Inset applied on both sides, so the panel loses twice this width.
		/// </summary>
		public double AdditionalSpaceLeftRightInMM { get; set; }
		public double AdditionalSpaceTopBottomMM { get; set; }
		/// <summary>
		/// Applied after all fields exist; when both flip flags are true, both rotations run, this
		/// one first.
		/// </summary>
		public bool FlipLabelAndText { get; set; }
		public bool FlipTextOnly { get; set; }

		/// <summary>
		/// Turns off the report's print-margins warning and creates empty field lists; the report
		/// unit is not touched until generation.
		/// </summary>
		public Etiketten(DevExpress.XtraReports.UI.XtraReport SourceReport, EtikettenTyp Typ, ReportDataSource dataSource = null)
		{
			report = SourceReport;
			report.ShowPrintMarginsWarning = false;
			if (dataSource != null) {
				_dataSource = dataSource;
			}
			typ = Typ;
			LeiherFelder = new List<EtikettenFelderLeiher>();
			MedienFelder = new List<EtikettenFelderMedien>();
		}

		/// <summary>
		/// Converts millimetres to hundredths of an inch whatever the report unit is; e.g. 3 mm
		/// gives 11.81.
		/// </summary>
		private float MillisTo100tsInches(double Millimeter)
		{
			return (float)(100.0 * Millimeter * 0.039370078593492512);
		}

        /// <summary>
        /// Result depends on report.ReportUnit. Any unit other than the two handled yields 0, which
        /// would collapse every size, so GenerateLabelFromTemplate sets HundredthsOfAnInch before
        /// calling it; e.g. 25.4 mm gives 100.
        /// </summary>
        private float MillimeterToTargetUnit(double Millimeter)
		{
			switch (report.ReportUnit) {
				case ReportUnit.HundredthsOfAnInch:
					return (float)(100.0 * Millimeter * 0.039370078593492512);
				case ReportUnit.TenthsOfAMillimeter:
					return (float)(10.0 * Millimeter);
				default:
					return 0;
			}
		}

        /// <summary>
        /// Builds the complete label layout in one pass; run it once per report, because each call
        /// adds another detail band.
        /// </summary>
        public void GenerateLabelFromTemplate(ReportLabelInfo labelInfo, bool ShowPanelBorder = false, bool rotate90Degree = false)
		{
			// Data is published before DataMember and the bindings below refer to the "books" and
			// "leiher" members.
			_dataSource.PublishDataToXtraReport(report, "");
			// Must come before any MillimeterToTargetUnit call, so every size below is in
			// hundredths of an inch.
			report.ReportUnit = ReportUnit.HundredthsOfAnInch;
            //If we need any aditional space on the edges, we tweak the margins here.
            report.Margins.Bottom = (int)MillisTo100tsInches(labelInfo.BorderTop);
			// Top and bottom both come from BorderTop, and left and right from BorderLeft, so the
			// margins are symmetric; the int cast drops the fraction, e.g. 3 mm becomes 11.
			report.Margins.Top = (int)MillisTo100tsInches(labelInfo.BorderTop);
			report.Margins.Left = (int)MillisTo100tsInches(labelInfo.BorderLeft);
			report.Margins.Right = (int)MillisTo100tsInches(labelInfo.BorderLeft);

			report.PaperKind = PaperKind.Custom;
			// The size is multiplied by 10 before the millimetre conversion; e.g. PaperWidth 21.0
			// becomes 210 mm, then 826.77, rounded to 827.
			report.PageWidth = (int)Math.Round(MillimeterToTargetUnit(labelInfo.PaperWidth * 10.0)); 
			report.PageHeight = (int)Math.Round(MillimeterToTargetUnit(labelInfo.PaperHeight * 10.0)); 
			report.Font = normalFont;
			// The bindings in the field generators use these same prefixes ("books.bid",
			// "leiher.lid").
			report.DataMember = ((typ == EtikettenTyp.Medien) ? "books" : "leiher");

			ReportFlipHelper helper = new ReportFlipHelper();

			DetailBand detailBand = new DetailBand();
			detailBand.Name = ((typ == EtikettenTyp.Medien) ? "Mediendaten" : "Leiherdaten");

			// Only a multi-column sheet sets the column width, spacing and band height; with one
			// column the band keeps its default height.
			if (labelInfo.ColsPerRow > 1) {
				//This is setting up the component to be in columns.
				detailBand.MultiColumn.Mode = MultiColumnMode.UseColumnWidth;
				detailBand.MultiColumn.Layout = ColumnLayout.AcrossThenDown;
				if (!rotate90Degree) {
					//Set the band height and width, then calculate per-column and spacing property.
					detailBand.MultiColumn.ColumnWidth = MillimeterToTargetUnit(labelInfo.LabelWidth); 
					detailBand.MultiColumn.ColumnSpacing = MillimeterToTargetUnit(labelInfo.TotalWidth) - MillimeterToTargetUnit(labelInfo.LabelWidth);
					detailBand.HeightF = MillimeterToTargetUnit(labelInfo.TotalHeight) - 0;
				} else {
					// When rotated, height and width swap roles: columns are as wide as the label
					// is high and rows are as tall as its total width.
					detailBand.MultiColumn.ColumnWidth = MillimeterToTargetUnit(labelInfo.LabelHeight);
					detailBand.MultiColumn.ColumnSpacing = MillimeterToTargetUnit(labelInfo.TotalHeight) - MillimeterToTargetUnit(labelInfo.LabelHeight);
					detailBand.HeightF = MillimeterToTargetUnit(labelInfo.TotalWidth) - 0;
				}
			}
			report.Bands.Add(detailBand);

			// Caps the band at one page so a label pitch larger than the paper still fits on a
			// page.
			if (detailBand.HeightF > report.PageHeight) {
				detailBand.HeightF = report.PageHeight;
			}

			XRPanel labelPanel = new XRPanel();
			labelPanel.Name = "Etikettenbereich";
			labelPanel.Borders = (ShowPanelBorder) ? DevExpress.XtraPrinting.BorderSide.All : DevExpress.XtraPrinting.BorderSide.None;
			// Example: LabelWidth 70 and a 2 mm inset give LeftF 7.87 and a width of 66 mm, i.e.
			// 259.84.
			labelPanel.LeftF = MillimeterToTargetUnit(AdditionalSpaceLeftRightInMM);
			labelPanel.TopF = MillimeterToTargetUnit(AdditionalSpaceTopBottomMM);
			labelPanel.WidthF = MillimeterToTargetUnit(labelInfo.LabelWidth - AdditionalSpaceLeftRightInMM * 2.0);
			labelPanel.HeightF = MillimeterToTargetUnit(labelInfo.LabelHeight - AdditionalSpaceTopBottomMM * 2.0);
			
			// When the panel runs past the page edge, its width is cut to the page width minus the
			// left offset on both sides, keeping it centered.
			if (labelPanel.WidthF + labelPanel.LeftF > report.PageWidth) {
				//Korrektur ist überschrtitn
				labelPanel.WidthF = report.PageWidth - labelPanel.LeftF * 2;
			}
			if (labelPanel.HeightF + labelPanel.TopF > report.PageHeight) {
				//Korrektur ist überschrtitn
				labelPanel.HeightF = report.PageHeight - labelPanel.TopF * 2;
			}

			// A fixed panel size keeps the row positions computed by the field generators valid.
			labelPanel.CanGrow = false;
			labelPanel.CanShrink = false;
			detailBand.Controls.Add(labelPanel);

			// Only the list matching the label type is used; the other list is ignored.
			if (typ == EtikettenTyp.Medien) {
				GenerateMedienFields(labelPanel, labelInfo);
			} else {
				GenerateLeiherFields(labelPanel);
			}

			// Rotation runs last because the helper works on the finished report with all its
			// controls.
			if (FlipLabelAndText) {
				helper.FlipReport90Degrees(report);
			}

			if (FlipTextOnly) {
				helper.FlipLabels90Degrees(report);
			}
		}

		private void GenerateLeiherFields(XRPanel panelLabel)
		{
			float currentTop = 0;
			int feldCount = LeiherFelder.Count(feld => feld != EtikettenFelderLeiher.BenutzerBarcode 
						&& feld != EtikettenFelderLeiher.StandardBarcode 
						&& feld != EtikettenFelderLeiher.LeiherNameVorname 
						&& feld != EtikettenFelderLeiher.LeiherVornameName
						&& feld != EtikettenFelderLeiher.HorizontalLine
						&& feld != EtikettenFelderLeiher.LeiherBild
						&& feld != EtikettenFelderLeiher.LeiherAdresse);
			int feldCountSpecial = LeiherFelder.Count(feld => feld == EtikettenFelderLeiher.BenutzerBarcode 
						|| feld == EtikettenFelderLeiher.StandardBarcode 
						|| feld == EtikettenFelderLeiher.LeiherNameVorname 
						|| feld == EtikettenFelderLeiher.LeiherVornameName
						|| feld == EtikettenFelderLeiher.LeiherAdresse);
			int feldCountLines = LeiherFelder.Count(feld => feld == EtikettenFelderLeiher.HorizontalLine);
			int feldCountBig = LeiherFelder.Count(feld => feld == EtikettenFelderLeiher.LeiherBild
						|| feld == EtikettenFelderLeiher.LeiherAdresse);
			// If the list is empty the float division by zero gives infinity rather than an
			// exception, and the loop below adds no controls.
			float textheight = (panelLabel.HeightF - 0.5f) / (feldCount + feldCountSpecial * 2 + feldCountLines * 0.5f + feldCountBig * 3);
			float bigheight = textheight * 2;
			float lineheight = textheight * 0.5f;
			float addressheight = textheight * 3;
			// Each generator returns the height it used, and currentTop adds it up, so controls
			// are stacked with no gaps and no overlap.
			foreach (EtikettenFelderLeiher FeldLeiher in LeiherFelder) {
				if (FeldLeiher == EtikettenFelderLeiher.Bibliotheksname) {
					currentTop += GenerateTextBoxForString("[Parameters.Bibliotheksname]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, smallFont, "labelBibliotheksName");
				}
				if (FeldLeiher == EtikettenFelderLeiher.LeiherNameVorname) {
					currentTop += GenerateTextBoxForString("[Leiher.Name] [Leiher.Vorname]", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, boldFont, "labelNameVorname");
				}
				if (FeldLeiher == EtikettenFelderLeiher.LeiherAdresse) {
					// Street and city are separated by Environment.NewLine; the last argument
					// makes the label multiline so both lines show.
					currentTop += GenerateTextBoxForString("[Leiher.Straße]" + Environment.NewLine + "[Leiher.PLZ] [Leiher.Ort]", new SizeF(panelLabel.WidthF, addressheight), new PointF(offsetLeftPos, currentTop), panelLabel, smallFont, "labelLeiherAdresse", true);
				}
				if (FeldLeiher == EtikettenFelderLeiher.LeiherVornameName) {
					currentTop += GenerateTextBoxForString("[Leiher.Vorname] [Leiher.Name]", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, boldFont, "labelVornameName");
				}
				if (FeldLeiher == EtikettenFelderLeiher.LeiherKlasse) {
					currentTop += GenerateTextBoxForString("[Leiher.Klasse]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelKlasse");
				}
				if (FeldLeiher == EtikettenFelderLeiher.LeiherZutritt) {
					// The entry date is shown with the dd.MM.yyyy format inside the expression.
					currentTop += GenerateTextBoxForString("[Leiher.Eintrittsdatum!dd.MM.yyyy]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelKlasse");
				}
				if (FeldLeiher == EtikettenFelderLeiher.StandardBarcode) {
					// The borrower id is formatted with five zero-padded digits, e.g. 42 becomes
					// "L00042"; longer ids are not cut, so 123456 gives "L123456".
					currentTop += GenerateBarcodeForBinding("leiher.lid", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "L{0:00000}", "barcodeStandard");
				}
				if (FeldLeiher == EtikettenFelderLeiher.BenutzerBarcode) {
					currentTop += GenerateBarcodeForBinding("leiher.lbarcode", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "{0}", "barcodeBenutzer");
				}
				if (FeldLeiher == EtikettenFelderLeiher.Bibliotheksadresse) {
					currentTop += GenerateTextBoxForString("[Parameters.Bibliotheksadresse]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, tinyFont, "labelBibliotheksAdresse");
				}
				if (FeldLeiher == EtikettenFelderLeiher.HorizontalLine) {
					currentTop += GenerateHorizontalLine(new SizeF(panelLabel.WidthF, lineheight), new PointF(offsetLeftPos, currentTop), panelLabel, "horizontalLine");
				}
				if (FeldLeiher == EtikettenFelderLeiher.LeiherBild) {
					// The picture uses the 3-unit height, and its zoom mode scales the image to
					// fit that box.
					XRPictureBox imgLeiherBox = GenerateImageBoxForDataBinding("leiher.LeiherBilddatei", new SizeF(panelLabel.WidthF, addressheight), new PointF(offsetLeftPos, currentTop), panelLabel, "imageBoxLeiher");
					imgLeiherBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
					currentTop += imgLeiherBox.HeightF;
				}
			}
		}

		public bool FlipReportForOtherFormat { get; set; }

		private void GenerateMedienFields(XRPanel panelLabel, ReportLabelInfo labelInfo)
		{
			float currentTop = 0;
			int feldCount = MedienFelder.Count(feld => feld != EtikettenFelderMedien.BenutzerBarcode 
						&& feld != EtikettenFelderMedien.StandardBarcode
						&& feld != EtikettenFelderMedien.SignaturBarcode  
						&& feld != EtikettenFelderMedien.InventarnummerBarcode  
						&& feld != EtikettenFelderMedien.MedienTitel
						&& feld != EtikettenFelderMedien.HorizontalLine
						&& feld != EtikettenFelderMedien.MedienBild);
			int feldCountSpecial = MedienFelder.Count(feld => feld == EtikettenFelderMedien.BenutzerBarcode 
						|| feld == EtikettenFelderMedien.StandardBarcode 
						|| feld == EtikettenFelderMedien.SignaturBarcode  
						|| feld == EtikettenFelderMedien.InventarnummerBarcode  
						|| feld == EtikettenFelderMedien.MedienTitel);
			int feldCountMediumImage = MedienFelder.Count(feld => feld == EtikettenFelderMedien.MedienBild);
			int feldCountLine = MedienFelder.Count(feld => feld == EtikettenFelderMedien.HorizontalLine);
			float textheight = (panelLabel.HeightF - 0.5f) / (feldCount + feldCountSpecial * 2 + feldCountLine * 0.5f + feldCountMediumImage * 3);
			float bigheight = textheight * 2;
			float lineHeight = textheight * 0.5f;
			float addressheight = textheight * 3;
			foreach (EtikettenFelderMedien FeldMedien in MedienFelder) {
				if (FeldMedien == EtikettenFelderMedien.Bibliotheksname) {
					currentTop += GenerateTextBoxForString("[Parameters.Bibliotheksname]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, smallFont, "labelBibliotheksName");
				}
				if (FeldMedien == EtikettenFelderMedien.MedienTitel) {
					currentTop += GenerateTextBoxForString("[Medien.Titel]", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, boldFont, "labelTitel");
				}
				if (FeldMedien == EtikettenFelderMedien.MedienAutor) {
					currentTop += GenerateTextBoxForString("[Medien.Autor.Name]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelAutor");
				}
				if (FeldMedien == EtikettenFelderMedien.MedienVerlag) {
					currentTop += GenerateTextBoxForString("[Medien.Verlag.Name]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelVerlag");
				}
				if (FeldMedien == EtikettenFelderMedien.Signatur) {
					currentTop += GenerateTextBoxForString("[Medien.Signatur]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelSignatur");
				}
				if (FeldMedien == EtikettenFelderMedien.Inventarnummer) {
					currentTop += GenerateTextBoxForString("[Medien.Inventarnummer]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelInventarnummer");
				}
				if (FeldMedien == EtikettenFelderMedien.MedienBereich) {
					currentTop += GenerateTextBoxForString("[Medien.Bereich.Name]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelVerlag");
				}
				if (FeldMedien == EtikettenFelderMedien.MedienStandort) {
					currentTop += GenerateTextBoxForString("[Medien.Standort.Name]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelVerlag");
				}
				if (FeldMedien == EtikettenFelderMedien.MedienMedientyp) {
					currentTop += GenerateTextBoxForString("[Medien.Medientyp.Name]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelVerlag");
				}
				if (FeldMedien == EtikettenFelderMedien.MediumAltersstufe) {
					currentTop += GenerateTextBoxForString("[Medien.Altersstufe.Name]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelVerlag");
				}
				if (FeldMedien == EtikettenFelderMedien.StandardBarcode) {
					// The media id is padded to five digits, e.g. 7 becomes "B00007".
					currentTop += GenerateBarcodeForBinding("books.bid", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "B{0:00000}", "barcodeStandard");
				}
				if (FeldMedien == EtikettenFelderMedien.BenutzerBarcode) {
					// These barcodes bind the raw column value unchanged with "{0}".
					currentTop += GenerateBarcodeForBinding("books.bbenutzerbarcode", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "{0}", "barcodeBenutzer");
				}
				if (FeldMedien == EtikettenFelderMedien.SignaturBarcode) {
					currentTop += GenerateBarcodeForBinding("books.bsignatur", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "{0}", "barcodeSignatur");
				}
				if (FeldMedien == EtikettenFelderMedien.InventarnummerBarcode) {
					currentTop += GenerateBarcodeForBinding("books.binventarnummer", new SizeF(panelLabel.WidthF, bigheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "{0}", "barcodeInventarnummer");
				}
				if (FeldMedien == EtikettenFelderMedien.HorizontalLine) {
					currentTop += GenerateHorizontalLine(new SizeF(panelLabel.WidthF, lineHeight), new PointF(offsetLeftPos, currentTop), panelLabel, "horizontalLine");
				}
				if (FeldMedien == EtikettenFelderMedien.Bibliotheksadresse) {
					currentTop += GenerateTextBoxForString("[Parameters.Bibliotheksadresse]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, tinyFont, "labelBibliotheksAdresse");
				}
				if (FeldMedien == EtikettenFelderMedien.Systematik) {
					currentTop += GenerateTextBoxForString("[Medien.Systematik]", new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, normalFont, "labelSystematik");
				}
				if (FeldMedien == EtikettenFelderMedien.MediumAntolin) {
					//A bit special here as we have a image box which shows the antolin text and a formatting rule.
					XRPictureBox imgAntolinIcon = GenerateImageBoxForBitmap(Images.AntolinIcon, new SizeF(panelLabel.WidthF, textheight), new PointF(offsetLeftPos, currentTop), panelLabel, "labelAntolin");
					imgAntolinIcon.Visible = false;
					//Create Formatting rule to show or hide the Antolin icon.
					FormattingRule formattingRule = new FormattingRule();
					//Add condition
					formattingRule.Condition = "[antolin] == True"; 
					//Add formatting
					formattingRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
					formattingRule.Formatting.Name = "Antolin-Medium";
					//Set formatting rule
					report.FormattingRuleSheet.Add(formattingRule);
					imgAntolinIcon.FormattingRules.Add(formattingRule);
					// The row height is reserved even when the rule keeps the icon hidden, so a
					// medium without Antolin gets an empty gap of one unit.
					currentTop += imgAntolinIcon.HeightF;
				}
				if (FeldMedien == EtikettenFelderMedien.MedienBild) {
					XRPictureBox imgMediumBox = GenerateImageBoxForDataBinding("books.Bilddatei", new SizeF(panelLabel.WidthF, addressheight), new PointF(offsetLeftPos, currentTop), panelLabel, "imageBoxMedium");
					imgMediumBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
					currentTop += imgMediumBox.HeightF;
				}
			}
		}

		/// <summary>
		/// The line is two thirds of the given width and is centered on the parent's width,
		/// ignoring Location.X; e.g. width 300 gives a 200-wide line at X 50. The full given height
		/// is returned.
		/// </summary>
		private float GenerateHorizontalLine(SizeF Size, PointF Location, XRControl baseControl, string controlName)
		{
			XRLine xr = new XRLine();
			xr.Visible = true;
			xr.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xr.WidthF = Size.Width - Size.Width / 3f;
			xr.HeightF = Size.Height;
			xr.LocationF = new PointF(baseControl.WidthF / 2f - xr.WidthF / 2f, Location.Y);
			xr.CanGrow = false;
			xr.Name = controlName;
			baseControl.Controls.Add(xr);

			return Size.Height;
		}

		/// <summary>
		/// Binds Text to a data column with a .NET format string and renders it as Code 128,
		/// character set B. AutoModule lets the bar width follow the control width, which uses the
		/// same two-thirds centering as the line. Returns the row height it was given.
		/// </summary>
		public float GenerateBarcodeForBinding(string Binding, SizeF Size, PointF Location, XRControl baseControl, Font customFont, string FormatString, string controlName)
		{
			XRBarCode xr = new XRBarCode();
			xr.Visible = true;
			// The data member argument is null, so the binding path must include the table prefix,
			// as in "books.bid".
			xr.DataBindings.Add(new XRBinding("Text", null, Binding, FormatString));
			xr.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xr.WidthF = Size.Width - Size.Width / 3f;
			xr.HeightF = Size.Height;
			xr.LocationF = new PointF(baseControl.WidthF / 2f - xr.WidthF / 2f, Location.Y);
			xr.Font = customFont;
			xr.CanGrow = false;
			xr.AutoModule = true;
			xr.Symbology = new Code128Generator() { CharacterSet = Code128Charset.CharsetB };
			xr.Name = controlName;
            xr.ShowText = true;
			baseControl.Controls.Add(xr);

			return Size.Height;
		}

		/// <summary>
		/// Binds a report parameter to the label's Text; the field generators in this class use
		/// GenerateTextBoxForString with a [Parameters.…] expression instead.
		/// </summary>
		public float GenerateTextBoxForParameter(Parameter Binding, SizeF Size, PointF Location, XRControl baseControl, Font customFont, string controlName)
		{
			XRLabel xr = new XRLabel();
			xr.Visible = true;
			xr.DataBindings.Add(new XRBinding(Binding, "Text", "{0}"));
			xr.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xr.WidthF = Size.Width;
			xr.HeightF = Size.Height;
			xr.LocationF = Location;
			xr.Font = customFont;
			xr.CanGrow = false;
			xr.WordWrap = AllowWordWrap;
			xr.Name = controlName;
			baseControl.Controls.Add(xr);

			return Size.Height;
		}

		/// <summary>
		/// The bracketed expressions in the text are DevExpress field placeholders that are filled
		/// in for each record. PageBreak sets Multiline, not a page break.
		/// </summary>
		public float GenerateTextBoxForString(string Binding, SizeF Size, PointF Location, XRControl baseControl, Font customFont, string controlName, bool PageBreak = false)
		{
			XRLabel xr = new XRLabel();
			xr.Visible = true;
			xr.Text = Binding;
			xr.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xr.WidthF = Size.Width;
			xr.HeightF = Size.Height;
			xr.LocationF = Location;
			xr.Font = customFont;
			xr.CanGrow = false;
			// AllowWordWrap is read when the control is created, so changing it later does not
			// affect labels already generated.
			xr.WordWrap = AllowWordWrap;
			xr.Multiline = PageBreak;
			xr.Name = controlName;
			baseControl.Controls.Add(xr);

			return Size.Height;
		}

        /// <summary>
        /// The last parameter becomes the control name. CenterImage is the default sizing, which
        /// callers may override after the call.
        /// </summary>
        public XRPictureBox GenerateImageBoxForBitmap(Image Binding, SizeF Size, PointF Location, XRControl baseControl,string FormatString)
        {
            XRPictureBox xr = new XRPictureBox();
            xr.Visible = true;
            xr.Image = Binding;
            xr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xr.WidthF = Size.Width;
            xr.HeightF = Size.Height;
            xr.LocationF = Location;
            xr.CanGrow = false;
            xr.WordWrap = AllowWordWrap;
            xr.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            xr.Name = FormatString;
            baseControl.Controls.Add(xr);

            return xr;
        }

		/// <summary>
		/// Binds ImageUrl to a data column, so each record's value is used as the image location;
		/// the returned box lets callers change sizing and read its height.
		/// </summary>
		public XRPictureBox GenerateImageBoxForDataBinding(string Binding, SizeF Size, PointF Location, XRControl baseControl, string FormatString)
		{
			XRPictureBox xr = new XRPictureBox();
			xr.DataBindings.AddRange(new XRBinding[] {
				new XRBinding("ImageUrl", null, Binding)
			});
			xr.Visible = true;
			xr.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xr.WidthF = Size.Width;
			xr.HeightF = Size.Height;
			xr.LocationF = Location;
			xr.CanGrow = false;
			xr.WordWrap = true;
			xr.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
			xr.Name = FormatString;
			baseControl.Controls.Add(xr);

			return xr;
		}

		/// <summary>
		/// Releases the data source and the four shared fonts; the report itself is not disposed
		/// and stays with the caller.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					if (_dataSource != null)
					{
						_dataSource.Dispose();
					}
					if(normalFont!=null){normalFont.Dispose();}
					if(tinyFont!=null){tinyFont.Dispose();}
					if(boldFont!=null){boldFont.Dispose();}
					if(smallFont!=null){smallFont.Dispose();}
					
				}
				// Set even when disposing is false, so any later call does nothing.
				this.disposed = true;
			}
		}
		public bool disposed { get; set; }
		public bool AllowWordWrap {get;set;}

		/// <summary>
		/// Runs the managed cleanup and skips finalization for this object.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
