/*
 * Reads MAB2 bibliographic records from a file or a string and converts them to TransferData.
 * ParseString picks the framing: text starting with "###" goes to ParseDiskette, which groups
 * blank-line-separated lines into records and attaches item records to the preceding main record;
 * anything else goes to ParseBand, which splits on control characters. Either way, each record's
 * lines go to parseString. It reads a three-digit field number from each line and, through
 * reflection, writes the content into every MAB2DataField property that carries that number.
 * ToExchangeData and ToString then read those properties back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;
using VeldaLin.Formats.SearchFormats;

namespace VeldaLin.Formats.MAB2
{
    /// <summary>
    /// Set only from a diskette leader line. Hauptdatensatz is the default value, so band records,
    /// and diskette records without a recognised leader, count as main records.
    /// </summary>
    public enum MAB2RecordType
    {
        Hauptdatensatz,
        Exemplarsatz
    }

    public class MAB2
    {
        /// <summary>
        /// Filled by parseString with every line it reads, including short and skipped ones, each
        /// followed by Environment.NewLine.
        /// </summary>
        public string Rohdaten { get; set; }

        /// <summary>
        /// Each field object below carries the MAB2 field number that parseString matches lines
        /// against. All the numbers are distinct, so each input line feeds at most one property.
        /// FieldIndex and IsArrayField are set on some fields, but parseString decides array
        /// handling by the numbers 902 and 750, and URL extraction by 655.
        /// </summary>
        public MAB2DataField Barcodezusatz = new MAB2DataField {FieldNumber=120, Kommentar="Benutzerbarcode Pelnofen"};
        private MAB2DataField hauptsachtitel = new MAB2DataField
        {
            FieldNumber = 331,
            Kommentar = "Hauptsachtitel"
        };
        public MAB2DataField ausgabe = new MAB2DataField
        {
            FieldNumber = 403,
            Kommentar = "Informationen zur Ausgabe"
        };
        public MAB2DataField einheitssachtitel = new MAB2DataField
        {
            FieldNumber = 304,
            Kommentar = "Einheitssachtitel"
        };
        /// <summary>
        /// Item records that ParseDiskette attaches to the most recently accepted main record; band
        /// parsing never fills this list.
        /// </summary>
        public List<MAB2> exemplare = new List<MAB2>();
        public MAB2DataField fussnote = new MAB2DataField
        {
            FieldNumber = 501,
            Kommentar = "Fußnote"
        };
        public MAB2DataField gesamttitelVorlagenForm = new MAB2DataField
        {
            FieldNumber = 451,
            Kommentar = "Gesamttitel in Vorlagenform"
        };
        private MAB2DataField isbn = new MAB2DataField
        {
            FieldNumber = 540,
            Kommentar = "ISBN"
        };
        public MAB2DataField laendercode = new MAB2DataField
        {
            FieldNumber = 36,
            Kommentar = "Ländercode",
            FieldIndex = 'a',
        };
        public MAB2DataField notizen = new MAB2DataField
        {
            FieldNumber = 750,
            Kommentar = "Notizen",
            IsArrayField = true
        };
        public MAB2DataField publikationsort = new MAB2DataField
        {
            FieldNumber = 410,
            Kommentar = "Ort der Publikation"
        };
        public MAB2DataField schlagwörter = new MAB2DataField
        {
            FieldNumber = 902,
            Kommentar = "Schlagwörter",
            IsArrayField = true
        };
        private MAB2DataField umfang = new MAB2DataField
        {
            FieldNumber = 433,
            Kommentar = "Umfangsangabe"
        };
        public MAB2DataField url = new MAB2DataField
        {
            FieldNumber = 655,
            Kommentar = "URL",
            FieldIndex = 'u'
        };
        public MAB2DataField verfasser = new MAB2DataField
        {
            FieldNumber = 100,
            Kommentar = "Verfasserangabe 1"
        };
        public MAB2DataField verfasser2 = new MAB2DataField
        {
            FieldNumber = 104,
            Kommentar = "Verfasserangabe 2"
        };
        private MAB2DataField verfasserAngabe = new MAB2DataField
        {
            FieldNumber = 359,
            Kommentar = "Verfasserangabe"
        };
        public MAB2DataField verleger = new MAB2DataField
        {
            FieldNumber = 412,
            Kommentar = "Verleger"
        };
        public MAB2DataField veröffentlichung = new MAB2DataField
        {
            FieldNumber = 425,
            Kommentar = "Veröffentlichungsdatum"
        };
        /// <summary>
        /// Field number 1 matches a line starting with "001", because the number is parsed as an
        /// integer.
        /// </summary>
        public MAB2DataField zusatzfeld1 = new MAB2DataField {FieldNumber = 1, Kommentar = "Import in Zusatzfeld 1"};
        public MAB2DataField zusatzfeld2 = new MAB2DataField { FieldNumber = 115, Kommentar = "Import in Zusatzfeld 2" };
        private MAB2DataField zusatzHauptsachtitel = new MAB2DataField
        {
            FieldNumber = 335,
            Kommentar = "Zusatz zum Hauptsachtitel"
        };

        public MAB2RecordType datensatztyp;

        public MAB2RecordType Datensatztyp
        {
            get { return datensatztyp; }
            set { datensatztyp = value; }
        }

        public MAB2DataField Hauptsachtitel
        {
            get { return hauptsachtitel; }
            set { hauptsachtitel = value; }
        }

        public MAB2DataField VerfasserAngabe
        {
            get { return verfasserAngabe; }
            set { verfasserAngabe = value; }
        }

        public MAB2DataField ZusatzHauptsachtitel
        {
            get { return zusatzHauptsachtitel; }
            set { zusatzHauptsachtitel = value; }
        }

        public MAB2DataField ISBN
        {
            get { return isbn; }
            set { isbn = value; }
        }

        public MAB2DataField Umfang
        {
            get { return umfang; }
            set { umfang = value; }
        }

        public MAB2DataField Veröffentlichung
        {
            get { return veröffentlichung; }
            set { veröffentlichung = value; }
        }

        public MAB2DataField Ländercode
        {
            get { return laendercode; }
            set { laendercode = value; }
        }

        public MAB2DataField Fussnote
        {
            get { return fussnote; }
            set { fussnote = value; }
        }

        public MAB2DataField Verfasser
        {
            get { return verfasser; }
            set { verfasser = value; }
        }

        public MAB2DataField Verfasser2
        {
            get { return verfasser2; }
            set { verfasser2 = value; }
        }

        public MAB2DataField Barcode
        {
            get { return Barcodezusatz; }
            set { Barcodezusatz = value; }
        }

        public MAB2DataField Zusatzfeld1
        {
            get { return zusatzfeld1; }
            set { zusatzfeld1 = value; }
        }
        public MAB2DataField Zusatzfeld2
        {
            get { return zusatzfeld2; }
            set { zusatzfeld2 = value; }
        }

        public MAB2DataField Einheitssachtitel
        {
            get { return einheitssachtitel; }
            set { einheitssachtitel = value; }
        }

        public MAB2DataField Publikationsort
        {
            get { return publikationsort; }
            set { publikationsort = value; }
        }

        public MAB2DataField Verleger
        {
            get { return verleger; }
            set { verleger = value; }
        }

        public MAB2DataField Notizen
        {
            get { return notizen; }
            set { notizen = value; }
        }

        public MAB2DataField URL
        {
            get { return url; }
            set { url = value; }
        }

        public MAB2DataField Schlagwörter
        {
            get { return schlagwörter; }
            set { schlagwörter = value; }
        }

        public MAB2DataField GesamttitelInVorlagenForm
        {
            get { return gesamttitelVorlagenForm; }
            set { gesamttitelVorlagenForm = value; }
        }

        public MAB2DataField Ausgabe
        {
            get { return ausgabe; }
            set { ausgabe = value; }
        }

        public List<MAB2> Exemplare
        {
            get { return exemplare; }
            set { exemplare = value; }
        }


        /// <summary>
        /// Reads with Encoding.Default, whose value depends on the runtime and system settings.
        /// </summary>
        public static List<MAB2> ParseTextFile(string FileName)
        {
            return ParseTextFile(FileName, Encoding.Default);
        }


        public static List<MAB2> ParseTextFile(string FileName, Encoding SourceFileEncoding)
        {
            // Byte order mark detection is off, so decoding follows SourceFileEncoding. The whole
            // file is read into one string before parsing.
            var reader = new StreamReader(FileName, SourceFileEncoding, false);
            return ParseString(reader.ReadToEnd());
        }

        /// <summary>
        /// Only the very first characters decide the framing, so leading whitespace before "###"
        /// sends diskette data to ParseBand.
        /// </summary>
        public static List<MAB2> ParseString(string DataString)
        {
            // diskettenformat:
            if (DataString.StartsWith("###"))
            {
                return ParseDiskette(DataString);
            }
            else
            {
                return ParseBand(DataString);
            }
        }


        /// <summary>
        /// Parst das Framing für eine Diskettenlieferung
        /// </summary>
        /// <param name="DatenString"></param>
        /// <returns></returns>
        public static List<MAB2> ParseDiskette(string DatenString)
        {
            var records = new List<MAB2>();
            // The last accepted main record. Item records that arrive before any main record are
            // dropped.
            MAB2 L1 = null;
            TextReader reader = new StringReader(DatenString);
            string line = "";
            var sb = new StringBuilder();
            while (reader.Peek() != -1)
            {
                // Peeking after the read shows whether this is the final line, so the last record
                // is still evaluated when the text does not end with a blank line.
                line = reader.ReadLine();
                // da wir hier nicht mit Framing arbeiten, wie beim MAB2-Band, sondern
                // uns an den Zeilen entlang arbeiten, müssen wir auf die Datensätze verbinden:
                bool lastLine = (reader.Peek() == -1);

                // The replacements run before the emptiness check, so a line holding only "ª"
                // becomes empty and ends the current record.
                line = line.Replace('„', 'ä');
                line = line.Replace('”', 'ö');
                line = line.Replace('\x0081', 'ü');
                line = line.Replace('™', 'Ö');
                line = line.Replace("ª", "");
                line = line.Replace('š','Ü');
                
                // zusammensetzen des Datensatzes, sofern die Zeile nicht leer ist:
                if (!String.IsNullOrEmpty(line))
                {
                    sb.AppendLine(line);
                }
                // wenn wir an der Grenze zu einem neuen Datensatz sind
                // − wenn die Zeile leer ist − oder noch weiteres Ende der Datei
                // wollen wir den Datensatz auswerten!
                if (String.IsNullOrEmpty(line) | lastLine)
                {
                    // Runs on each blank line and on the last line, after that line has been
                    // appended. Consecutive blank lines produce an empty record. It has no title
                    // and the default type Hauptdatensatz, so neither branch below keeps it.
                    var record = new MAB2();
                    // The return value of parseString is not used; after an exception, the record
                    // still holds the fields that were set before it.
                    record.parseString(new StringReader(sb.ToString()));
                    // A main record needs a 331 title. One without a title is discarded and L1
                    // keeps pointing to the previous main record, so the item records that follow
                    // attach there.
                    if(!record.Hauptsachtitel.IsFieldEmpty && record.Datensatztyp == MAB2RecordType.Hauptdatensatz)
                    {
                        L1 = record;
                        records.Add(record);
                    }
                    else if (record.Datensatztyp == MAB2RecordType.Exemplarsatz && L1 != null)
                    {
                        L1.exemplare.Add(record);
                    }
                    // A fresh builder starts the next record.
                    sb = new StringBuilder();
                
                }
                
            }
            return records;
        }

        public TransferData ToExchangeData()
        {
            // Empty fields are skipped, which leaves the matching TransferData member at its own
            // initial value.
            var searchItem = new TransferData();
            if (!Hauptsachtitel.IsFieldEmpty)
                searchItem.Titel = this.Hauptsachtitel.ToString();
            // The author falls back from field 100 to 104 to 359, taking the first non-empty one.
            if (!Verfasser.IsFieldEmpty)
                searchItem.Autor = Verfasser.ToString();
            else if (!Verfasser2.IsFieldEmpty)
                searchItem.Autor = Verfasser2.ToString();
            else if (!VerfasserAngabe.IsFieldEmpty)
                searchItem.Autor = VerfasserAngabe.ToString();
            if (!Verleger.IsFieldEmpty)
                searchItem.Verlag = Verleger.ToString();
            if (!Veröffentlichung.IsFieldEmpty)
                searchItem.Veröffentlichung = this.Veröffentlichung.ToString();
            if (!Ausgabe.IsFieldEmpty)
                searchItem.Auflage = Ausgabe.ToString();
            if (!ISBN.IsFieldEmpty)
                searchItem.ISBN = ISBN.ToString();
            if (!Publikationsort.IsFieldEmpty)
                searchItem.Publikationsort = this.Publikationsort.ToString();
            if (!Umfang.IsFieldEmpty)
                searchItem.Seitenanzahl = this.Umfang.ToString();
            if (!ZusatzHauptsachtitel.IsFieldEmpty)
                searchItem.Untertitel = this.ZusatzHauptsachtitel.ToString();
            if (!Barcode.IsFieldEmpty)
                searchItem.Barcode = this.Barcode.ToString();
            // Keywords come from the collected 902 lines, not from FieldData, which holds only the
            // last 902 line.
            if (Schlagwörter.FieldDataArray != null && Schlagwörter.FieldDataArray.Count > 0)
                searchItem.Stichworte = Schlagwörter.FieldDataArray;
            if (Notizen.FieldDataArray != null && Notizen.FieldDataArray.Count > 0)
            {
                foreach (var line in Notizen.FieldDataArray)
                {
                    // Each note line is followed by Environment.NewLine, so notes "a" and "b"
                    // append "a", newline, "b", newline to any existing Notiz.
                    searchItem.Notiz += string.Format("{0}{1}", line, Environment.NewLine);
                }
            }
            if (!URL.IsFieldEmpty)
                searchItem.Url = URL.FieldData;
            if (!Ländercode.IsFieldEmpty)
            {
                // Only the exact value "Deutschland" is mapped to "Deutsch"; any other 036 content
                // is added unchanged.
                var language = this.Ländercode.FieldData;
                if (language == "Deutschland")
                    searchItem.Sprache.Add("Deutsch");
                else searchItem.Sprache.Add(language);
            }
            // Format is always "MAB2", whatever fields were found.
            searchItem.Format = "MAB2";
            return searchItem;
        }


        public override string ToString()
        {
            // Lists the FieldData of every non-empty MAB2DataField property, each followed by
            // "\r\n". The collected FieldDataArray lines of 750 and 902 are not included, only
            // their last value.
            return GetType().GetProperties()
                    .Where(field => field.PropertyType == typeof(MAB2DataField))
                    .Select(field => (MAB2DataField)field.GetValue(this, null))
                    .Where(targetField => !String.IsNullOrEmpty(targetField.FieldData))
                    .Aggregate("",(current, targetField) => string.Format("{0}{1}", current, String.Format("{0}\r\n", targetField.FieldData)));
        }


        /// <summary>
        /// Parst das band-Format der MAB2-Datei.
        /// jede Feldzeile beginnt mit der dreistelligen Feldnummer und einem Indikator,
        /// danach kommen die Daten
        /// die Datensätze sind durch \x001d, die Felder durch \x001e getrennt
        /// </summary>
        /// <param name="DataString"></param>
        /// <returns></returns>
        private static List<MAB2> ParseBand(string DataString)
        {
            var records = new List<MAB2>();
            var sb = new StringBuilder();
            // Text after the last \x001d forms its own dataset; if it is empty or lacks field 331,
            // it produces no record.
            var datasets = DataString.Split(new[] {'\x001d'});
            foreach (string datasetLine in datasets)
            {
                // Each field piece becomes one line for parseString, which then reads its first
                // three characters as the field number.
                foreach (var line in datasetLine.Trim().Split(new[] { '\x001e' }))
                {
                    sb.AppendLine(line);
                }
                // Band data has no "###" leader, so every record keeps Datensatztyp Hauptdatensatz
                // and none is attached as an item record.
                MAB2 currentRecord = new MAB2();
                currentRecord.parseString(new StringReader(sb.ToString()));
                // Records without a 331 main title are dropped.
                if (currentRecord != null && !currentRecord.Hauptsachtitel.IsFieldEmpty)
                    records.Add(currentRecord);
                sb = new StringBuilder();
            }

            return records;
        }

        ///<summary>
        /// Methode die die einzelnen Felder (TextReader) des MAB2-Textdokumentes einliest.
        /// Die Feldwerte werden mittels Reflection den MAB2DataField-Eigenschaften der MAB2-Klasse zugewiesen.
        /// eingelesene Feldwerete:
        /// 331 Hauptsachtitel
        /// 335 Zusatz zum Hauptsachtitel
        /// 540 ISBN
        /// 433 Umfangsangabe
        /// 425 Erscheinungsdatum
        /// 36 Ländercode
        /// 501 Fußnote
        /// 100 Verfasserangabe 1
        /// 104 Verfasserangabe 2
        /// 359 Verfasserangabe
        /// 120 Barcode
        /// 1 Zusatzfeld1
        /// 115 Zusatzfeld2
        /// 304 Einheitssachtitel
        /// 410 Publikationsort
        /// 412 Verleger
        /// 750 Notizen
        /// 655 URL
        /// 902 Schlagwörter
        /// 451 Gesamttitel Vorlagenform
        /// 403 Ausgabe
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private MAB2 parseString(TextReader r)
        {
            try
            {
                // The properties are fetched once per record and reused for every line.
                PropertyInfo[] mi = GetType().GetProperties();
                while (r.Peek() != -1)
                {
                    string line = r.ReadLine();
                    Rohdaten += string.Format("{0}{1}", line, Environment.NewLine);
                    // A line needs at least one content character after the three-digit number and
                    // the indicator; shorter lines are only logged in Rohdaten.
                    if (line.Length < 5)
                        continue;

                    // die Leader für die Kennung des Disketten-Datensatzes:
                    if (line.StartsWith("###"))
                    {
                        // A leader ending in "h" marks a main record, and any other ending marks
                        // an item record. The leader line then falls through to field parsing,
                        // where "###" fails the number check and is skipped.
                        if (line.EndsWith("h"))
                            Datensatztyp = MAB2RecordType.Hauptdatensatz;
                        else
                            Datensatztyp = MAB2RecordType.Exemplarsatz;
                    }

                    // Example: "331 Der Titel" gives number 331, indicator " " and content "Der
                    // Titel". The indicator is read but not used further.
                    string FeldNr =line.Substring(0, 3);
                    string FeldInd = line.Substring(3, 1);
                    string FeldInhalt = line.Substring(4);

                    if (String.IsNullOrEmpty(FeldNr))
                        continue;
                    int feldnr = 0;
                    // Leading zeros are accepted, so "036" gives 36 and matches the country code
                    // field.
                    if (!Int32.TryParse(FeldNr, out feldnr))
                        continue;

                    // Every MAB2DataField property whose number matches is updated. A repeated
                    // field number overwrites FieldData, so the last occurrence wins.
                    foreach (PropertyInfo p in mi)
                    {
                        if (p.PropertyType != typeof(MAB2DataField))
                            continue;
                        var mab2f = (MAB2DataField)p.GetValue(this, null);
                        if (mab2f.FieldNumber != feldnr)
                            continue;

                        // Whatever is assigned also passes through FormatClass.TrimStrings in the
                        // FieldData setter.
                        mab2f.FieldData = (mab2f.FieldNumber == 540)
                                              ? FormatClass.DetectIsbn(FeldInhalt)
                                              : FeldInhalt;

                        // For 902 and 750, each content longer than three characters is also
                        // collected, which keeps every occurrence.
                        if (mab2f.FieldNumber == 902 && FeldInhalt.Length > 3)
                            mab2f.FieldDataArray.Add(FeldInhalt);
                        if (mab2f.FieldNumber == 750 && FeldInhalt.Length > 3)
                            mab2f.FieldDataArray.Add(FeldInhalt);

                        // For 655, the text after the first "$u" replaces the value, so content
                        // "e4$uabc" gives "abc". Without "$u", the whole content stays.
                        if (mab2f.FieldNumber == 655 && FeldInhalt.IndexOf("$u", StringComparison.Ordinal)>-1)
                            mab2f.FieldData = FeldInhalt.Substring(FeldInhalt.IndexOf("$u", StringComparison.Ordinal)+2);

                        // Writes back the same object that was read from the getter.
                        p.SetValue(this, mab2f, null);

                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception, the record keeps the fields read so far and null is returned;
                // the callers in this class ignore the return value.
                return null;
            }
            return this;
        }

    }
}
