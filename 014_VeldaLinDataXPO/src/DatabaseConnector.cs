/*
 * Opens the application's XPO database for a given provider name and connection string, prepares
 * it, and installs it as the process-wide XpoDefault data layer and session. The constructor first
 * tears down any earlier default connection and checks that file databases exist. It then runs the
 * schema update, default-row seeding, a field length check and the version-record checks on a
 * short-lived session. Only after that does it connect the layer from GetThreadSafeDataLayer as
 * the default. Failures are caught and recorded in ExceptionList. Missing version records either
 * run an in-place upgrade or raise static Upgrade flags that IsUpgradeRequired reports.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VeldaLin.BaseLib.Logging;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO.Checks;

namespace VeldaLin.Data.XPO {
    /// <summary>
    /// An instance does all its work in its constructor and afterwards only holds the results. The
    /// live connection itself is kept in XpoDefault's static members, not in the instance.
    /// </summary>
    public class DatabaseConnector : IDisposable {
        /// <summary>
        /// Backing store of the static IsConnected, so the value is shared by every instance and by
        /// CloseConnections.
        /// </summary>
        private static bool _isConnected = false;
        VeldaLinLogger _logger = null;
        private bool disposedValue = false; // Dient zur Erkennung redundanter Aufrufe.

        /// <summary>
        /// Created on first use. Dispose releases it only if this getter has created it.
        /// </summary>
        public VeldaLinLogger Logger { get => _logger ?? (_logger = new VeldaLinLogger()); }

        /// <summary>
        /// Static, so callers can drop the global connection without an instance. The session is
        /// disconnected and disposed only when it reports itself connected, while the data layer is
        /// disposed whenever one is set. Both are set to null afterwards, and IsConnected is
        /// cleared in every case, even when nothing was open.
        /// </summary>
        public static void CloseConnections()
        {
            // A local logger is needed because the method is static and cannot reach the instance
            // Logger.
            using (VeldaLinLogger logger = new VeldaLinLogger())
            {

                if (XpoDefault.Session != null && XpoDefault.Session.IsConnected)
                {
                    logger.Debug("DatabaseConnector", "CloseConnections", "Closing already open base session");
                    XpoDefault.Session.Disconnect();
                    XpoDefault.Session.Dispose();
                    XpoDefault.Session = null;
                }
                if (XpoDefault.DataLayer != null)
                {
                    logger.Debug("DatabaseConnector", "CloseConnections", "Closing already open datalayer", new object[] { "" });
                    XpoDefault.DataLayer.Dispose();
                    XpoDefault.DataLayer = null;
                }
            }
            IsConnected = false;
        }

        /// <summary>
        /// Hides credentials before a connection string is logged. The pattern ignores case and
        /// keeps the captured key's spelling, so "Server=db;Pwd=abc;User=x" becomes
        /// "Server=db;Pwd=*****;User=x". The hidden value runs to the next semicolon or the end of
        /// the string. A null input yields an empty string.
        /// </summary>
        private static string MaskConnectionString(string connectionString)
        {
            return Regex.Replace(connectionString ?? "", @"(?i)(password|pwd)\s*=\s*[^;]*", "$1=*****");
        }

        /// <summary>
        /// Connects eagerly and catches the failures of its steps. Each failure is logged, appended
        /// to ExceptionList, and leaves IsConnected and ValidDatabase false. Because
        /// CloseConnections runs first, a failed attempt also leaves no default session open. The
        /// DatabaseHelper begin and end calls bracket the whole run. The end call sits after both
        /// catch blocks, so it is reached on success and on a caught failure.
        /// </summary>
        public DatabaseConnector(string databaseProvider, string connectionString, AutoCreateOption autoCreateDatabase = AutoCreateOption.SchemaOnly)
        {

            // The connection string reaches the log only after MaskConnectionString has replaced
            // any password value.
            Logger.Debug("DatabaseConnector", "DatabaseConnector", "Preparing database check (Provider[{0}], ConnectionString[{1}]", new object[] { databaseProvider, MaskConnectionString(connectionString) });
            DatabaseHelper.InternalBeginAction();
            try
            {
                DatabaseProvider = databaseProvider;
                DatabaseConnectionString = connectionString;
                // The list must exist before any step can fail, because both catch blocks and
                // CreateAndCheckDatabase append to it.
                ExceptionList = new List<Exception>();
                XpoDefault.DefaultCaseSensitive = false;
                CloseConnections();

                // With DatabaseAndSchema the database may be created, so only the other options
                // require an existing Access or SQLite file. A missing file raises
                // FileNotFoundException, which ends up in the outer catch.
                if (autoCreateDatabase != AutoCreateOption.DatabaseAndSchema)
                {
                    if (databaseProvider == "Provider.Access")
                    {
                        OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder(connectionString);
                        if (!File.Exists(sb.DataSource))
                        {
                            throw new FileNotFoundException(String.Format("Die Datenbankdatei {0} konnte nicht gefunden werden.", sb.DataSource));
                        }
                    }
                    if (databaseProvider == "Provider.SQLite")
                    {
                        System.Data.SQLite.SQLiteConnectionStringBuilder sb = new System.Data.SQLite.SQLiteConnectionStringBuilder(connectionString);
                        if (!File.Exists(sb.DataSource))
                        {
                            throw new FileNotFoundException(string.Format("Die Datenbankdatei {0} konnte nicht gefunden werden.", sb.DataSource));
                        }
                    }
                }

                // A MySQL string with SslMode None is raised to Preferred; any other mode is kept.
                // Only the local connectionString is rewritten. The XPO data layers get the
                // changed value, while DatabaseConnectionString keeps the caller's value. That
                // stored value is what the structure checks, FieldLengthCheck and the raw MySQL
                // updates use.
                if (databaseProvider == "Provider.MySQL") {
                    MySqlConnectionStringBuilder cs = new MySqlConnectionStringBuilder(connectionString);
                    if (cs.SslMode == MySqlSslMode.None) {
                        cs.SslMode = MySqlSslMode.Preferred;
                    }
                    connectionString = cs.ToString();
                }

                // This inner catch covers data layer creation, the schema update and the checks.
                // The outer catch covers CloseConnections, the file checks and connection string
                // parsing. Both record a failure the same way.
                try {
                    // A separate, short-lived session does the schema work and is disposed before
                    // the default layer is created.
                    using (Session mySession = new Session(DatabaseHelper.GetDataLayer(databaseProvider, connectionString, autoCreateDatabase))) {

                        Logger.Debug("DatabaseConnector", "CreateAndCheckDatabase", "Enumerating database tables");
                        var classes = Assembly.GetAssembly(typeof(dboAutor)).GetTypes().Where(t => t.IsClass && t.Namespace == "VeldaLin.Data.XPO" && t.BaseType == typeof(XPLiteObject));

                        Logger.Debug("DatabaseConnector", "DatabaseConnector", "Updating schema");
                        // The schema update must come before CreateAndCheckDatabase, because the
                        // seeding and version queries read tables that may not exist until then.
                        mySession.UpdateSchema();

                        Logger.Debug("DatabaseConnector", "DatabaseConnector", "Creating and checking Database");
                        // CreateAndCheckDatabase returns false instead of throwing. A failed check
                        // therefore still continues to the default connection below, leaving
                        // IsConnected true and ValidDatabase false.
                        ValidDatabase = CreateAndCheckDatabase(mySession);
                    }

                    // The default layer is assigned before the parameterless Session is created,
                    // because that constructor binds to XpoDefault.DataLayer.
                    XpoDefault.DataLayer = DatabaseHelper.GetThreadSafeDataLayer(databaseProvider, connectionString, autoCreateDatabase);
                    XpoDefault.Session = new Session();
                    XpoDefault.Session.Connect();
                    IsConnected = true;
                }
                catch (Exception ex) {
                    Logger.Error("DatabaseConnector", "DatabaseConnector", ex);
                    ExceptionList?.Add(ex);
                    IsConnected = false;
                    ValidDatabase = false;
                }
            }
            catch (Exception ex) {
                Logger.Error("DatabaseConnector", "DatabaseConnector", ex);
                ExceptionList?.Add(ex);
                IsConnected = false;
                ValidDatabase = false;
            }
            DatabaseHelper.InternalEndAction();
            Logger.EnsureFlushed(0);
        }
        private string DatabaseProvider { get; set; }
        private string DatabaseConnectionString { get; set; }
        /// <summary>
        /// Set true inside CreateAndCheckDatabase once seeding and the field check pass, then
        /// overwritten by that method's return value. It is false after any recorded failure.
        /// </summary>
        public bool ValidDatabase { get; set; } = false;

        /// <summary>
        /// Static and shared by every instance. It reflects the most recent constructor run or
        /// CloseConnections call, not this particular instance.
        /// </summary>
        public static bool IsConnected {
            get {
                return _isConnected;
            }
            set {
                _isConnected = value;
            }
        }

        /// <summary>
        /// Joins every recorded message, each followed by two line breaks. Two exceptions with
        /// messages A and B give "A\n\nB\n\n". With nothing recorded the result is an empty string.
        /// </summary>
        public string ErrorMessage {
            get {
                string szErrMsg = "";
                if (ExceptionList != null && ExceptionList.Count > 0) {
                    szErrMsg = ExceptionList.Aggregate(szErrMsg, (current, exception) => current + (exception.Message + "\n\n"));
                }
                return szErrMsg;
            }
        }

        /// <summary>
        /// The first exception recorded, which is the earliest failure, or null when nothing
        /// failed.
        /// </summary>
        public Exception TopException {
            get {
                if (ExceptionList != null && ExceptionList.Count > 0) {
                    return ExceptionList.First();
                }
                return null;
            }
        }

        public List<Exception> ExceptionList { get; set; }

        /// <summary>
        /// Counts the rows of T that match query through a Count() evaluation on the session.
        /// CheckDefaultRows passes an empty query where it tests whether a table has any rows at
        /// all.
        /// </summary>
        public int GetObjectCount<T>(string query, Session s) {
            return (int)s.Evaluate<T>(CriteriaOperator.Parse("Count()"), CriteriaOperator.Parse(query));
        }

        /// <summary>
        /// Runs the checks on the session handed in by the constructor: default rows first, then
        /// the field length check, then the version records. Any exception is added to
        /// ExceptionList and logged, and false is returned. If DatabaseHelper.CancelOperation is
        /// already set, it returns false before checking anything.
        /// </summary>
        bool CreateAndCheckDatabase(Session internalSession) {
            DatabaseHelper.InternalBeginAction();
            try {
                if (DatabaseHelper.CancelOperation)
                    return false;

                Logger.Debug("DatabaseConnector", "CreateAndCheckDatabase", "Checking default rows");
                CheckDefaultRows(internalSession);

                // FieldLengthCheck receives the provider and the stored connection string rather
                // than the session, and it is disposed right after CheckFields.
                using (FieldLengthCheck fieldLengthCheck = new FieldLengthCheck(DatabaseProvider, DatabaseConnectionString)) {
                    fieldLengthCheck.CheckFields();
                }
                // Set before the version checks. If one of them throws, the catch returns false
                // and the constructor then stores false.
                ValidDatabase = true;

                Logger.Debug("DatabaseConnector", "CreateAndCheckDatabase", "Checking for database updates");
                CheckDatabaseVersionUpdates(internalSession);

                DatabaseHelper.InternalEndAction();
                Logger.Info("DatabaseConnector", "CreateAndCheckDatabase", "Success");
                return true;
            }
            catch (Exception ex) {
                ExceptionList.Add(ex);
                Logger.Error("DatabaseConnector", "CreateAndCheckDatabase", ex);
                DatabaseHelper.InternalEndAction();
                return false;
            }
        }

        /// <summary>
        /// Looks up one dboDatabaseVersion record per version, 5.0 through 7.9, in this order. Only
        /// 5.0 and 5.2 are applied here, and each writes its own record so it is not repeated.
        /// Every other missing record only raises the matching static flag. Upgrade51Required is
        /// cleared first, so an existing 5.1 record leaves it false.
        /// </summary>
        private void CheckDatabaseVersionUpdates(Session mySession) {
            Upgrade51Required = false;
            // When CheckDefaultRows has just created the placeholder author, it has also written
            // the 5.0 record, so in that case this branch is skipped.
            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.0")).Any()) {
                DoVersionUpgrade50(mySession);
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.0");
            }


            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.1")).Any()) {
                Upgrade51Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.1");
            }

            // The 5.2 record is what keeps user passwords from being encrypted again on later
            // connections.
            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.2")).Any()) {
                DoVersionUpgrade52(mySession);
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.2");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.3")).Any()) {
                Upgrade53Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.3");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.4")).Any()) {
                Upgrade54Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.4");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.5")).Any()) {
                Upgrade55Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.5");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.6")).Any()) {
                Upgrade56Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.6");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.7")).Any()) {
                Upgrade57Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.7");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.8")).Any()) {
                Upgrade58Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.8");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 5.9")).Any()) {
                Upgrade59Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 5.9");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.0")).Any()) {
                Upgrade60Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.0");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.1")).Any()) {
                Upgrade61Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.1");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.2")).Any()) {
                Upgrade62Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.2");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.3")).Any()) {
                Upgrade63Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.3");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.4")).Any()) {
                Upgrade64Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.4");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.5")).Any()) {
                Upgrade65Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.5");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.6")).Any()) {
                Upgrade66Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.6");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.7")).Any()) {
                Upgrade67Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.7");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.8")).Any()) {
                Upgrade68Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.8");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 6.9")).Any()) {
                Upgrade69Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 6.9");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.0")).Any()) {
                Upgrade70Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.0");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.1")).Any()) {
                Upgrade71Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.1");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.2")).Any()) {
                Upgrade72Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.2");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.3")).Any()) {
                Upgrade73Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.3");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.4")).Any()) {
                Upgrade74Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.4");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.5")).Any()) {
                Upgrade75Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.5");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.6")).Any()) {
                Upgrade76Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.6");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.7")).Any()) {
                Upgrade77Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.7");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.8")).Any()) {
                Upgrade78Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.8");
            }

            if (!new XPCollection<dboDatabaseVersion>(mySession, CriteriaOperator.Parse("Version = 7.9")).Any()) {
                Upgrade79Required = true;
                Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Upgrading database to version: 7.9");
            }

            Logger.Info("DatabaseConnector", "CheckDatabaseVersionUpdates", "Success");
        }

        /// <summary>
        /// Replaces the stored password of every user with its Encryption.EncryptOnTheFly result
        /// under the database key, saving each user. The 5.2 record is saved only after the loop
        /// has finished.
        /// </summary>
        void DoVersionUpgrade52(Session mySession) {
            using (XPCollection<dboUser> col = new XPCollection<dboUser>(mySession)) {
                foreach (dboUser user in col) {
                    user.Passwort = Encryption.EncryptOnTheFly(user.Passwort, Encryption.CreateDatabaseKey());
                    user.Save();
                }
            }
            new dboDatabaseVersion(mySession) { Version = 5.2 }.Save();
        }

        /// <summary>
        /// Adjusts string column types only for Access, SQL Server and MySQL, matched by exact
        /// provider string; any other provider just gets the 5.0 record. Column failures inside
        /// those checks are logged and do not stop the record from being saved.
        /// </summary>
        void DoVersionUpgrade50(Session mySession) {
            if (DatabaseProvider == "Provider.Access") {
                CheckAccessDatabaseStructure();
            }
            else if (DatabaseProvider == "Provider.SQLServer") {
                CheckSQLDatabaseStructure();
            }
            else if (DatabaseProvider == "Provider.MySQL") {
                CheckMySQLDatabaseStructure();
            }
            new dboDatabaseVersion(mySession) { Version = 5.0 }.Save();
        }

        /// <summary>
        /// Aligns Access text columns with the model. Each string column of the schema built from
        /// the data assembly is probed with a schema-only SELECT to read its actual size. A model
        /// size up to 255 forces TEXT(255) unless the column is already 255. A larger model size
        /// turns a column sized from 255 up to below 536870910 into MEMO. For example, model 100
        /// with actual 50 gives TEXT(255); model 1000 with actual 255 gives MEMO.
        /// </summary>
        void CheckAccessDatabaseStructure() {
            int size = 0;
            string type = "";
            OleDbConnection cn = new OleDbConnection(DatabaseConnectionString);

            cn.Open();
            // Reads the expected schema from the data assembly loaded from the application folder,
            // through a reflection dictionary of its own.
            foreach (DBTable table in new DevExpress.Xpo.Metadata.ReflectionDictionary().GetDataStoreSchema(System.Reflection.Assembly.LoadFile(Path.Combine(Application.StartupPath, "VeldaLin.Data.XPO.dll")))) {
                foreach (DBColumn column in table.Columns) {
                    try {
                        if (column.ColumnType == DBColumnType.String) {
                            OleDbCommand cmd = new OleDbCommand(String.Format("SELECT {0} FROM {1}", column.Name, table.Name), cn);
                            using (OleDbDataReader OleReader = cmd.ExecuteReader(CommandBehavior.SchemaOnly)) {
                                DataTable dt = OleReader.GetSchemaTable();
                                // Only the first schema row is read, since the SELECT names a
                                // single column.
                                size = (int)dt.Rows[0]["ColumnSize"];
                                type = dt.Rows[0]["DataType"].ToString();
                            }
                            if (column.Size <= 255) {
                                if (size != 255) {
                                    try {
                                        OleDbCommand convertCommand = new OleDbCommand(String.Format("ALTER TABLE {0} ALTER COLUMN {1} TEXT(255)", table.Name, column.Name), cn);
                                        convertCommand.ExecuteNonQuery();
                                    }
                                    catch (Exception ex) {
                                        Logger.Error("DatabaseConnector", "CheckAccessDatabaseStructure", ex);
                                    }
                                }
                            }
                            else {
                                // In this branch a column narrower than 255, or already 536870910
                                // or larger, is left unchanged.
                                if (size < 536870910) {
                                    if (size >= 255) {
                                        try {
                                            OleDbCommand convertCommand = new OleDbCommand(String.Format("ALTER TABLE {0} ALTER COLUMN {1} MEMO", table.Name, column.Name), cn);
                                            convertCommand.ExecuteNonQuery();
                                        }
                                        catch (Exception ex) {
                                            Logger.Error("DatabaseConnector", "CheckAccessDatabaseStructure", ex);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex) {
                        // Each failure is logged per column and the loop moves on to the next
                        // column.
                        Logger.Error("DatabaseConnector", "CheckAccessDatabaseStructure", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure as the Access check, run against SQL Server. Model sizes up to 255 become
        /// NVARCHAR(255) unless the column is already 255. Larger model sizes become NVARCHAR(MAX)
        /// when the actual size is from 255 up to below 536870910.
        /// </summary>
        void CheckSQLDatabaseStructure() {
            int size = 0;
            string type = "";
            SqlConnection cn = new SqlConnection(DatabaseConnectionString);

            cn.Open();
            foreach (DBTable table in new DevExpress.Xpo.Metadata.ReflectionDictionary().GetDataStoreSchema(System.Reflection.Assembly.LoadFile(Path.Combine(Application.StartupPath, "VeldaLin.Data.XPO.dll")))) {
                foreach (DBColumn column in table.Columns) {
                    try {
                        if (column.ColumnType == DBColumnType.String) {
                            SqlCommand cmd = new SqlCommand(String.Format("SELECT {0} FROM {1}", column.Name, table.Name), cn);
                            using (SqlDataReader OleReader = cmd.ExecuteReader(CommandBehavior.SchemaOnly)) {
                                DataTable dt = OleReader.GetSchemaTable();
                                size = (int)dt.Rows[0]["ColumnSize"];
                                type = dt.Rows[0]["DataType"].ToString();
                            }
                            if (column.Size <= 255) {
                                if (size != 255) {
                                    try {
                                        SqlCommand convertCommand = new SqlCommand(String.Format("ALTER TABLE {0} ALTER COLUMN {1} NVARCHAR(255)", table.Name, column.Name), cn);
                                        convertCommand.ExecuteNonQuery();
                                    }
                                    catch (Exception ex) {
                                        Logger.Error("DatabaseConnector", "CheckSQLDatabaseStructure", ex);
                                    }
                                }
                            }
                            else {
                                if (size < 536870910) {
                                    if (size >= 255) {
                                        try {
                                            SqlCommand convertCommand = new SqlCommand(String.Format("ALTER TABLE {0} ALTER COLUMN {1} NVARCHAR(MAX)", table.Name, column.Name), cn);
                                            convertCommand.ExecuteNonQuery();
                                        }
                                        catch (Exception ex) {
                                            Logger.Error("DatabaseConnector", "CheckSQLDatabaseStructure", ex);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex) {
                        Logger.Error("DatabaseConnector", "CheckSQLDatabaseStructure", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure for MySQL using CHANGE COLUMN, where the name appears twice so the column
        /// keeps its name. The targets are VARCHAR(255) or LONGTEXT, both nullable with a NULL
        /// default.
        /// </summary>
        void CheckMySQLDatabaseStructure() {
            List<ListViewItem> lst = new List<ListViewItem>();
            MySqlConnection cn = new MySqlConnection(DatabaseConnectionString);

            cn.Open();
            foreach (DBTable table in new DevExpress.Xpo.Metadata.ReflectionDictionary().GetDataStoreSchema(System.Reflection.Assembly.LoadFile(Path.Combine(Application.StartupPath, "VeldaLin.Data.XPO.dll")))) {
                foreach (DBColumn column in table.Columns) {
                    try {
                        if (column.ColumnType == DBColumnType.String) {
                            MySqlCommand cmd = new MySqlCommand(String.Format("SELECT {0} FROM {1}", column.Name, table.Name), cn);
                            int size = 0;
                            using (MySqlDataReader OleReader = cmd.ExecuteReader(CommandBehavior.SchemaOnly)) {
                                DataTable dt = OleReader.GetSchemaTable();
                                size = (int)dt.Rows[0]["ColumnSize"];
                            }
                            if (column.Size <= 255) {
                                if (size != 255) {
                                    try {
                                        MySqlCommand convertCommand = new MySqlCommand(String.Format("ALTER TABLE {0} CHANGE COLUMN {1} {1} VARCHAR(255) NULL DEFAULT NULL", table.Name, column.Name), cn);
                                        convertCommand.ExecuteNonQuery();
                                    }
                                    catch (Exception ex) {
                                        Logger.Error("DatabaseConnector", "CheckMySqlDatabaseStructure", ex);
                                    }
                                }
                            }
                            else {
                                if (size < 536870910) {
                                    if (size >= 255) {
                                        try {
                                            MySqlCommand convertCommand = new MySqlCommand(String.Format("ALTER TABLE {0} CHANGE COLUMN {1} {1} LONGTEXT NULL DEFAULT NULL", table.Name, column.Name), cn);
                                            convertCommand.ExecuteNonQuery();
                                        }
                                        catch (Exception ex) {
                                            Logger.Error("DatabaseConnector", "CheckMySqlDatabaseStructure", ex);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex) {
                        Logger.Error("DatabaseConnector", "CheckMySqlDatabaseStructure", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Seeds the rows the application expects and adjusts some stored data. Each insert is
        /// guarded by a count, so repeated runs do not add rows that are already present.
        /// Exceptions from the XPO inserts are not caught here and reach CreateAndCheckDatabase;
        /// the MySQL statements at the end catch their own. The method returns true whenever it
        /// completes.
        /// </summary>
        internal bool CheckDefaultRows(Session MySession) {

            // Creating the placeholder author also writes the 5.0 version record. A failure to
            // save that record is ignored so seeding continues.
            if (GetObjectCount<dboAutor>("Name = 'keine Angabe'", MySession) == 0) {
                new dboAutor(MySession) {
                    Name = "keine Angabe"
                }.Save();
                try {
                    new dboDatabaseVersion(MySession) { Version = 5.0 }.Save();
                }
                catch { }
            }
            if (GetObjectCount<dboBereich>("Name = 'keine Angabe'", MySession) == 0)
                new dboBereich(MySession) {
                    Name = "keine Angabe"
                }.Save();

            if (GetObjectCount<dboStandort>("Name = 'keine Angabe'", MySession) == 0)
                new dboStandort(MySession) {
                    // Only the placeholder location is created with SyncWebOpac enabled.
                    Name = "keine Angabe",
                    SyncWebOpac = true
                }.Save();

            if (GetObjectCount<dboVerlag>("Name = 'keine Angabe'", MySession) == 0)
                new dboVerlag(MySession) {
                    Name = "keine Angabe"
                }.Save();

            // The five basic media types are created only when the table has no media type at all.
            // eBook, Fotoalbum and Kassette are each added on their own if missing. Deleting just
            // one basic type therefore does not bring it back.
            if (GetObjectCount<dboMedientyp>("", MySession) == 0) {
                Logger.Warning("DatabaseConnector", "CheckDefaultRows", "Standard-Medientypen werden wiederhergestellt!");
                CreateMedientyp("Buch", MySession);
                CreateMedientyp("Zeitung", MySession);
                CreateMedientyp("DVD", MySession);
                CreateMedientyp("CD", MySession);
                CreateMedientyp("Video", MySession);
            }
            if (GetObjectCount<dboMedientyp>("Name = 'eBook'", MySession) == 0) {
                CreateMedientyp("eBook", MySession);
            }
            if (GetObjectCount<dboMedientyp>("Name = 'Fotoalbum'", MySession) == 0) {
                CreateMedientyp("Fotoalbum", MySession);
            }
            if (GetObjectCount<dboMedientyp>("Name = 'Kassette'", MySession) == 0) {
                CreateMedientyp("Kassette", MySession);
            }

            // The three accounts are created only for an empty user table. A database with at
            // least one user does not get them.
            if (GetObjectCount<dboUser>("", MySession) == 0) {
                new dboUser(MySession) {
                    Name = "system",
                    Rechtestufe = UserRights.Administrator
                }.Save();
                new dboUser(MySession) {
                    Name = "Gast",
                    Rechtestufe = UserRights.Gast
                }.Save();
                new dboUser(MySession) {
                    Name = "Verwalter",
                    Rechtestufe = UserRights.Verwalter
                }.Save();
            }
            // Assigns permissions by Rechtestufe to users whose nine rechte values are all zero.
            // Administrator gets Vollzugriff everywhere. Verwalter gets the same, except
            // Betrachten for Datenbanken and Konfiguration. Every other level gets Betrachten for
            // Medienverwaltung and Berichte and None elsewhere. The filter runs in memory over all
            // loaded users, and users with any nonzero value are left unchanged.
            foreach (dboUser u in new XPCollection<dboUser>(MySession).Where(user => user.rechteBenutzer == 0 && user.rechteDatenbanken == 0 && user.rechteLeiher == 0 && user.rechteMedien == 0 && user.rechteVorgaenge == 0 && user.rechteKonfiguration == 0 && user.rechteAusleihe == 0 && user.rechteBerichte == 0 && user.rechteGebuehren == 0)) {
                if (u.Rechtestufe == UserRights.Administrator) {
                    u.BerechtigungenBenutzerverwaltung = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenDatenbanken = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenLeiherverwaltung = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenMedienverwaltung = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenVorgaenge = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenAusleihe = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenKonfiguration = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenGebuehren = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenBerichte = SecurityUserRight.Vollzugriff;
                }
                else if (u.Rechtestufe == UserRights.Verwalter) {
                    u.BerechtigungenBenutzerverwaltung = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenDatenbanken = SecurityUserRight.Betrachten;
                    u.BerechtigungenLeiherverwaltung = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenMedienverwaltung = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenVorgaenge = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenAusleihe = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenKonfiguration = SecurityUserRight.Betrachten;
                    u.BerechtigungenGebuehren = SecurityUserRight.Vollzugriff;
                    u.BerechtigungenBerichte = SecurityUserRight.Vollzugriff;
                }
                else {
                    u.BerechtigungenBenutzerverwaltung = SecurityUserRight.None;
                    u.BerechtigungenDatenbanken = SecurityUserRight.None;
                    u.BerechtigungenLeiherverwaltung = SecurityUserRight.None;
                    u.BerechtigungenMedienverwaltung = SecurityUserRight.Betrachten;
                    u.BerechtigungenVorgaenge = SecurityUserRight.None;
                    u.BerechtigungenAusleihe = SecurityUserRight.None;
                    u.BerechtigungenKonfiguration = SecurityUserRight.None;
                    u.BerechtigungenGebuehren = SecurityUserRight.None;
                    u.BerechtigungenBerichte = SecurityUserRight.Betrachten;
                }
                u.Save();
            }

            // Each of the following fixed rows is checked and inserted by its own name, so one
            // missing entry is restored without duplicating the others.
            if (GetObjectCount<dboLeihergruppen>("Name = 'webOPAC-Administrator'", MySession) == 0) {
                new dboLeihergruppen(MySession) {
                    Name = "webOPAC-Administrator"
                }.Save();
            }

            if (GetObjectCount<dboSprache>("Name = 'Deutsch'", MySession) == 0) {
                new dboSprache(MySession) {
                    Name = "Deutsch"
                }.Save();
            }
            if (GetObjectCount<dboSprache>("Name = 'Englisch'", MySession) == 0) {
                new dboSprache(MySession) {
                    Name = "Englisch"
                }.Save();
            }
            if (GetObjectCount<dboSprache>("Name = 'Französisch'", MySession) == 0) {
                new dboSprache(MySession) {
                    Name = "Französisch"
                }.Save();
            }
            if (GetObjectCount<dboSprache>("Name = 'Spanisch'", MySession) == 0) {
                new dboSprache(MySession) {
                    Name = "Spanisch"
                }.Save();
            }

            if (GetObjectCount<dboAnrede>("Anrede = 'Sehr geehrte Frau'", MySession) == 0) {
                new dboAnrede(MySession) {
                    Anrede = "Sehr geehrte Frau",
                    Weiblich = true,
                    Männlich = false,
                    Formal = true
                }.Save();
            }
            if (GetObjectCount<dboAnrede>("Anrede = 'Sehr geehrter Herr'", MySession) == 0) {
                new dboAnrede(MySession) {
                    Anrede = "Sehr geehrter Herr",
                    Weiblich = false,
                    Männlich = true,
                    Formal = true
                }.Save();
            }
            // Lieber, Liebe and Hallo do not set Formal, so they keep the type's default. Hallo is
            // marked for both genders.
            if (GetObjectCount<dboAnrede>("Anrede = 'Lieber'", MySession) == 0) {
                new dboAnrede(MySession) {
                    Anrede = "Lieber",
                    Weiblich = false,
                    Männlich = true
                }.Save();
            }
            if (GetObjectCount<dboAnrede>("Anrede = 'Liebe'", MySession) == 0) {
                new dboAnrede(MySession) {
                    Anrede = "Liebe",
                    Weiblich = true,
                    Männlich = false
                }.Save();
            }
            if (GetObjectCount<dboAnrede>("Anrede = 'Hallo'", MySession) == 0) {
                new dboAnrede(MySession) {
                    Anrede = "Hallo",
                    Weiblich = true,
                    Männlich = true
                }.Save();
            }

            if (GetObjectCount<dboStichwortTyp>("Name = 'Stichwort'", MySession) == 0) {
                new dboStichwortTyp(MySession) {
                    Name = "Stichwort"
                }.Save();
            }
            if (GetObjectCount<dboStichwortTyp>("Name = 'Autor'", MySession) == 0) {
                new dboStichwortTyp(MySession) {
                    Name = "Autor"
                }.Save();
            }

            // Unlike the other provider checks, this comparison ignores case. It opens its own
            // connection with the stored connection string. It then replaces zero timestamps in
            // two date columns each of vorgaenge and history with the fixed value written in the
            // statements.
            if (DatabaseProvider.ToLower() == "provider.mysql") {
                try {
                    using (MySqlConnection cn = new MySqlConnection(DatabaseConnectionString)) {
                        cn.Open();
                        // Each update has its own empty catch, so a failing statement skips only
                        // itself. The outer catch logs only failures to open or close the
                        // connection.
                        try {
                            MySqlCommand cmdVorgang = new MySqlCommand("update vorgaenge set datum = '2222-02-02 00:00:00' where datum = '0000-00-00 00:00:00'", cn);
                            cmdVorgang.ExecuteNonQuery();
                        }
                        catch { }
                        try {
                            MySqlCommand cmdVorgang = new MySqlCommand("update vorgaenge set bisdatum = '2222-02-02 00:00:00' where bisdatum = '0000-00-00 00:00:00'", cn);
                            cmdVorgang.ExecuteNonQuery();
                        }
                        catch { }
                        try {
                            MySqlCommand cmdHistory = new MySqlCommand("update history set verltime = '2222-02-02 00:00:00' where verltime = '0000-00-00 00:00:00'", cn);
                            cmdHistory.ExecuteNonQuery();
                        }
                        catch { }
                        try {
                            MySqlCommand cmdHistory = new MySqlCommand("update history set rucktime = '2222-02-02 00:00:00' where rucktime = '0000-00-00 00:00:00'", cn);
                            cmdHistory.ExecuteNonQuery();
                        }
                        catch { }
                    }
                }
                catch (Exception ex) {
                    Logger.Error("DatabaseConnector", "CheckDefaultRows", ex);
                }
            }
            Logger.Info("DatabaseConnector", "CheckDefaultRows", "Success");
            return true;
        }
        #region Update Checks
        /// <summary>
        /// Static flags shared by every instance and read through IsUpgradeRequired.
        /// CheckDatabaseVersionUpdates raises one for each missing version record from 5.1 on,
        /// except 5.2.
        /// </summary>
        public static bool Upgrade51Required { get; set; }
        public static bool Upgrade53Required { get; set; }
        public static bool Upgrade54Required { get; set; }
        public static bool Upgrade55Required { get; set; }
        public static bool Upgrade56Required { get; set; }
        public static bool Upgrade57Required { get; set; }
        public static bool Upgrade58Required { get; set; }
        public static bool Upgrade59Required { get; set; }
        public static bool Upgrade60Required { get; set; }
        public static bool Upgrade61Required { get; set; }
        public static bool Upgrade62Required { get; set; }
        public static bool Upgrade63Required { get; set; }
        public static bool Upgrade64Required { get; set; }
        public static bool Upgrade65Required { get; set; }
        public static bool Upgrade66Required { get; set; }
        public static bool Upgrade67Required { get; set; }
        public static bool Upgrade68Required { get; set; }
        public static bool Upgrade69Required { get; set; }
        public static bool Upgrade70Required { get; set; }
        public static bool Upgrade71Required { get; set; }
        public static bool Upgrade72Required { get; set; }
        public static bool Upgrade73Required { get; set; }
        public static bool Upgrade74Required { get; set; }
        public static bool Upgrade75Required { get; set; }
        public static bool Upgrade76Required;
        public static bool Upgrade77Required { get; set; }
        public static bool Upgrade78Required { get; set; }
        public static bool Upgrade79Required { get; set; }
        #endregion
        /// <summary>
        /// Creates and saves one media type with fixed defaults. These are a loan period of 7 and a
        /// loan fee of 1 for adults and youths. There are reminder stages after 3, 6 and 9 with
        /// fees 1, 2 and 3 for both groups, at most 3 renewals, and a maximum loan count of 0.
        /// Every call in CheckDefaultRows leaves standardtyp at true.
        /// </summary>
        void CreateMedientyp(string name, Session s, bool standardtyp = true) {
            dboMedientyp mt = new dboMedientyp(s) {
                Name = name,
                Standardtyp = standardtyp,
                Ausleihdauer = 7,
                AusleiheKontinuierlich = false,
                AusleiheStichtag = DateTime.MinValue,
                Ausleihgebühr = 1,
                AusleihgebührJugendliche = 1,
                MahndauerStufe1 = 3,
                MahndauerStufe2 = 6,
                MahndauerStufe3 = 9,
                MahnGebuehrStufe1 = 1,
                MahnGebuehrStufe1Jugendliche = 1,
                MahnGebuehrStufe2 = 2,
                MahnGebuehrStufe2Jugendliche = 2,
                MahnGebuehrStufe3 = 3,
                MahnGebuehrStufe3Jugendliche = 3,
                MaximaleAnzahlAusleihen = 0,
                MaximaleAnzahlVerlängerungen = 3,
                StichtagAusleihe = false
            };
            mt.Save();
        }

        /// <summary>
        /// Only the lazily created logger is released here. The default session and data layer in
        /// XpoDefault stay open until CloseConnections is called.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    _logger?.Dispose();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// The class has no finalizer, so Dispose(false) is never reached from this class.
        /// </summary>
        public void Dispose() {
            Dispose(true);
        }

        /// <summary>
        /// True when at least one static Upgrade flag is set. Versions 5.0 and 5.2 are not listed,
        /// because CheckDatabaseVersionUpdates applies them directly instead of raising a flag.
        /// </summary>
        public static bool IsUpgradeRequired()
        {
            return !(Upgrade51Required == false
                && Upgrade53Required == false
                && Upgrade54Required == false
                && Upgrade55Required == false
                && Upgrade56Required == false
                && Upgrade57Required == false
                && Upgrade58Required == false
                && Upgrade59Required == false
                && Upgrade60Required == false
                && Upgrade61Required == false
                && Upgrade62Required == false
                && Upgrade63Required == false
                && Upgrade64Required == false
                && Upgrade65Required == false
                && Upgrade66Required == false
                && Upgrade67Required == false
                && Upgrade68Required == false
                && Upgrade69Required == false
                && Upgrade70Required == false
                && Upgrade71Required == false
                && Upgrade72Required == false
                && Upgrade73Required == false
                && Upgrade74Required == false
                && Upgrade75Required == false
                && Upgrade76Required == false
                && Upgrade77Required == false
                && Upgrade78Required == false
                && Upgrade79Required == false);
        }
    }
}
