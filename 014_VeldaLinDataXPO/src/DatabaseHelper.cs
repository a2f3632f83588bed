/*
 * Connects the application to one of four database back ends, picked by a provider name string:
 * "Provider.Access", "Provider.SQLite", "Provider.MySQL" or "Provider.SQLServer".
 * ShowDatabaseOpenDialog turns a file the user picks into DbConnectionSettings, holding the
 * provider name, connection string and file name. That provider name and connection string are
 * what GetDataLayer, GetThreadSafeDataLayer and GetMedienzahlForMru take. GetMedienzahlForMru
 * counts rows of the books table through plain ADO.NET without XPO, while the two data layer
 * methods turn the string into an XPO connection. The static events OnBeginAction, OnEndAction and
 * OnUpdateRequired are shared by every caller in the process.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Providers;
using MySql.Data.MySqlClient;
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using VeldaLin.BaseLib.Logging;
using System.Collections.Concurrent;
using System.Reflection;
using DevExpress.Xpo.Metadata;
using VeldaLin.Configuration;
using System.Windows.Forms;
using System.Data.SQLite;
using VeldaLin.Data.XPO.CustomProvider;

namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// Kontexteinstellungen für die Datenbank.
    /// Z. B. Connectionstrings, Provider und Dateiname.
    /// </summary>
    public class DbConnectionSettings
    {
        /// <summary>
        /// Verbindungszeichenfolge.
        /// </summary>
        public string DbConnectionString { get; set; }
        /// <summary>
        /// Datebankserver.
        /// </summary>
        public string DbDatabaseProvider { get; set; }
        /// <summary>
        /// Eintrag für die Datenbankdateien.
        /// </summary>
        public string DbDatabaseFileName { get; set; }
    }

    /// <summary>
    /// Enthält Helferfunktionen für die Datenbank.
    /// </summary>
    public static class DatabaseHelper
    {
        public static bool CancelOperation { get; set; }

        /// <summary>
        /// Zeigt an, ob eine Datenbankzugriffsoperation nebenläufig zum
        /// Hauptthread im Hintergrund arbeitet.
        /// </summary>
        public static event BeginAction OnBeginAction;
        /// <summary>
        /// Zeigt an, ob eine Datenbankzugriffsoperation nebenläufig zum
        /// Hauptthread im Hintergrund arbeitet.
        /// </summary>
        public static event EndAction OnEndAction;

        /// <summary>
        /// Ermittelt die Anzahl der Medin in einer Datenbank ohne diese zu öffnen.
        /// </summary>
        public static int GetMedienzahlForMru(string dbProvider, string dbConnectionString)
        {
            // The result is the books row count, or the marker -99 from the per-provider paths; it
            // stays 0 when the provider name matches no case.
            int medienzahl = 0;

            try
            {
                // Provider names are compared exactly, including case, against the same strings
                // that GetDataLayer and GetThreadSafeDataLayer use.
                switch (dbProvider)
                {
                    case "Provider.Access":
                        {
                            var builder = new OleDbConnectionStringBuilder(dbConnectionString);

                            // A missing database file gives -99 without a connection being opened
                            // and without anything being logged.
                            if (File.Exists(builder.DataSource))
                            {
                                using (var connection = new OleDbConnection(dbConnectionString))
                                {
                                    try
                                    {
                                        connection.Open();
                                        var command = new OleDbCommand("select count(*) from books", connection);
                                        // The scalar is unboxed straight to int, so the provider
                                        // must return count(*) as Int32; any other type throws
                                        // InvalidCastException, which the catch below turns into
                                        // -99.
                                        medienzahl = (int)command.ExecuteScalar();
                                    }
                                    catch (Exception ex)
                                    {
                                        using (var logger = new VeldaLinLogger())
                                        {
                                            logger.Error(nameof(DatabaseHelper), nameof(GetMedienzahlForMru), ex);
                                        }

                                        // Open and query failures are logged and then reported as
                                        // -99, the same value as a missing file, so a caller
                                        // cannot tell the two apart.
                                        medienzahl = -99;
                                    }
                                }
                            }
                            else
                            {
                                medienzahl = -99;
                            }
                            break;
                        }
                    case "Provider.SQLite":
                        {
                            var builder = new SQLiteConnectionStringBuilder(dbConnectionString);

                            if (File.Exists(builder.DataSource))
                            {
                                using (var connection = new SQLiteConnection(dbConnectionString))
                                {
                                    try
                                    {
                                        connection.Open();
                                        var command = new SQLiteCommand("select count(*) from books", connection);
                                        // Convert.ToInt32 accepts whichever integer type the
                                        // SQLite provider returns for count(*), where an (int)
                                        // unbox would need exactly Int32; a count above
                                        // int.MaxValue throws OverflowException and ends as -99.
                                        medienzahl = Convert.ToInt32(command.ExecuteScalar());
                                    }
                                    catch (Exception ex)
                                    {
                                        using (var logger = new VeldaLinLogger())
                                        {
                                            logger.Error(nameof(DatabaseHelper), nameof(GetMedienzahlForMru), ex);
                                        }

                                        medienzahl = -99;
                                    }
                                }
                            }
                            else
                            {
                                medienzahl = -99;
                            }
                            break;
                        }
                    case "Provider.MySQL":
                        {
                            // ConnectionTimeout is in seconds. It is written into the string that
                            // builder.ToString() produces for the connection below, replacing any
                            // timeout in the caller's string.
                            var builder = new MySqlConnectionStringBuilder(dbConnectionString) { ConnectionTimeout = 50 };

                            try
                            {
                                Ping pingSender = new Ping();
                                // The server is pinged with a 10 ms timeout before any connection
                                // attempt. A host that does not answer the ping yields -99 at once
                                // instead of after the 50 second connect timeout, even if the
                                // database itself would answer. A host name that cannot be
                                // resolved makes Send throw, and the catch also turns that into
                                // -99.
                                var reply = pingSender.Send(builder.Server, 10);

                                if (reply != null && reply.Status == IPStatus.Success)
                                {

                                    using (var connection = new MySqlConnection(builder.ToString()))
                                    {
                                        connection.Open();
                                        var command = new MySqlCommand("select count(*) from books", connection);
                                        // Going through ToString and int.Parse accepts any numeric
                                        // type the MySQL provider returns for count(*).
                                        medienzahl = int.Parse(command.ExecuteScalar().ToString());
                                    }

                                }
                                else
                                {
                                    medienzahl = -99;
                                }
                            }
                            catch (Exception ex)
                            {
                                using (var logger = new VeldaLinLogger())
                                {
                                    logger.Error(nameof(DatabaseHelper), nameof(GetMedienzahlForMru), ex);
                                }

                                medienzahl = -99;
                            }
                            break;
                        }
                    case "Provider.SQLServer":
                        {
                            // As in the MySQL case, the 50 second timeout goes into the string
                            // from builder.ToString() that the connection below uses.
                            var builder = new SqlConnectionStringBuilder(dbConnectionString) { ConnectTimeout = 50 };

                            try
                            {
                                Ping pingSender = new Ping();

                                var server = builder.DataSource;
                                // A named instance is cut off first: "SRV01\SQLEXPRESS" and
                                // "SRV01\SQLEXPRESS,1433" both leave "SRV01", and ".\SQLEXPRESS"
                                // leaves "." for the alias check below.
                                if (server.Contains("\\"))
                                    server = server.Split('\\')[0];
                                // A port is written as "host,port"; only the host part is pinged,
                                // and the local aliases "." and "(local)" are pinged as localhost.
                                if (server.Contains(","))
                                    server = server.Split(',')[0];
                                server = server.Trim();
                                if (server == "." || server.Equals("(local)", StringComparison.OrdinalIgnoreCase))
                                    server = "localhost";

                                // Only the cleaned host is pinged; the connection itself still
                                // uses the full DataSource, including instance and port.
                                var reply = pingSender.Send(server, 10);

                                if (reply != null && reply.Status == IPStatus.Success)
                                {
                                    using (var connection = new SqlConnection(builder.ToString()))
                                    {
                                        connection.Open();
                                        var command = new SqlCommand("select count(*) from books", connection);
                                        // SQL Server returns count(*) as int, so the direct unbox
                                        // holds here.
                                        medienzahl = (int)command.ExecuteScalar();
                                    }

                                }
                                else
                                    medienzahl = -99;
                            }
                            catch (Exception ex)
                            {
                                using (var logger = new VeldaLinLogger())
                                {
                                    logger.Error(nameof(DatabaseHelper), nameof(GetMedienzahlForMru), ex);
                                }

                                medienzahl = -99;
                            }

                            break;
                        }
                    default:
                        {
                            // Any other provider name leaves the result at 0, which looks the same
                            // as an empty books table.
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Exceptions that reach this catch come from code outside the inner try blocks,
                // for example a builder constructor rejecting a malformed connection string; the
                // result then stays 0 rather than -99.
                using (var logger = new VeldaLinLogger())
                {
                    logger.Error(nameof(DatabaseHelper), nameof(GetMedienzahlForMru), ex);
                }
            }

            return medienzahl;
        }

        /// <summary>
        /// Raised only through UpdateRequired. Like the other two events it is static, so a handler
        /// stays attached until it is removed explicitly.
        /// </summary>
        public static event delegateUpdateRequired OnUpdateRequired;

        /// <summary>
        /// A C# event can only be raised inside its declaring class, so InternalBeginAction and
        /// InternalEndAction let other code raise OnBeginAction and OnEndAction; with no
        /// subscribers nothing happens.
        /// </summary>
        public static void InternalBeginAction()
        {
            OnBeginAction?.Invoke(null, new EventArgs());
        }

        public static void InternalEndAction()
        {
            OnEndAction?.Invoke(null, new EventArgs());
        }

        public static void UpdateRequired()
        {
            OnUpdateRequired?.Invoke(null, new EventArgs());
        }


        /// <summary>
        /// Builds a plain XPO data layer for the given provider name, or returns null for an
        /// unknown name. Access and SQL Server strings go to XPO unchanged, while SQLite and MySQL
        /// strings are rewritten first. The AutoCreateOption, SchemaOnly by default, is handed on
        /// to XPO as given.
        /// </summary>
        public static IDataLayer GetDataLayer(string databaseProvider, string databaseConnectionString, DevExpress.Xpo.DB.AutoCreateOption databaseCreateOption = AutoCreateOption.SchemaOnly)
        {
            switch (databaseProvider)
            {
                case "Provider.SQLite":
                    {
                        var builder = new SQLiteConnectionStringBuilder(databaseConnectionString);
                        // Only the DataSource of the caller's string survives.
                        // SQLiteVeldaLinConnectionProvider rebuilds the XPO string from the file
                        // path alone, so any other keys in the SQLite string are dropped.
                        var finalConnectionString = SQLiteVeldaLinConnectionProvider.GetConnectionString(builder.DataSource);
                        return DevExpress.Xpo.XpoDefault.GetDataLayer(finalConnectionString, databaseCreateOption);
                    }
                case "Provider.Access": return DevExpress.Xpo.XpoDefault.GetDataLayer(databaseConnectionString, databaseCreateOption);
                case "Provider.SQLServer": return DevExpress.Xpo.XpoDefault.GetDataLayer(databaseConnectionString, databaseCreateOption);
                case "Provider.MySQL":
                    {
                        var builder = new MySqlConnectionStringBuilder(databaseConnectionString);
                        // SslMode=None is added only when the text "sslmode" appears nowhere in
                        // the lower-cased string. For example, "Server=db;SslMode=Required" keeps
                        // Required, while "Server=db" gets SslMode=None.
                        if (!(databaseConnectionString.ToLower().Contains("sslmode"))) builder.SslMode = MySqlSslMode.None;
                        // The XpoProvider=MySql prefix tells XPO which connection provider to use
                        // for the otherwise plain MySQL string.
                        var finalConnectionString = $"XpoProvider=MySql;{builder.ToString()}";
                        return DevExpress.Xpo.XpoDefault.GetDataLayer(finalConnectionString, databaseCreateOption);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// Same provider handling as GetDataLayer, but the result is a ThreadSafeDataLayer, built
        /// on a class dictionary that is filled before any connection is made.
        /// </summary>
        public static IDataLayer GetThreadSafeDataLayer(string databaseProvider, string databaseConnectionString, DevExpress.Xpo.DB.AutoCreateOption databaseCreateOption = AutoCreateOption.SchemaOnly)
        {
            XPDictionary dictionary = new ReflectionDictionary();
            // Loads metadata for every persistent class in the assembly that defines dboBook;
            // classes from other assemblies are not registered in this dictionary.
            dictionary.GetDataStoreSchema(new Assembly[] { typeof(dboBook).Assembly });

            IDataStore provider = null;
            switch (databaseProvider)
            {
                case "Provider.SQLite":
                    {
                        SQLiteVeldaLinConnectionProvider.Register();
                        var builder = new SQLiteConnectionStringBuilder(databaseConnectionString);
                        // As in GetDataLayer, only the file path is kept from the caller's SQLite
                        // string.
                        var finalConnectionString = SQLiteVeldaLinConnectionProvider.GetConnectionString(builder.DataSource);
                        provider = DevExpress.Xpo.XpoDefault.GetConnectionProvider(finalConnectionString, databaseCreateOption);
                        break;
                    }
                case "Provider.Access":
                    {
                        provider = DevExpress.Xpo.XpoDefault.GetConnectionProvider(databaseConnectionString, databaseCreateOption);
                        break;
                    }
                case "Provider.SQLServer":
                    {
                        provider = DevExpress.Xpo.XpoDefault.GetConnectionProvider(databaseConnectionString, databaseCreateOption);
                        break;
                    }
                case "Provider.MySQL":
                    {
                        var builder = new MySqlConnectionStringBuilder(databaseConnectionString);
                        // Same SslMode and XpoProvider rewrite as in GetDataLayer.
                        if (!(databaseConnectionString.ToLower().Contains("sslmode"))) builder.SslMode = MySqlSslMode.None;
                        var finalConnectionString = $"XpoProvider=MySql;{builder.ToString()}";
                        provider = DevExpress.Xpo.XpoDefault.GetConnectionProvider(finalConnectionString, databaseCreateOption);
                        break;
                    }
            }

            // An unknown provider name leaves provider null, and the method returns null.
            // Otherwise the store is wrapped in STASafeDataStore, and the layer is built on the
            // prepared dictionary with no further assemblies to scan.
            if (provider != null)
                return new ThreadSafeDataLayer(dictionary, new STASafeDataStore(provider), Array.Empty<Assembly>());
            else
                return null;
        }

        /// <summary>
        /// Lets the user pick a database file and turns the path into DbConnectionSettings, or
        /// returns null when the dialog is cancelled. With allowDatabaseCreate the file need not
        /// exist yet; besides the title, that is the only difference between the two dialogs. The
        /// dialog is modal WinForms UI, so the call belongs on the UI thread.
        /// </summary>
        public static DbConnectionSettings ShowDatabaseOpenDialog(bool allowDatabaseCreate = false)
        {
            DbConnectionSettings result = new DbConnectionSettings();
            string path = string.Empty;

            if (allowDatabaseCreate)
            {
                using (OpenFileDialog dbFileDialog = new OpenFileDialog())
                {
                    // Both dialogs start in the Datenbank folder below Configuration.AppDataPath
                    // and offer the same filter, listing *.veldalin and *.mdb files.
                    dbFileDialog.InitialDirectory = Path.Combine(Configuration.Configuration.AppDataPath, "Datenbank");
                    dbFileDialog.CheckFileExists = false;
                    dbFileDialog.Title = "Datenbankdatei erstellen";
                    dbFileDialog.Filter = "Alle Datenbanken (*.veldalin;*.mdb)|*.mdb;*.veldalin|VeldaLin-Datenbank (*.veldalin)|*.veldalin|Access-Datenbank ( *.mdb)|*.mdb";
                    if (dbFileDialog.ShowDialog() == DialogResult.OK)
                        path = dbFileDialog.FileName;
                }
            }
            else
            {
                using (OpenFileDialog dbFileDialog = new OpenFileDialog())
                {
                    dbFileDialog.InitialDirectory = Path.Combine(Configuration.Configuration.AppDataPath, "Datenbank");
                    dbFileDialog.CheckFileExists = true;
                    dbFileDialog.Title = "Datenbankdatei öffnen";
                    dbFileDialog.Filter = "Alle Datenbanken (*.veldalin;*.mdb)|*.mdb;*.veldalin|VeldaLin-Datenbank (*.veldalin)|*.veldalin|Access-Datenbank ( *.mdb)|*.mdb";
                    if (dbFileDialog.ShowDialog() == DialogResult.OK)
                        path = dbFileDialog.FileName;
                }
            }


            // An empty path means the dialog was cancelled or gave no file name.
            if (!string.IsNullOrEmpty(path))
            {
                OnBeginAction?.Invoke(null, new EventArgs());

                // Only a ".mdb" extension selects Access; every other name, including ".veldalin",
                // is opened as SQLite.
                if (new FileInfo(path).Extension.ToLower().EndsWith("mdb"))
                {
                    var connectionBuilderLocal = new OleDbConnectionStringBuilder()
                    {
                        Provider = "Microsoft.Jet.OLEDB.4.0",
                        DataSource = path
                    };
                    // Keys added with Add are written into the string that ToString returns, next
                    // to Provider and Data Source.
                    connectionBuilderLocal.Add("Jet OLEDB:Engine Type", "5");
                    connectionBuilderLocal.Add("Mode", "Share Deny None");
                    connectionBuilderLocal.Add("Jet OLEDB:Database Locking Mode", "1");

                    result.DbConnectionString = connectionBuilderLocal.ToString();
                    result.DbDatabaseProvider = "Provider.Access";
                    // DbDatabaseFileName holds the chosen path unchanged, for Access and SQLite
                    // alike.
                    result.DbDatabaseFileName = path;
                }
                else
                {
                    var connectionBuilderLocal = new SQLiteConnectionStringBuilder();
                    // The SQLite string holds only Data Source, which is also the only part
                    // GetDataLayer and GetThreadSafeDataLayer read back from it.
                    connectionBuilderLocal.DataSource = path;

                    result.DbConnectionString = connectionBuilderLocal.ToString();
                    result.DbDatabaseProvider = "Provider.SQLite";
                    result.DbDatabaseFileName = path;
                }

                OnEndAction?.Invoke(null, new EventArgs());
                return result;
            }
            else
            {
                OnEndAction?.Invoke(null, new EventArgs());
                return null;
            }

        }

        /// <summary>
        /// The three delegate types match the EventHandler signature, so any EventHandler-shaped
        /// method can subscribe; the EventArgs passed carry no data.
        /// </summary>
        public delegate void BeginAction(object sender, EventArgs e);
        public delegate void EndAction(object sender, EventArgs e);
        public delegate void delegateUpdateRequired(object sender, EventArgs e);
    }
}
