/*
 * Reads a semicolon-separated file with a header row through CsvReader, writes the records back
 * with CsvWriter and reads the result again. The checks show that quoting, embedded delimiters,
 * doubled quotes and line breaks inside fields survive the round trip.
 */
using System.IO;
using VeldaLin.BaseLib.CsvHelper;
using VeldaLin.BaseLib.CsvHelper.Configuration;
using Xunit;

namespace VeldaLin.Tests.BaseLib
{
    public class CsvTests
    {
        [Fact]
        public void CsvFileReadAndWrittenBackKeepsItsFields()
        {
            var config = new CsvConfiguration { Delimiter = ";", HasHeaderRecord = true };
            string path = Path.Combine(Path.GetTempPath(), "csv-" + Path.GetRandomFileName() + ".csv");
            // The first record quotes a field that holds the delimiter and another with doubled
            // quotes and a line break. A blank line follows, and the last record ends with an
            // empty field.
            File.WriteAllText(path, "ISBN;Titel;Notiz\r\n3-12-345678-9;\"Kinder; Haus\";\"sagt \"\"hallo\"\"\r\nzweite Zeile\"\r\n\r\n978-3-16;Ohne;\r\n");

            string[] header;
            var records = new System.Collections.Generic.List<string[]>();
            using (var reader = new CsvReader(new StreamReader(path), config))
            {
                while (reader.Read())
                    records.Add(reader.CurrentRecord);
                header = reader.FieldHeaders;
                // Two records, not three: the blank line yields no record.
                Assert.Equal(2, records.Count);
            }
            // The quotes are removed, each doubled quote becomes a single one, and the CRLF inside
            // the field is kept.
            Assert.Equal(new[] { "3-12-345678-9", "Kinder; Haus", "sagt \"hallo\"\r\nzweite Zeile" }, records[0]);

            // StreamWriter overwrites the file, and the header row goes first, so GetField by name
            // works when the file is read again.
            using (var writer = new CsvWriter(new StreamWriter(path), config))
            {
                writer.Write(header);
                foreach (var record in records)
                {
                    foreach (var field in record)
                        writer.WriteField(field);
                    // NextRecord ends each row after its fields.
                    writer.NextRecord();
                }
            }

            using (var reader = new CsvReader(new StreamReader(path), config))
            {
                Assert.True(reader.Read());
                Assert.Equal("Kinder; Haus", reader.GetField("Titel"));
                Assert.Equal(records[0], reader.CurrentRecord);
                Assert.True(reader.Read());
                Assert.Equal(records[1], reader.CurrentRecord);
                // An unknown header name gives false instead of an exception.
                Assert.False(reader.TryGetField("Fehlt", out string _));
                Assert.False(reader.Read());
            }
        }
    }
}
