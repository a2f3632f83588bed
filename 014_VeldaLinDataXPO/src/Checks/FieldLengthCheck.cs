/*
 * Checks that the string columns of the database match the lengths declared on the persistent
 * classes, and widens any column that is too short. The constructor opens a connection for one of
 * three providers. CheckFields reflects over the classes, works out each table and column name and
 * the declared SizeAttribute length, then calls CheckFieldSizeInTable, which hands off to a
 * provider-specific method. Each of these reads the current column length, may drop constraints
 * that would block the change, and issues an ALTER. Columns are only ever widened, never shrunk,
 * and each change is logged.
 */
using ADODB;
using ADOX;
using DevExpress.Xpo;
using MySql.Data.MySqlClient;
using VeldaLin.BaseLib.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
namespace VeldaLin.Data.XPO.Checks
{
    /// <summary>
    /// Holds one open connection for its whole lifetime, so it must be disposed to release it; the
    /// provider string chosen in the constructor decides every later branch.
    /// </summary>
    public class FieldLengthCheck : IDisposable
    {
        /// <summary>
        /// The logger is created lazily on first use, so Dispose only flushes and disposes it if
        /// something actually logged.
        /// </summary>
        public VeldaLin.BaseLib.Logging.VeldaLinLogger Logger { get { if (_logger == null) _logger = new BaseLib.Logging.VeldaLinLogger(); return _logger; } }
        private VeldaLin.BaseLib.Logging.VeldaLinLogger _logger = null;
        private DbConnection _databaseConnection = null;
        /// <summary>
        /// Must be one of "Provider.SQLServer", "Provider.Access" or "Provider.MySQL"; any other
        /// value leaves the connection null and makes every column check do nothing.
        /// </summary>
        private string databaseProvider = "";
        /// <summary>
        /// Taken from the MySQL connection string and used to restrict the information_schema
        /// lookup to this database.
        /// </summary>
        private string mySqlDatabaseName = "";
        /// <summary>
        /// Used only by the Access path, to change column properties that plain SQL DDL does not
        /// cover.
        /// </summary>
        private Catalog accessAdoxCatalog = null;
        private Connection accessAdoDbConnection = null;
        /// <summary>
        /// Per-provider upper limits for unlimited text: a column already reporting at least this
        /// length is treated as unlimited and is not altered again.
        /// </summary>
        private long maxSizeMySql = 4294967295;
        private int maxSizeAccess = 536870910;
        private int maxSizeSqlServer = 2147483647;

        /// <summary>
        /// Opens the connection at once, so a bad connection string or an unreachable server throws
        /// here rather than in CheckFields.
        /// </summary>
        public FieldLengthCheck(string DatabaseProvider, string DatabaseConnectionString)
        {
            
            this.databaseProvider = DatabaseProvider;
            switch(DatabaseProvider)
            {
                case "Provider.SQLServer":
                    this._databaseConnection = new SqlConnection(DatabaseConnectionString);
                    this._databaseConnection.Open();
                    break;

                case "Provider.Access":
                    this._databaseConnection = new OleDbConnection(DatabaseConnectionString);
                    this._databaseConnection.Open();
                    this.accessAdoxCatalog = new Catalog();
                    // Access gets a second ADO connection on the same connection string because
                    // the ADOX catalog needs its own ADODB connection, not the OleDb one.
                    this.accessAdoDbConnection = new Connection() { ConnectionString = DatabaseConnectionString };
                    this.accessAdoDbConnection.Open("", "", "", -1);
                    this.accessAdoxCatalog.ActiveConnection = this.accessAdoDbConnection;
                    break;

                case "Provider.MySQL":
                    MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder(DatabaseConnectionString);
                    this.mySqlDatabaseName = csb.Database;
                    // Turns SSL off only when the caller's string does not mention sslmode in any
                    // casing; an explicit setting is kept as given.
                    if(!DatabaseConnectionString.ToLower().Contains("sslmode"))
                        csb.SslMode = MySqlSslMode.None;
                    
                    DatabaseConnectionString = csb.ToString();
                    this._databaseConnection = new MySqlConnection(DatabaseConnectionString);
                    this._databaseConnection.Open();
                    break;
            }
        }

        /// <summary>
        /// Returns false if any single column check threw; failures are logged and the loop goes on
        /// with the remaining columns, so one bad column does not stop the rest.
        /// </summary>
        public bool CheckFields()
        {
            bool ret = true;
            
            // Scans the assembly that contains dboBook, and only types whose immediate base class
            // is XPBaseObject or XPLiteObject count as tables.
            Assembly assembly = Assembly.GetAssembly(typeof(dboBook));
            IEnumerable<Type> tables = assembly.GetTypes().Where(p => p.BaseType == typeof(XPBaseObject) || p.BaseType == typeof(XPLiteObject));
            foreach (Type tnfo in tables)
            {
                
                // Only public string properties are checked; any other property type is never
                // resized.
                IEnumerable<PropertyInfo> props = tnfo.GetProperties().Where(p => p.PropertyType == typeof(string));
                string tableName = tnfo.Name;
                // A Persistent attribute on the class overrides the class name as the table name.
                if(tnfo.GetCustomAttributes(typeof(PersistentAttribute), true).Any())
                    tableName = (tnfo.GetCustomAttributes(typeof(PersistentAttribute), true).First() as PersistentAttribute).MapTo;

                foreach (PropertyInfo prop in props)
                {
                    // String properties without a SizeAttribute are skipped entirely, so they keep
                    // whatever length the database has.
                    if(prop.GetCustomAttributes(typeof(SizeAttribute), true).Any())
                    {
                        string fieldName = prop.Name;
                        // A Persistent attribute on the property gives the column name; if its
                        // MapTo is null, the property name is used instead.
                        if (prop.GetCustomAttributes(typeof(PersistentAttribute), true).Any())
                            fieldName = (prop.GetCustomAttributes(typeof(PersistentAttribute), true).First() as PersistentAttribute).MapTo ?? prop.Name;

                        SizeAttribute size = prop.GetCustomAttributes(typeof(SizeAttribute), true).First() as SizeAttribute;
                        try
                        {
                            // The property name is passed as alias only so that log messages show
                            // the name used in code.
                            this.CheckFieldSizeInTable(tableName, fieldName, size.Size, prop.Name);
                        }
                        catch(Exception ex)
                        {
                            ret = false;
                            this.Logger.Error("FieldLengthCheck", "CheckFields", ex);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Dispatches on the provider chosen in the constructor; an unknown provider matches no
        /// case and the call returns without doing anything.
        /// </summary>
        private void CheckFieldSizeInTable(string tableName, string fieldName, int size, string alias)
        {
            switch(databaseProvider)
            {
                case "Provider.SQLServer":
                    this.CheckSQLFieldSizeTable(tableName, fieldName, size, alias);
                    break;

                case "Provider.Access":
                    this.CheckAccessFieldSizeTable(tableName, fieldName, size, alias);
                    break;

                case "Provider.MySQL":
                    this.CheckMySqlieldSizeTable(tableName, fieldName, size, alias);
                    break;
            }
        }

        /// <summary>
        /// Reads CHARACTER_MAXIMUM_LENGTH for the column. If no row is found or the value is
        /// neither long nor ulong, such as DBNull, dataSize stays 0, so the ALTER below runs and
        /// fails if the column does not exist.
        /// </summary>
        private void CheckMySqlieldSizeTable(string tableName, string fieldName, int size, string alias)
        {
            long dataSize = 0;
            using (MySqlCommand cmdActualSize = new MySqlCommand("SELECT COLUMN_NAME, CHARACTER_MAXIMUM_LENGTH FROM information_schema.columns WHERE table_schema = @schema AND table_name = @table AND COLUMN_NAME = @column", (MySqlConnection)this._databaseConnection))
            {
                cmdActualSize.Parameters.AddWithValue("@schema", this.mySqlDatabaseName);
                cmdActualSize.Parameters.AddWithValue("@table", tableName);
                cmdActualSize.Parameters.AddWithValue("@column", fieldName);
                using (MySqlDataReader reader = cmdActualSize.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        object value = reader["CHARACTER_MAXIMUM_LENGTH"];
                        if (value is long)
                            dataSize = (long)value;
                        else if (value is ulong)
                            dataSize = (long)(ulong)value;
                    }
                }
            }
            // Size -1 is XPO's unlimited size. For example, a varchar(255) column with size -1
            // becomes longtext, and a longtext column reporting 4294967295 is left alone.
            if (size == -1 && dataSize < this.maxSizeMySql)
            {
                new MySqlCommand($"alter table {tableName} change column {fieldName} {fieldName} longtext;", (MySqlConnection)this._databaseConnection).ExecuteNonQuery();
                this.Logger.Info("FieldLenghtCheck", "CheckMySqlFieldSizeTable", "Größe für Feld {0} in Tabelle {1} auf Länge longtext angepasst, bisher {2}", alias, tableName, dataSize);
            }
            // Widens only. With size 100, a varchar(50) column becomes varchar(100), while a
            // varchar(200) column is not touched.
            if (size != -1 && dataSize < size)
            {
                new MySqlCommand($"alter table {tableName} change column {fieldName} {fieldName} varchar({size})", (MySqlConnection)this._databaseConnection).ExecuteNonQuery();
                this.Logger.Info("FieldLenghtCheck", "CheckMySqlFieldSizeTable", "Größe für Feld {0} in Tabelle {1} auf Länge {2} angepasst, bisher {3}", alias, tableName, size, dataSize);
            }
        }
        
        /// <summary>
        /// Reads the column width from a schema-only query, so no rows are fetched; if the query
        /// fails or returns no schema row, the exception goes back to CheckFields.
        /// </summary>
        private void CheckAccessFieldSizeTable(string tableName, string fieldName, int size, string alias)
        {
            int dataSize = 0;
            using (OleDbCommand cmdActualSize = new OleDbCommand($"select {fieldName} from {tableName}", (OleDbConnection)this._databaseConnection))
            {
                using (OleDbDataReader reader = cmdActualSize.ExecuteReader(CommandBehavior.SchemaOnly))
                {
                    using (DataTable schema = reader.GetSchemaTable())
                    {
                        dataSize = Convert.ToInt32(schema.Rows[0]["ColumnSize"]);
                    }
                }
            }
            // The ADOX step lets nvarchar columns accept empty strings. Its errors are logged and
            // swallowed, so the length check below still runs.
            try
            {
                if (this.accessAdoxCatalog != null)
                {
                    Table tbl = this.accessAdoxCatalog.Tables[tableName];
                    if (tbl != null)
                    {
                        Column col = tbl.Columns[fieldName];
                        if (col != null)
                        {
                            Column fld = col;
                            // Allow Zero Length is only changed for adVarWChar columns, and only
                            // when it is currently false.
                            if (fld.Type == DataTypeEnum.adVarWChar)
                            {
                                if (!(dynamic)fld.Properties["Jet OLEDB:Allow Zero Length"].Value)
                                {
                                    fld.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
                                }
                            }
                        }
                        else
                        {
                            this.Logger.Warning("FieldLengthCheck", "CheckAccessFieldSizeTable", "Column \"{0}\" not found in ADOX catalog!", fieldName);
                        }
                    }
                    else
                    {
                        this.Logger.Warning("FieldLengthCheck", "CheckAccessFieldSizeTable", "Table \"{0}\" not found in ADOX catalog!", tableName);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Logger.Error("FieldLengthCheck", "CheckAccessFieldSizeTable", ex);
            }

            // Same rule as the MySQL path: unlimited size turns the column into longtext unless it
            // already reports the Access limit, and a declared size only ever widens the column.
            if (size == -1 && dataSize < this.maxSizeAccess)
            {
                new OleDbCommand($"alter table {tableName} alter column {fieldName} longtext", (OleDbConnection)this._databaseConnection).ExecuteNonQuery();
                this.Logger.Info("FieldLenghtCheck", "CheckAccessFieldSizeTable", "Größe für Feld {0} in Tabelle {1} auf Länge longtext angepasst, bisher {2}", alias, tableName, dataSize);
            }
            if (size != -1 && dataSize < size)
            {
                new OleDbCommand($"alter table {tableName} alter column {fieldName} nvarchar({size})", (OleDbConnection)this._databaseConnection).ExecuteNonQuery();
                this.Logger.Info("FieldLenghtCheck", "CheckAccessFieldSizeTable", "Größe für Feld {0} in Tabelle {1} auf Länge {2} angepasst, bisher {3}", alias, tableName, size, dataSize);
            }
        }

        /// <summary>
        /// Gets the width the same way as the Access path, then drops a constraint on the column
        /// first, because SQL Server refuses ALTER COLUMN while such a constraint depends on the
        /// column.
        /// </summary>
        private void CheckSQLFieldSizeTable(string tableName, string fieldName, int size, string alias)
        {
            int dataSize = 0;
            using (SqlCommand cmdActualSize = new SqlCommand($"select {fieldName} from {tableName}", (SqlConnection)this._databaseConnection))
            {
                using(SqlDataReader reader = cmdActualSize.ExecuteReader(CommandBehavior.SchemaOnly))
                {
                    using (DataTable schema = reader.GetSchemaTable())
                    {
                        dataSize = Convert.ToInt32(schema.Rows[0]["ColumnSize"]);
                    }
                }
            }
            if (size == -1 && dataSize < this.maxSizeSqlServer)
            {
                // Looks up a default constraint on the column. ExecuteScalar returns only the
                // first name, so only one such constraint is dropped, and it is not created again
                // afterwards.
                SqlCommand cmdDropConstraint = new SqlCommand(@"SELECT 
                    dc.Name
                    FROM sys.tables t
                    INNER JOIN sys.default_constraints dc ON t.object_id = dc.parent_object_id
                    INNER JOIN sys.columns c ON dc.parent_object_id = c.object_id AND c.column_id = dc.parent_column_id
                    where t.name = @tableName and c.Name = @fieldName
                    ORDER BY t.Name", (SqlConnection)this._databaseConnection);
                cmdDropConstraint.Parameters.AddWithValue("@tableName", tableName);
                cmdDropConstraint.Parameters.AddWithValue("@fieldName", fieldName);
                object constraintName = cmdDropConstraint.ExecuteScalar();
                if (constraintName != null)
                {
                    SqlCommand cmdConstraint = new SqlCommand($"ALTER TABLE [{tableName}] DROP CONSTRAINT [{constraintName.ToString()}]", (SqlConnection)this._databaseConnection);
                    cmdConstraint.ExecuteNonQuery();
                }
                    

                // Also writes the statement to the console, apart from the logger.
                Console.WriteLine($"alter table {tableName} alter column {fieldName} nvarchar(MAX)");

                new SqlCommand($"alter table {tableName} alter column {fieldName} nvarchar(MAX)", (SqlConnection)this._databaseConnection).ExecuteNonQuery();
                this.Logger.Info("FieldLenghtCheck", "CheckSQLFieldSizeTable", "Größe für Feld {0} in Tabelle {1} auf Länge nvarchar(MAX) angepasst, bisher {2}", alias, tableName, dataSize);
            }
            // Before widening to a fixed size, a unique key constraint on the column is looked up
            // and dropped. As above, only the first one found is dropped and it is not restored.
            if (size != -1 && dataSize < size)
            {
                SqlCommand cmdConstraint = new SqlCommand(@"select chk.name from sys.key_constraints chk inner join sys.index_columns ic
                                                                    on chk.parent_object_id = ic.object_id and chk.unique_index_id = ic.index_id inner join sys.columns col
                                                                    on ic.object_id = col.object_id and ic.column_id = col.column_id inner join sys.tables st
                                                                    on chk.parent_object_id = st.object_id
                                                                    where col.name = @fieldName and st.name = @tableName AND chk.type = 'UQ'", (SqlConnection)this._databaseConnection);
                cmdConstraint.Parameters.AddWithValue("@tableName", tableName);
                cmdConstraint.Parameters.AddWithValue("@fieldName", fieldName);
                object constraintName = cmdConstraint.ExecuteScalar();
                if(constraintName != null)
                {
                    SqlCommand cmdConstraintDrop = new SqlCommand($"ALTER TABLE [{tableName}] DROP CONSTRAINT [{constraintName.ToString()}]", (SqlConnection)this._databaseConnection);
                    cmdConstraintDrop.ExecuteNonQuery();
                }
                
                new SqlCommand($"alter table {tableName} alter column {fieldName} nvarchar({size})", (SqlConnection)this._databaseConnection).ExecuteNonQuery();
                this.Logger.Info("FieldLenghtCheck", "CheckSQLFieldSizeTable", "Größe für Feld {0} in Tabelle {1} auf Länge {2} angepasst, bisher {3}", alias, tableName, size, dataSize);
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Set once Dispose has run, so later calls to Dispose do nothing.
        /// </summary>
        public bool disposed { get; set; }

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Only the main connection and the logger are released here; the logger is
                    // flushed before it is disposed so that pending entries are written.
                    if (this._databaseConnection != null)
                    {
                        this._databaseConnection.Dispose();
                        this._databaseConnection = null;
                    }
                    if (this._logger != null)
                    {
                        this._logger.EnsureFlushed(0);
                        this._logger.Dispose();
                        this._logger = null;
                    }
                }
                this.disposed = true;
            }
        }
        #endregion
    }
}
