using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using VeldaLin.BaseLib.CsvHelper;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.Database.Import
{
    /// <summary>
    /// CSV source: the first line holds the column names, the separator is chosen by the user.
    /// </summary>
    internal class tableCSV : tableBase
    {
        private readonly ComboBox comDelimiter = new ComboBox { Left = 3, Top = 72, Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };

        public tableCSV()
        {
            Controls.Add(new Label { Left = 3, Top = 53, Width = 400, Text = "Trennzeichen:" });
            comDelimiter.Items.AddRange(new object[] { ";", ",", "Tabulator" });
            comDelimiter.SelectedIndex = 0;
            comDelimiter.SelectedIndexChanged += (s, e) => LoadFile();
            Controls.Add(comDelimiter);
        }

        protected override string FileFilter => "CSV-Dateien (*.csv;*.txt)|*.csv;*.txt|Alle Dateien (*.*)|*.*";

        protected override DataTable ReadTable(string fileName)
        {
            return ReadCsv(fileName, comDelimiter.SelectedIndex == 2 ? "\t" : (string)comDelimiter.SelectedItem);
        }

        internal static DataTable ReadCsv(string fileName, string delimiter)
        {
            var table = new DataTable();
            using (var reader = new StreamReader(fileName, Encoding.Default, true))
            using (var csv = new CsvReader(reader, new CsvConfiguration { Delimiter = delimiter, HasHeaderRecord = true, IgnoreBlankLines = true }))
            {
                while (csv.Read())
                {
                    if (table.Columns.Count == 0)
                        foreach (var header in csv.FieldHeaders)
                            table.Columns.Add(header);
                    var row = table.NewRow();
                    for (var i = 0; i < table.Columns.Count && i < csv.CurrentRecord.Length; i++)
                        row[i] = csv.CurrentRecord[i];
                    table.Rows.Add(row);
                }
            }
            return table;
        }
    }
}
