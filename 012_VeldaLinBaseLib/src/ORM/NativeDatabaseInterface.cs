using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.ORM
{
    /// <summary>
    /// Runs plain SQL against the configured library database (Settings.DatabaseProvider and
    /// connection string), for the queries that go past the object layer. One reader is open at
    /// a time; Dispose closes reader and connection.
    /// </summary>
    public class NativeDatabaseInterface : IDisposable
    {
        private DbConnection _connection;
        private DbDataReader _reader;

        private DbConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    string connectionString = Manager.Settings.UnencryptedConnectionString;
                    switch (Manager.Settings.DatabaseProvider)
                    {
                        case "Provider.SQLite":
                            _connection = new SQLiteConnection(connectionString);
                            break;
                        case "Provider.MySQL":
                            _connection = new MySqlConnection(connectionString);
                            break;
                        case "Provider.SQLServer":
                            _connection = new SqlConnection(connectionString);
                            break;
                        default:
                            _connection = new OleDbConnection(connectionString);
                            break;
                    }
                    _connection.Open();
                }
                return _connection;
            }
        }

        /// <summary>
        /// Runs the query; its rows are then read with hasMoreRecords and getFieldFromReader.
        /// They are fetched at once, so no open statement keeps another connection from writing
        /// (SQLite lets none write while a reader is open).
        /// </summary>
        public void openDataReader(string sql)
        {
            _reader?.Dispose();
            var rows = new DataTable();
            using (DbCommand command = Connection.CreateCommand())
            {
                command.CommandText = sql;
                using (DbDataReader reader = command.ExecuteReader())
                    rows.Load(reader);
            }
            _reader = rows.CreateDataReader();
        }

        /// <summary>
        /// Moves to the next row; false after the last one.
        /// </summary>
        public bool hasMoreRecords()
        {
            return _reader != null && _reader.Read();
        }

        /// <summary>
        /// The field of the current row as text; null for a database null.
        /// </summary>
        public string getFieldFromReader(string fieldName)
        {
            object value = _reader[fieldName];
            return value == null || value == DBNull.Value ? null : Convert.ToString(value);
        }

        /// <summary>
        /// The field of the current row as a number; 0 for a database null.
        /// </summary>
        public int getIntFieldFromReader(string fieldName)
        {
            object value = _reader[fieldName];
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// Closes the open reader, so the connection can run the next statement.
        /// </summary>
        public void closeDataReader()
        {
            _reader?.Dispose();
            _reader = null;
        }

        /// <summary>
        /// Runs a statement that returns no rows; gives the number of rows it changed.
        /// </summary>
        public int executeSql(string sql)
        {
            using (DbCommand command = Connection.CreateCommand())
            {
                command.CommandText = sql;
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first field of the first row as a number; 0 when the query gives no row or null.
        /// </summary>
        public int getScalarInt(string sql)
        {
            using (DbCommand command = Connection.CreateCommand())
            {
                command.CommandText = sql;
                object value = command.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
            }
        }

        public void Dispose()
        {
            _reader?.Dispose();
            _reader = null;
            _connection?.Dispose();
            _connection = null;
        }
    }
}
