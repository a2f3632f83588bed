// Stand-in for MySqlBackup.NET's MySqlBackup class: the members that 002's DataBackupService
// calls. ExportToFile writes every table of the command's (open) connection into a SQL file:
// its CREATE TABLE statement and one INSERT statement per row.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace MySqlBackup
{
    /// <summary>
    /// Runs every query on the one given command, so its connection must be open. Each base table
    /// gets DROP, CREATE and one INSERT per row, with Literal giving each value's SQL text. Unlike
    /// MySqlBackup.NET, views, routines and triggers are not exported.
    /// </summary>
    public class MySqlBackup : IDisposable
    {
        private readonly MySqlCommand _command;

        public MySqlBackup(MySqlCommand command)
        {
            _command = command;
        }

        public void ExportToFile(string filePath)
        {
            var tables = new List<string>();
            _command.CommandText = "SHOW FULL TABLES WHERE Table_type = 'BASE TABLE'";
            using (var reader = _command.ExecuteReader())
                while (reader.Read()) tables.Add(reader.GetString(0));

            using (var writer = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                foreach (var table in tables)
                {
                    var name = "`" + table.Replace("`", "``") + "`";
                    _command.CommandText = "SHOW CREATE TABLE " + name;
                    using (var reader = _command.ExecuteReader())
                        if (reader.Read())
                            writer.WriteLine("DROP TABLE IF EXISTS " + name + ";\n" + reader.GetString(1) + ";");

                    _command.CommandText = "SELECT * FROM " + name;
                    using (var reader = _command.ExecuteReader())
                        while (reader.Read())
                        {
                            var values = Enumerable.Range(0, reader.FieldCount).Select(i => Literal(reader.GetValue(i)));
                            writer.WriteLine("INSERT INTO " + name + " VALUES (" + string.Join(",", values) + ");");
                        }
                }
            }
        }

        private static string Literal(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return "NULL";
                case byte[] bytes:
                    return bytes.Length == 0 ? "''" : "0x" + BitConverter.ToString(bytes).Replace("-", "");
                case bool b:
                    return b ? "1" : "0";
                case DateTime d:
                    return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
                case IFormattable f when !(value is TimeSpan):
                    return f.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return "'" + MySqlHelper.EscapeString(Convert.ToString(value, CultureInfo.InvariantCulture)) + "'";
            }
        }

        public void Dispose()
        {
        }
    }
}
