/*
 * Tests the label report that Etiketten builds from a label template, the XML round trip of a
 * label list, and the start label that ReportStartLabelHelper.QuickSetStartRow asks for before
 * printing. LabelSheet saves settings into a fresh folder and builds an A4 sheet with two media
 * fields. The tests then check its page, margins, columns and field places, or answer the start
 * label dialog through a timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using VeldaLin.ReportBase;
using VeldaLin.ReportBase.Etiketten;
using VeldaLin.ReportBase.Etiketten.Dialoge;
using Xunit;

namespace VeldaLin.Tests.ReportBase
{
    public class LabelTests
    {
        /// <summary>
        /// A sheet of 3 x 7 labels of 63.5 x 38.1 mm at a pitch of 66 x 38.1 mm on A4, 7.2 mm from
        /// the left and 15.1 mm from the top edge, laid out by Etiketten (sizes in 1/100 inch).
        /// </summary>
        static XtraReport LabelSheet()
        {
            // The report data source reads the database named in the settings.
            var folder = Path.Combine(Path.GetTempPath(), "labels-" + Guid.NewGuid().ToString("N"));
            // The SQLite file lies in the new folder, and Save must succeed before the data source
            // is created.
            Directory.CreateDirectory(folder);
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            var settings = new VeldaLin.Configuration.Configuration
            {
                DatabaseProvider = "Provider.SQLite",
                UnencryptedConnectionString = "Data Source=" + Path.Combine(folder, "labels.veldalin")
            };
            Assert.True(settings.Save());

            var report = new XtraReport();
            // Only Etiketten is disposed at the end of the block; the report it laid out is
            // returned.
            using (var labels = new Etiketten(report, EtikettenTyp.Medien, new ReportDataSource(new List<int>(), reportFilterType.Unbound)))
            {
                labels.MedienFelder.Add(EtikettenFelderMedien.MedienTitel);
                labels.MedienFelder.Add(EtikettenFelderMedien.Signatur);
                labels.GenerateLabelFromTemplate(new ReportLabelInfo("Avery", "L7160", 66.0, 38.1, 63.5, 38.1, 21.0, 29.7, 7.2, 15.1, 7, 3));
            }
            return report;
        }

        [Fact]
        public void StandardSheetGivesEachLabelItsPlace()
        {
            var report = LabelSheet();

            // Sizes are in 1/100 inch: 21.0 cm is 210 / 25.4 × 100 ≈ 826.8, so 827, and 29.7 cm
            // gives ≈ 1169.3, so 1169.
            Assert.Equal(827, report.PageWidth);
            Assert.Equal(1169, report.PageHeight);
            // 7.2 mm ≈ 28.3 and 15.1 mm ≈ 59.4, rounded to 28 and 59.
            Assert.Equal(28, report.Margins.Left);
            Assert.Equal(59, report.Margins.Top);
            var detail = report.Bands.OfType<DetailBand>().Single();
            // Label n (from 0) sits at column n % 3, row n / 3.
            Assert.Equal(MultiColumnMode.UseColumnWidth, detail.MultiColumn.Mode);
            Assert.Equal(ColumnLayout.AcrossThenDown, detail.MultiColumn.Layout);
            // 63.5 mm is exactly 250; the spacing is the pitch minus the width, 66 − 63.5 = 2.5 mm
            // ≈ 9.84; and 38.1 mm is exactly 150.
            Assert.Equal(250.0, detail.MultiColumn.ColumnWidth, 1);
            Assert.Equal(9.8, detail.MultiColumn.ColumnSpacing, 1);
            Assert.Equal(150.0, detail.HeightF, 1);
            var panel = detail.Controls.OfType<XRPanel>().Single();
            Assert.Equal(150.0, panel.HeightF, 1);
            // The title takes two lines of the label, the shelf mark one.
            Assert.Equal(new[] { 0f, 99.67f }, panel.Controls.Cast<XRControl>().Select(c => (float)Math.Round(c.TopF, 2)));
        }

        [Fact]
        public void LabelListIsReadBackFromXml()
        {
            // Serializes the list to a string and reads it back with the same XmlSerializer.
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(ReportLabelInfoCollection));
            var text = new StringWriter();
            serializer.Serialize(text, new ReportLabelInfoCollection { LabelsArray = new List<ReportLabelInfo> { new ReportLabelInfo("Avery", "L7160", 66.0, 38.1, 63.5, 38.1, 21.0, 29.7, 7.2, 15.1, 7, 3) } });

            var label = ((ReportLabelInfoCollection)serializer.Deserialize(new StringReader(text.ToString()))).LabelsArray.Single();
            Assert.Equal("L7160", label.LabelName);
            Assert.Equal(3, label.ColsPerRow);
        }

        [Fact]
        public void StartLabelShiftsTheLabels()
        {
            var report = LabelSheet();
            // The user answers the dialog: start at label 5 (the middle one of the second row).
            var answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<frmBeforePrintLabels>().FirstOrDefault();
                // Ticks that come before the dialog opens do nothing, and the next one comes 100
                // ms later.
                if (dialog == null) return;
                // Stopping first keeps any later tick from touching the dialog again.
                answer.Stop();
                dialog.LabelsOffset = 4;
                dialog.DialogResult = DialogResult.OK;
            };
            answer.Start();

            ReportStartLabelHelper.QuickSetStartRow(report);

            // An offset of 4 leaves labels 0 to 3 blank, so printing starts at label 4, which is
            // column 4 % 3 = 1 and row 4 / 3 = 1.
            Assert.Equal(4, report.ReportPrintOptions.BlankDetailCount);
        }

        [Fact]
        public void SingleColumnReportAsksForNoStartLabel()
        {
            // A single detail band with no multi-column layout. No timer answers a dialog here,
            // and BlankDetailCount stays 0.
            var report = new XtraReport();
            report.Bands.Add(new DetailBand());

            ReportStartLabelHelper.QuickSetStartRow(report);

            Assert.Equal(0, report.ReportPrintOptions.BlankDetailCount);
        }
    }
}
