/*
 * Opens the chosen workbook through the ACE OLE DB provider and returns every row of the first
 * table listed in the connection's schema. The result becomes tableBase.Table.
 */
using System.Data;
using System.Data.OleDb;

namespace VeldaLin.Database.Import
{
    /// <summary>
    /// Excel source: the first worksheet, read through the Office OLE DB provider (the first row
    /// holds the column names).
    /// </summary>
    internal class tableExcel : tableBase
    {
        protected override string FileFilter => "Excel-Dateien (*.xls;*.xlsx)|*.xls;*.xlsx";

        protected override DataTable ReadTable(string fileName)
        {
            var builder = new OleDbConnectionStringBuilder { Provider = "Microsoft.ACE.OLEDB.12.0", DataSource = fileName };
            // HDR=YES takes column names from the first row; IMEX=1 reads mixed-type columns as
            // text.
            builder["Extended Properties"] = "Excel 12.0;HDR=YES;IMEX=1";
            using (var connection = new OleDbConnection(builder.ConnectionString))
            {
                connection.Open();
                var sheet = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows[0]["TABLE_NAME"].ToString();
                var table = new DataTable();
                // Doubling "]" keeps a sheet name containing that bracket inside the quoted
                // identifier.
                using (var adapter = new OleDbDataAdapter("SELECT * FROM [" + sheet.Replace("]", "]]") + "]", connection))
                    adapter.Fill(table);
                return table;
            }
        }
    }
}
