/*
 * A typed data set for the report. The constructor builds one table, named DBSDaten, whose 46
 * columns come from Spalten in that order. AddDBSDatenRow then fills a row by position. The column
 * names are also the field names that DBSReport binds with bracket expressions, so renaming an
 * entry in Spalten leaves the matching report label without data. Anschrift and IdentNummer are
 * string, Stichtag is DateTime, and every other column, Berichtsjahr included, is int.
 */
using System;
using System.Data;

namespace DBS
{
    /// <summary>
    /// The data set of the DBS report: one table, DBSDaten, with one row of the year's figures
    /// in the order frmDBS adds them.
    /// </summary>
    public class DBSDaten : DataSet
    {
        public DBSDaten()
        {
            DataSetName = "DBSDaten";
            // The table is created here and kept in the get-only property, so the property and the
            // set's Tables refer to the same instance.
            _DBSDaten = new DBSDatenDataTable();
            Tables.Add(_DBSDaten);
        }

        /// <summary>
        /// Typed access to the one table, as an alternative to Tables["DBSDaten"]; it is assigned
        /// once, in the constructor.
        /// </summary>
        public DBSDatenDataTable _DBSDaten { get; }

        public class DBSDatenDataTable : DataTable
        {
            /// <summary>
            /// The columns after the three texts are counts, except Stichtag, the last day of the
            /// report year.
            /// </summary>
            internal static readonly string[] Spalten =
            {
                "Anschrift", "Berichtsjahr", "IdentNummer",
                "EntleiherBis12Jahre", "Entleiher13bis15Jahre", "EntleiherUeber60Jahre", "EntleiherGesamt",
                "AnzahlBibliotheken", "TatsaechlicheOeffnungstage", "WoechentlicheOeffnungsstunden", "Neuanmeldungen",
                "BestandSachliteraturErwachsene", "AusleihenSachliteraturErwachsene",
                "BestandSchoeneLiteratur", "AusleihenSchoeneLiteratur",
                "BestandKinderJugendliteratur", "AusleihenKinderJugendliteratur",
                "BestandZeitschriftenhefte", "AusleihenZeitschriftenhefte",
                "BestandPrintmedienGesamt", "AusleihenPrintmedienGesamt",
                "BestandTontraeger", "AusleihenTontraeger",
                "BestandAudiovisuelleMedien", "AusleihenAudiovisuelleMedien",
                "BestandElektronischeMedien", "AusleihenElektronischeMedien",
                "BestandSpiele", "AusleihenSpiele",
                "BestandAndereMedien", "AusleihenAndereMedien",
                "BestandNonBookGesamt", "AusleihenNonBookGesamt",
                "BestandGesamt", "AusleihenGesamt",
                "Zugaenge", "Abgaenge", "Stichtag",
                "BesucheGesamt", "BesucheUnter18", "BesucheUeber18",
                "MedienVerlust", "MedienVerkauft", "MedienGesperrt", "MedienAbgang", "AufnahmenDanach"
            };

            /// <summary>
            /// The base constructor names the table DBSDaten, and that name is what the report's
            /// DataMember selects.
            /// </summary>
            public DBSDatenDataTable() : base("DBSDaten")
            {
                foreach (string spalte in Spalten)
                {
                    // Only the two text columns are string and only Stichtag is DateTime; every
                    // other name falls through to int. A new text or date column must therefore be
                    // named in this test too. For example, Berichtsjahr matches neither test and
                    // becomes int.
                    Type typ = spalte == "Anschrift" || spalte == "IdentNummer" ? typeof(string) : spalte == "Stichtag" ? typeof(DateTime) : typeof(int);
                    Columns.Add(spalte, typ);
                }
            }

            /// <summary>
            /// The parameters repeat Spalten one to one and in the same order, because their values
            /// reach Rows.Add by position, not by name. Moving or adding a parameter without the
            /// matching Spalten entry puts values into the wrong columns or fails on a type
            /// mismatch.
            /// </summary>
            public DataRow AddDBSDatenRow(string Anschrift, int Berichtsjahr, string IdentNummer,
                int EntleiherBis12Jahre, int Entleiher13bis15Jahre, int EntleiherUeber60Jahre, int EntleiherGesamt,
                int AnzahlBibliotheken, int TatsaechlicheOeffnungstage, int WoechentlicheOeffnungsstunden, int Neuanmeldungen,
                int BestandSachliteraturErwachsene, int AusleihenSachliteraturErwachsene,
                int BestandSchoeneLiteratur, int AusleihenSchoeneLiteratur,
                int BestandKinderJugendliteratur, int AusleihenKinderJugendliteratur,
                int BestandZeitschriftenhefte, int AusleihenZeitschriftenhefte,
                int BestandPrintmedienGesamt, int AusleihenPrintmedienGesamt,
                int BestandTontraeger, int AusleihenTontraeger,
                int BestandAudiovisuelleMedien, int AusleihenAudiovisuelleMedien,
                int BestandElektronischeMedien, int AusleihenElektronischeMedien,
                int BestandSpiele, int AusleihenSpiele,
                int BestandAndereMedien, int AusleihenAndereMedien,
                int BestandNonBookGesamt, int AusleihenNonBookGesamt,
                int BestandGesamt, int AusleihenGesamt,
                int Zugaenge, int Abgaenge, DateTime Stichtag,
                int BesucheGesamt, int BesucheUnter18, int BesucheUeber18,
                int MedienVerlust, int MedienVerkauft, int MedienGesperrt, int MedienAbgang, int AufnahmenDanach)
            {
                // Rows.Add takes the values as an object array, converts each one to its column's
                // type, appends the row and returns it. The report prints one detail band per row,
                // so each further call adds another copy of the whole page content.
                return Rows.Add(Anschrift, Berichtsjahr, IdentNummer,
                    EntleiherBis12Jahre, Entleiher13bis15Jahre, EntleiherUeber60Jahre, EntleiherGesamt,
                    AnzahlBibliotheken, TatsaechlicheOeffnungstage, WoechentlicheOeffnungsstunden, Neuanmeldungen,
                    BestandSachliteraturErwachsene, AusleihenSachliteraturErwachsene,
                    BestandSchoeneLiteratur, AusleihenSchoeneLiteratur,
                    BestandKinderJugendliteratur, AusleihenKinderJugendliteratur,
                    BestandZeitschriftenhefte, AusleihenZeitschriftenhefte,
                    BestandPrintmedienGesamt, AusleihenPrintmedienGesamt,
                    BestandTontraeger, AusleihenTontraeger,
                    BestandAudiovisuelleMedien, AusleihenAudiovisuelleMedien,
                    BestandElektronischeMedien, AusleihenElektronischeMedien,
                    BestandSpiele, AusleihenSpiele,
                    BestandAndereMedien, AusleihenAndereMedien,
                    BestandNonBookGesamt, AusleihenNonBookGesamt,
                    BestandGesamt, AusleihenGesamt,
                    Zugaenge, Abgaenge, Stichtag,
                    BesucheGesamt, BesucheUnter18, BesucheUeber18,
                    MedienVerlust, MedienVerkauft, MedienGesperrt, MedienAbgang, AufnahmenDanach);
            }
        }
    }
}
