using System.Drawing;
using DevExpress.XtraReports.UI;

namespace DBS
{
    /// <summary>
    /// The DBS report: the figures of DBSDaten, each line a caption with its stock and loans (or
    /// its one value), grouped as on the DBS form.
    /// </summary>
    public class DBSReport : XtraReport
    {
        // Caption, then the column of the first value and of the second (null: none). A caption
        // without columns is a heading.
        private static readonly string[,] Zeilen =
        {
            { "Allgemeine Angaben", null, null },
            { "Identifikationsnummer", "IdentNummer", null },
            { "Anzahl der Bibliotheken", "AnzahlBibliotheken", null },
            { "Tatsächliche Öffnungstage", "TatsaechlicheOeffnungstage", null },
            { "Wöchentliche Öffnungsstunden", "WoechentlicheOeffnungsstunden", null },
            { "Entleiher", null, null },
            { "Aktive Entleiher im Berichtsjahr", "EntleiherGesamt", null },
            { "davon bis 12 Jahre", "EntleiherBis12Jahre", null },
            { "davon 13 bis 15 Jahre", "Entleiher13bis15Jahre", null },
            { "davon ab 60 Jahre", "EntleiherUeber60Jahre", null },
            { "Neuanmeldungen im Berichtsjahr", "Neuanmeldungen", null },
            { "Bestand und Entleihungen", null, null },
            { "Sachliteratur für Erwachsene", "BestandSachliteraturErwachsene", "AusleihenSachliteraturErwachsene" },
            { "Schöne Literatur", "BestandSchoeneLiteratur", "AusleihenSchoeneLiteratur" },
            { "Kinder- und Jugendliteratur", "BestandKinderJugendliteratur", "AusleihenKinderJugendliteratur" },
            { "Zeitschriftenhefte", "BestandZeitschriftenhefte", "AusleihenZeitschriftenhefte" },
            { "Printmedien gesamt", "BestandPrintmedienGesamt", "AusleihenPrintmedienGesamt" },
            { "Tonträger", "BestandTontraeger", "AusleihenTontraeger" },
            { "Audiovisuelle Medien", "BestandAudiovisuelleMedien", "AusleihenAudiovisuelleMedien" },
            { "Elektronische Medien", "BestandElektronischeMedien", "AusleihenElektronischeMedien" },
            { "Spiele", "BestandSpiele", "AusleihenSpiele" },
            { "Andere Medien", "BestandAndereMedien", "AusleihenAndereMedien" },
            { "Non-Book-Medien gesamt", "BestandNonBookGesamt", "AusleihenNonBookGesamt" },
            { "Medien gesamt", "BestandGesamt", "AusleihenGesamt" },
            { "Zugänge im Berichtsjahr", "Zugaenge", null },
            { "Abgänge im Berichtsjahr", "Abgaenge", null },
            { "Besuche", null, null },
            { "Besuche gesamt", "BesucheGesamt", null },
            { "davon unter 18 Jahre", "BesucheUnter18", null },
            { "davon ab 18 Jahre", "BesucheUeber18", null },
            { "Nicht im Bestand gezählt", null, null },
            { "Abgang", "MedienAbgang", null },
            { "Verlust", "MedienVerlust", null },
            { "Verkauft", "MedienVerkauft", null },
            { "Gesperrt", "MedienGesperrt", null },
            { "Nach dem Berichtsjahr aufgenommen", "AufnahmenDanach", null },
        };

        public DBSReport()
        {
            // Selects the table by name within the data source. It has to equal the name that
            // DBSDatenDataTable passes to its base constructor.
            DataMember = "DBSDaten";
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            // Left, right, top and bottom, in the report's units. These are hundredths of an inch
            // by default, so each margin is 0.6 inch.
            Margins = new System.Drawing.Printing.Margins(60, 60, 60, 60);

            // One detail row: the report's data set holds the one row of the year.
            var detail = new DetailBand();
            // [Berichtsjahr] is a field expression filled from the current row, so the title
            // carries the year of the data.
            detail.Controls.Add(new XRLabel { Text = "Deutsche Bibliotheksstatistik - Berichtsjahr [Berichtsjahr]", Font = new Font("Arial", 14f, FontStyle.Bold), WidthF = 700, HeightF = 30 });
            // The text after ! is the display format, which shows the date as day.month.year.
            detail.Controls.Add(new XRLabel { Text = "Stichtag: [Stichtag!dd.MM.yyyy]", TopF = 32, WidthF = 400 });
            detail.Controls.Add(new XRLabel { Text = "[Anschrift]", TopF = 55, WidthF = 400, HeightF = 50, Multiline = true });
            // The column headers use the same left edges and widths as the value labels below
            // them: 450 and 100 for Bestand, 580 and 110 for Entleihungen.
            detail.Controls.Add(new XRLabel { Text = "Bestand", LeftF = 450, TopF = 85, WidthF = 100, TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight, Font = new Font("Arial", 9f, FontStyle.Bold) });
            detail.Controls.Add(new XRLabel { Text = "Entleihungen", LeftF = 580, TopF = 85, WidthF = 110, TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight, Font = new Font("Arial", 9f, FontStyle.Bold) });
            // The running y position of the next line, starting just below the column headers
            // placed at 85.
            float top = 105;
            for (int i = 0; i < Zeilen.GetLength(0); i++)
            {
                // A row counts as a heading only when its first column is null; in every heading
                // of Zeilen the second column is null as well.
                bool ueberschrift = Zeilen[i, 1] == null;
                // The extra 8 units of space go above the heading and separate it from the group
                // before it.
                if (ueberschrift) top += 8;
                detail.Controls.Add(new XRLabel { Text = Zeilen[i, 0], TopF = top, WidthF = 440, HeightF = 20, Font = new Font("Arial", 9f, ueberschrift ? FontStyle.Bold : FontStyle.Regular) });
                for (int spalte = 1; spalte <= 2; spalte++)
                {
                    // Rows with one value skip the second column, so that value appears under
                    // Bestand alone, as for Identifikationsnummer.
                    if (Zeilen[i, spalte] == null) continue;
                    // Each value label is named after its column, for example lblBestandSpiele.
                    // Every column appears once in Zeilen, so these names are unique.
                    detail.Controls.Add(new XRLabel
                    {
                        Name = "lbl" + Zeilen[i, spalte],
                        Text = "[" + Zeilen[i, spalte] + "]",
                        LeftF = spalte == 1 ? 450 : 580,
                        TopF = top,
                        WidthF = spalte == 1 ? 100 : 110,
                        HeightF = 20,
                        TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight,
                        Font = new Font("Arial", 9f)
                    });
                }
                top += 20;
            }
            // The band is as tall as the stacked lines. Starting at 105, the 36 rows at 20 each
            // plus 8 for each of the 5 headings give 865.
            detail.HeightF = top;

            Bands.Add(detail);
        }
    }
}
