/*
 * Checks the bibliographic import formats: MARCXML, MAB2 in its line and band forms, USMARC files
 * and Dublin Core. Each parses into records whose transfer or exchange data carry title, subtitle,
 * author, publisher, place, year, ISBN, area and keywords. A last theory checks how price strings
 * become numbers.
 */
using System.Linq;
using System.Text;
using VeldaLin.Formats.Currency;
using VeldaLin.Formats.DublinCore;
using VeldaLin.Formats.MAB2;
using VeldaLin.Formats.MarcXml;
using VeldaLin.Formats.USMARC;
using Xunit;

namespace VeldaLin.Tests.Formats
{
    public class FormatsTests
    {
        [Fact]
        public void MarcXmlRecordGivesItsFields()
        {
            // Tag 020 holds the ISBN, 082 the classification, 245 title and statement, 260 place,
            // publisher and year, 650 a keyword given twice, and 700 the author.
            var marc = MarcXml.LoadDocumentFromXml(@"<collection xmlns='http://www.loc.gov/MARC21/slim'><record>
  <datafield tag='020' ind1=' ' ind2=' '><subfield code='a'>9783401100425 (kart.)</subfield></datafield>
  <datafield tag='082' ind1='0' ind2='4'><subfield code='a'>510 [DDC22ger]</subfield></datafield>
  <datafield tag='245' ind1='1' ind2='0'><subfield code='a'>Rechnen :</subfield><subfield code='c'>Jonas Krause</subfield></datafield>
  <datafield tag='260' ind1=' ' ind2=' '><subfield code='a'>München :</subfield><subfield code='b'>Isar</subfield><subfield code='c'>2021</subfield></datafield>
  <datafield tag='650' ind1=' ' ind2='7'><subfield code='a'>Bruch</subfield></datafield>
  <datafield tag='650' ind1=' ' ind2='7'><subfield code='a'>Bruch</subfield></datafield>
  <datafield tag='700' ind1='1' ind2=' '><subfield code='a'>Krause, Jonas</subfield></datafield>
</record></collection>");

            var data = marc.RecordCollection.Single().ToTransferData();
            // The trailing " :" of subfield a is removed from the title.
            Assert.Equal("Rechnen", data.Titel);
            // Subfield c of field 245 goes to Untertitel.
            Assert.Equal("Jonas Krause", data.Untertitel);
            Assert.Equal("Krause, Jonas", data.Autor);
            Assert.Equal("Isar", data.Verlag);
            // The place loses its trailing " :" as well.
            Assert.Equal("München", data.Publikationsort);
            Assert.Equal("2021", data.Veröffentlichung);
            // The suffix " (kart.)" after the ISBN is dropped.
            Assert.Equal("9783401100425", data.ISBN);
            // The classification 510 in field 082 gives the area Mathematik.
            Assert.Equal("Mathematik", data.Bereich);
            // The keyword that was given twice appears once.
            Assert.Equal(new[] { "Bruch" }, data.Stichworte);
        }

        [Fact]
        public void MarcXmlRecordWithoutAuthorOrPublisher()
        {
            // A bare record, with no collection element and no namespace, loads as well.
            var data = MarcXml.LoadDocumentFromXml("<record><datafield tag='245' ind1='0' ind2='0'><subfield code='a'>Anonym</subfield></datafield></record>")
                .RecordCollection.Single().ToTransferData();
            // Author, publisher and area default to "keine Angabe" when their fields are missing.
            Assert.Equal("keine Angabe", data.Autor);
            Assert.Equal("keine Angabe", data.Verlag);
            Assert.Equal("keine Angabe", data.Bereich);
        }

        [Fact]
        public void Mab2DisketteGivesTitleRecordsWithTheirCopies()
        {
            // Each record starts with a "###" line; an "h" record is a title, and the "e" record
            // after it is a copy of that title. In a title record 100 is the author, 331 the
            // title, 335 the subtitle, 410 the place, 412 the publisher, 425 the year, 540 the
            // ISBN and 902 a keyword.
            var records = MAB2.ParseString(string.Join("\r\n",
                "### 0000001h", "100 Berger, Anna", "331 Der kleine Leuchtturm", "335 eine Geschichte vom Meer", "410 Hamburg",
                "412 Lindenhof Verlag", "425 2019", "540 978-3-16-148410-0", "902 Leuchtturm", "902 Meer", "",
                "### 0000002e", "120 00042", "",
                "### 0000003h", "359 von Jonas Krause", "331 Rechnen mit Brüchen", ""));

            // Two records from three: the copy record is attached to the title before it instead
            // of being counted.
            Assert.Equal(2, records.Count);
            var data = records[0].ToExchangeData();
            Assert.Equal("Der kleine Leuchtturm", data.Titel);
            Assert.Equal("eine Geschichte vom Meer", data.Untertitel);
            Assert.Equal("Berger, Anna", data.Autor);
            Assert.Equal("Lindenhof Verlag", data.Verlag);
            Assert.Equal("Hamburg", data.Publikationsort);
            Assert.Equal("978-3-16-148410-0", data.ISBN);
            Assert.Equal(new[] { "Leuchtturm", "Meer" }, data.Stichworte);
            // Field 120 of the copy record is its barcode, with leading zeros kept.
            Assert.Equal("00042", records[0].Exemplare.Single().Barcode.FieldData);
            // The third record has no 100 field, so the author comes from the 359 statement with
            // its last word moved to the front: "von A B" becomes "B, von A".
            Assert.Equal("Krause, von Jonas", records[1].ToExchangeData().Autor);
        }

        [Fact]
        public void Mab2BandSplitsRecordsAndFields()
        {
            var records = MAB2.ParseString("100 Krause, Jonas\u001e331 Rechnen mit Brüchen\u001e\u001d100 Ohne Titel\u001e\u001d");

            // Single shows that the record without a main title is not returned.
            Assert.Equal("Rechnen mit Brüchen", records.Single().Hauptsachtitel.FieldData);
        }

        [Fact]
        public void UsmarcFileGivesItsRecords()
        {
            // Directory lengths count bytes: the umlauts take two each in UTF-8.
            var records = USMARC.ParseMultiTextFile(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", "015", "records.mrc"));

            // Two records come from data/015/records.mrc under the test's base directory.
            Assert.Equal(2, records.Count);
            var data = records[0].ToExchangeData();
            Assert.Equal("Das Geheimnis der Möwe", data.Titel);
            Assert.Equal("Küstenkrimi für Kinder", data.Untertitel);
            Assert.Equal("Berger, Anna", data.Autor);
            Assert.Equal("Lindenhof Verlag", data.Verlag);
            Assert.Equal("9783401100425", data.ISBN);
            Assert.Equal("Krause, Jonas", records[1].ToExchangeData().Autor);
        }

        [Fact]
        public void DublinCoreRecordGivesItsFields()
        {
            var dc = new DublinCore();
            // The elements are in the dc namespace, and the publisher element holds place and name
            // joined by a colon.
            dc.ParseXElements(System.Xml.Linq.XDocument.Parse(@"<dc xmlns:dc='http://purl.org/dc/elements/1.1/'>
  <dc:title>Der kleine Leuchtturm</dc:title><dc:creator>Berger, Anna</dc:creator>
  <dc:publisher>Hamburg:Lindenhof Verlag</dc:publisher><dc:date>2019</dc:date></dc>").Elements());

            var data = dc.RecordCollection.Single().ToTransferData();
            Assert.Equal("Der kleine Leuchtturm", data.Titel);
            Assert.Equal("Berger, Anna", data.Autor);
            // The publisher element is split at its colon into publisher and place.
            Assert.Equal("Lindenhof Verlag", data.Verlag);
            Assert.Equal("Hamburg", data.Publikationsort);
            Assert.Equal("2019", data.Veröffentlichung);
        }

        [Theory]
        [InlineData("EUR 14,95", 14.95)]
        [InlineData("12.50 €", 12.5)]
        [InlineData("DM 1.234,50", 1234.5)]
        [InlineData("", 0)]
        [InlineData("kostenlos", 0)]
        public void PriceStringBecomesItsNumber(string price, double number)
        {
            // Compared to 3 decimal places. Comma and dot each work as the decimal separator, and
            // a dot before a comma is a thousands separator, so "DM 1.234,50" gives 1234.5. An
            // empty string, or one without digits, gives 0.
            Assert.Equal(number, CurrencyStringToDouble.CurrencyToDouble(price), 3);
        }
    }
}
