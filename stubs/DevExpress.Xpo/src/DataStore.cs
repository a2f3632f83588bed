// Stand-in for DevExpress XPO's data layer and connection providers (DevExpress.Xpo.DB, DevExpress.Xpo,
// DevExpress.Xpo.DB.Helpers, DevExpress.Xpo.Providers): data layers, provider registration by
// "XpoProvider=" connection strings, and the providers for SQLite, MySQL/MariaDB, SQL Server and Access
// that create tables from the persistent classes and write the SQL of queries, counts, inserts, updates
// and deletes. Written from the VeldaLin callers only.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.DB.Helpers {
    /// <summary>Turns an operand (a criteria operator or a value) into SQL; values become command parameters.</summary>
    public delegate string ProcessParameter(object operand);
}

namespace DevExpress.Xpo.DB.Exceptions {
    public class LockingException : Exception {
        public LockingException() : base("The object was changed by another user.") { }
    }
}

namespace DevExpress.Xpo.Exceptions {
    public class CannotLoadObjectsException : Exception {
        public CannotLoadObjectsException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace DevExpress.Xpo.DB {
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    /// <summary>
    /// Only AutoCreateOption is declared in this stub. The real XPO IDataStore also declares
    /// SelectData, ModifyData and UpdateSchema. Here the data layers instead run SQL on the
    /// ConnectionProviderSql they unwrap from the store.
    /// </summary>
    public interface IDataStore {
        AutoCreateOption AutoCreateOption { get; }
    }

    public delegate IDataStore DataStoreCreationFromStringDelegate(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect);

    public abstract class ProviderFactory {
        public abstract IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption);
        public abstract IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect);
        public abstract string GetConnectionString(Dictionary<string, string> parameters);
        public abstract string ProviderKey { get; }
    }

    public class SQLiteProviderFactory : ProviderFactory {
        public override IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption) { return new SQLiteConnectionProvider(connection, autoCreateOption); }
        public override IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            return SQLiteConnectionProvider.CreateProviderFromString(connectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }
        public override string GetConnectionString(Dictionary<string, string> parameters) {
            return parameters.TryGetValue(DataStoreBase.DatabaseParameterName, out var db) ? SQLiteConnectionProvider.GetConnectionString(db) : null;
        }
        public override string ProviderKey => SQLiteConnectionProvider.XpoProviderTypeString;
    }

    public abstract class DataStoreBase : IDataStore {
        public const string XpoProviderTypeParameterName = "XpoProvider";
        public const string DatabaseParameterName = "database";
        /// <summary>
        /// Only four provider keys are registered up front, with SQLite, MySql, MSSqlServer and
        /// MSAccess. The real XPO registers many more providers, such as PostgreSQL and Oracle. Any
        /// other key reaching CreateFromString throws InvalidOperationException unless it was added
        /// through RegisterDataStoreProvider.
        /// </summary>
        static readonly Dictionary<string, DataStoreCreationFromStringDelegate> providers = new Dictionary<string, DataStoreCreationFromStringDelegate>(StringComparer.OrdinalIgnoreCase) {
            { SQLiteConnectionProvider.XpoProviderTypeString, SQLiteConnectionProvider.CreateProviderFromString },
            { MySqlConnectionProvider.XpoProviderTypeString, MySqlConnectionProvider.CreateProviderFromString },
            { MSSqlConnectionProvider.XpoProviderTypeString, MSSqlConnectionProvider.CreateProviderFromString },
            { AccessConnectionProvider.XpoProviderTypeString, AccessConnectionProvider.CreateProviderFromString } };
        static readonly List<ProviderFactory> factories = new List<ProviderFactory>();

        protected DataStoreBase(AutoCreateOption autoCreateOption) { AutoCreateOption = autoCreateOption; }
        public AutoCreateOption AutoCreateOption { get; }

        public static void RegisterDataStoreProvider(string providerKey, DataStoreCreationFromStringDelegate createFromString) { lock (providers) providers[providerKey] = createFromString; }
        public static void RegisterFactory(ProviderFactory providerFactory) { lock (factories) factories.Add(providerFactory); }

        /// <summary>Picks the provider named by "XpoProvider=..." (Access for a Jet/ACE string, SQL Server otherwise) and creates it.</summary>
        internal static IDataStore CreateFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] toDispose) {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string key;
            if (builder.TryGetValue(XpoProviderTypeParameterName, out var k)) { key = k.ToString(); builder.Remove(XpoProviderTypeParameterName); }
            else key = builder.ContainsKey("Provider") ? AccessConnectionProvider.XpoProviderTypeString : MSSqlConnectionProvider.XpoProviderTypeString;
            DataStoreCreationFromStringDelegate create;
            lock (providers) providers.TryGetValue(key, out create);
            if (create == null) throw new InvalidOperationException("Unknown XPO provider '" + key + "'");
            return create(builder.ConnectionString, autoCreateOption, out toDispose);
        }
    }

    /// <summary>A data store on an ADO.NET connection: the SQL dialect is given by the provider classes below.</summary>
    public abstract class ConnectionProviderSql : DataStoreBase {
        protected ConnectionProviderSql(IDbConnection connection, AutoCreateOption autoCreateOption) : base(autoCreateOption) { Connection = connection; }
        public IDbConnection Connection { get; }

        protected internal virtual string QuoteName(string name) { return "\"" + name + "\""; }
        protected internal virtual string ParameterName(int index) { return "@p" + index; }
        protected internal abstract string GetSqlType(Type type, int size);
        protected internal abstract string AutoIncrementKey(string column);
        protected internal virtual string IdentitySql => "SELECT @@IDENTITY";
        protected internal virtual string SelectSql(string columns, string from, string where, string orderBy, int skip, int top) {
            var sql = "SELECT " + columns + " FROM " + from + (where == null ? "" : " WHERE " + where) + (orderBy == null ? "" : " ORDER BY " + orderBy);
            if (top > 0 || skip > 0) sql += " LIMIT " + (top > 0 ? top : int.MaxValue) + (skip > 0 ? " OFFSET " + skip : "");
            return sql;
        }
        /// <summary>The column names of a table, or null when it does not exist.</summary>
        protected internal virtual HashSet<string> GetColumns(string table) {
            var schema = ((DbConnection)Connection).GetSchema("Columns", new[] { null, null, table, null });
            if (schema.Rows.Count == 0) return null;
            return new HashSet<string>(schema.Rows.Cast<DataRow>().Select(r => r["COLUMN_NAME"].ToString()), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>SQL of a function; Contains, StartsWith and EndsWith compare exactly (no LIKE).</summary>
        public virtual string FormatFunction(ProcessParameter processParameter, FunctionOperatorType operatorType, params object[] operands) {
            string[] a = operands.Select(o => processParameter(o)).ToArray();
            switch (operatorType) {
                case FunctionOperatorType.Contains: return string.Format("(" + Position + " > 0)", a[0], a[1]);
                case FunctionOperatorType.StartsWith: return string.Format("(" + Left + " = {1})", a[0], a[1]);
                case FunctionOperatorType.EndsWith: return string.Format("(" + Right + " = {1})", a[0], a[1]);
                case FunctionOperatorType.DateOnly: return string.Format(DateOnly, a[0]);
                case FunctionOperatorType.IsNullOrEmpty: return string.Format("({0} IS NULL OR {0} = '')", a[0]);
                case FunctionOperatorType.Upper: return "UPPER(" + a[0] + ")";
                case FunctionOperatorType.Lower: return "LOWER(" + a[0] + ")";
                case FunctionOperatorType.Len: return Length + "(" + a[0] + ")";
                case FunctionOperatorType.Trim: return "TRIM(" + a[0] + ")";
                case FunctionOperatorType.Iif: return string.Format("(CASE WHEN {0} THEN {1} ELSE {2} END)", a[0], a[1], a[2]);
                case FunctionOperatorType.IsNull: return a.Length == 1 ? "(" + a[0] + " IS NULL)" : "COALESCE(" + a[0] + ", " + a[1] + ")";
                case FunctionOperatorType.Concat: return Concat(a);
            }
            throw new NotSupportedException(operatorType.ToString());
        }
        protected virtual string Position => "INSTR({0}, {1})";
        protected virtual string Left => "SUBSTR({0}, 1, LENGTH({1}))";
        protected virtual string Right => "SUBSTR({0}, -LENGTH({1}))";
        protected virtual string DateOnly => "DATE({0})";
        protected virtual string Length => "LENGTH";
        protected virtual string Concat(string[] a) { return "(" + string.Join(" || ", a) + ")"; }
    }

    public class SQLiteConnectionProvider : ConnectionProviderSql {
        public const string XpoProviderTypeString = "SQLite";
        public SQLiteConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption) { }
        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            var connection = new System.Data.SQLite.SQLiteConnection(connectionString);
            objectsToDisposeOnDisconnect = new IDisposable[] { connection };
            return new SQLiteConnectionProvider(connection, autoCreateOption);
        }
        public static string GetConnectionString(string database) { return XpoProviderTypeParameterName + "=" + XpoProviderTypeString + ";Data Source=" + database; }
        protected internal override string IdentitySql => "SELECT last_insert_rowid()";
        protected internal override string AutoIncrementKey(string column) { return QuoteName(column) + " integer PRIMARY KEY AUTOINCREMENT"; }
        protected internal override string GetSqlType(Type t, int size) {
            if (t == typeof(string)) return size > 0 && size <= 4000 ? "nvarchar(" + size + ")" : "text";
            if (t == typeof(bool)) return "bit";
            if (t == typeof(DateTime)) return "datetime";
            if (t == typeof(double) || t == typeof(float)) return "double";
            if (t == typeof(decimal)) return "numeric";
            if (t == typeof(byte[])) return "blob";
            if (t == typeof(Guid)) return "char(36)";
            if (t == typeof(long) || t == typeof(TimeSpan)) return "bigint";
            return "integer";
        }
        protected internal override HashSet<string> GetColumns(string table) {
            var result = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = Connection.CreateCommand()) {
                cmd.CommandText = "PRAGMA table_info(" + QuoteName(table) + ")";
                using (var r = cmd.ExecuteReader()) while (r.Read()) result.Add(r["name"].ToString());
            }
            return result.Count == 0 ? null : result;
        }
    }

    public class MySqlConnectionProvider : ConnectionProviderSql {
        public const string XpoProviderTypeString = "MySql";
        public MySqlConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption) { }
        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            var connection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
            objectsToDisposeOnDisconnect = new IDisposable[] { connection };
            return new MySqlConnectionProvider(connection, autoCreateOption);
        }
        protected internal override string QuoteName(string name) { return "`" + name + "`"; }
        protected internal override string IdentitySql => "SELECT LAST_INSERT_ID()";
        protected internal override string AutoIncrementKey(string column) { return QuoteName(column) + " int NOT NULL AUTO_INCREMENT PRIMARY KEY"; }
        protected internal override string GetSqlType(Type t, int size) {
            if (t == typeof(string)) return size > 0 && size <= 255 ? "varchar(" + size + ")" : size > 0 ? "text" : "longtext";
            if (t == typeof(bool)) return "tinyint(1)";
            if (t == typeof(DateTime)) return "datetime";
            if (t == typeof(double) || t == typeof(float)) return "double";
            if (t == typeof(decimal)) return "decimal(28,8)";
            if (t == typeof(byte[])) return "longblob";
            if (t == typeof(Guid)) return "char(36)";
            if (t == typeof(long) || t == typeof(TimeSpan)) return "bigint";
            return "int";
        }
        protected internal override HashSet<string> GetColumns(string table) {
            var result = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = Connection.CreateCommand()) {
                cmd.CommandText = "SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t";
                var p = cmd.CreateParameter(); p.ParameterName = "@t"; p.Value = table; cmd.Parameters.Add(p);
                using (var r = cmd.ExecuteReader()) while (r.Read()) result.Add(r.GetString(0));
            }
            return result.Count == 0 ? null : result;
        }
        protected override string Position => "LOCATE({1}, {0})";
        protected override string Left => "LEFT({0}, CHAR_LENGTH({1}))";
        protected override string Right => "RIGHT({0}, CHAR_LENGTH({1}))";
        protected override string Length => "CHAR_LENGTH";
        protected override string Concat(string[] a) { return "CONCAT(" + string.Join(", ", a) + ")"; }
    }

    /// <summary>SQL Server (no server can be had on this machine: not run here).</summary>
    public class MSSqlConnectionProvider : ConnectionProviderSql {
        public const string XpoProviderTypeString = "MSSqlServer";
        public MSSqlConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption) { }
        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            var connection = new SqlConnection(connectionString);
            objectsToDisposeOnDisconnect = new IDisposable[] { connection };
            return new MSSqlConnectionProvider(connection, autoCreateOption);
        }
        public static string GetConnectionString(string server, string userId, string password, string database) {
            return XpoProviderTypeParameterName + "=" + XpoProviderTypeString + ";Data Source=" + server + ";User ID=" + userId + ";Password=" + password + ";Initial Catalog=" + database;
        }
        protected internal override string QuoteName(string name) { return "[" + name + "]"; }
        protected internal override string AutoIncrementKey(string column) { return QuoteName(column) + " int IDENTITY NOT NULL PRIMARY KEY"; }
        protected internal override string GetSqlType(Type t, int size) {
            if (t == typeof(string)) return size > 0 && size <= 4000 ? "nvarchar(" + size + ")" : "nvarchar(max)";
            if (t == typeof(bool)) return "bit";
            if (t == typeof(DateTime)) return "datetime";
            if (t == typeof(double) || t == typeof(float)) return "float";
            if (t == typeof(decimal)) return "money";
            if (t == typeof(byte[])) return "varbinary(max)";
            if (t == typeof(Guid)) return "uniqueidentifier";
            if (t == typeof(long) || t == typeof(TimeSpan)) return "bigint";
            return "int";
        }
        protected internal override string SelectSql(string columns, string from, string where, string orderBy, int skip, int top) {
            var sql = "SELECT " + (top > 0 && skip == 0 ? "TOP " + top + " " : "") + columns + " FROM " + from + (where == null ? "" : " WHERE " + where);
            if (skip > 0) return sql + " ORDER BY " + (orderBy ?? "1") + " OFFSET " + skip + " ROWS" + (top > 0 ? " FETCH NEXT " + top + " ROWS ONLY" : "");
            return sql + (orderBy == null ? "" : " ORDER BY " + orderBy);
        }
        protected override string Position => "CHARINDEX({1}, {0})";
        protected override string Left => "LEFT({0}, LEN({1}))";
        protected override string Right => "RIGHT({0}, LEN({1}))";
        protected override string DateOnly => "CAST(CAST({0} AS date) AS datetime)";
        protected override string Length => "LEN";
        protected override string Concat(string[] a) { return "(" + string.Join(" + ", a) + ")"; }
    }

    /// <summary>Microsoft Access through OLE DB (Jet/ACE exist on Windows only); elsewhere the file is read,
    /// read-only, through Debian's mdbtools (MdbToolsReader).</summary>
    public class AccessConnectionProvider : ConnectionProviderSql {
        public const string XpoProviderTypeString = "MSAccess";
        public AccessConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption) { }
        internal MdbToolsReader MdbTools { get; private set; }
        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            // Off Windows NT this stub opens no connection at all, so Connection is null and
            // Dispose in the layer does nothing. The real AccessConnectionProvider builds an
            // OleDbConnection from the string on every platform.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) {
                objectsToDisposeOnDisconnect = new IDisposable[0];
                var file = new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"].ToString();
                return new AccessConnectionProvider(null, autoCreateOption) { MdbTools = new MdbToolsReader(file) };
            }
            var connection = new OleDbConnection(connectionString);
            objectsToDisposeOnDisconnect = new IDisposable[] { connection };
            return new AccessConnectionProvider(connection, autoCreateOption);
        }
        public static string GetConnectionString(string database, string userId, string password) {
            return XpoProviderTypeParameterName + "=" + XpoProviderTypeString + ";Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + ";User ID=" + userId + ";Jet OLEDB:Database Password=" + password;
        }
        protected internal override string QuoteName(string name) { return "[" + name + "]"; }
        protected internal override string AutoIncrementKey(string column) { return QuoteName(column) + " counter PRIMARY KEY"; }
        protected internal override string GetSqlType(Type t, int size) {
            if (t == typeof(string)) return size > 0 && size <= 255 ? "varchar(" + size + ")" : "longtext";
            if (t == typeof(bool)) return "bit";
            if (t == typeof(DateTime)) return "datetime";
            if (t == typeof(double) || t == typeof(float)) return "double";
            if (t == typeof(decimal)) return "currency";
            if (t == typeof(byte[])) return "longbinary";
            if (t == typeof(Guid)) return "guid";
            return "int";
        }
        protected internal override string SelectSql(string columns, string from, string where, string orderBy, int skip, int top) {
            return "SELECT " + (top > 0 ? "TOP " + (top + skip) + " " : "") + columns + " FROM " + from + (where == null ? "" : " WHERE " + where) + (orderBy == null ? "" : " ORDER BY " + orderBy);
        }
        protected override string Position => "INSTR({0}, {1})";
        protected override string Left => "LEFT({0}, LEN({1}))";
        protected override string Right => "RIGHT({0}, LEN({1}))";
        protected override string DateOnly => "DATEVALUE({0})";
        protected override string Length => "LEN";
        protected override string Concat(string[] a) { return "(" + string.Join(" & ", a) + ")"; }
    }
}

namespace DevExpress.Xpo.Providers {
    using DevExpress.Xpo.DB;
    /// <summary>Wraps a data store for use from several threads; the data layers serialize all access themselves.</summary>
    public class STASafeDataStore : IDataStore {
        public STASafeDataStore(IDataStore dataStore) { DataStore = dataStore; }
        public IDataStore DataStore { get; }
        public AutoCreateOption AutoCreateOption => DataStore.AutoCreateOption;
    }
}

namespace DevExpress.Xpo {
    using DevExpress.Xpo.DB;
    using DevExpress.Xpo.Providers;

    public interface IDataLayer : IDisposable {
        XPDictionary Dictionary { get; }
        IDataStore ConnectionProvider { get; }
    }

    /// <summary>Runs the SQL of the object layer on one provider; every access holds the layer's lock.</summary>
    public abstract class DataLayerBase : IDataLayer {
        readonly ConnectionProviderSql provider;
        readonly HashSet<XPClassInfo> checkedClasses = new HashSet<XPClassInfo>();
        IDbTransaction transaction;
        protected DataLayerBase(XPDictionary dictionary, IDataStore provider) {
            Dictionary = dictionary ?? new ReflectionDictionary();
            ConnectionProvider = provider;
            while (provider is STASafeDataStore s) provider = s.DataStore;
            this.provider = (ConnectionProviderSql)provider;
        }
        public XPDictionary Dictionary { get; }
        public IDataStore ConnectionProvider { get; }
        public void Dispose() { lock (this) provider.Connection?.Dispose(); }
        MdbToolsReader MdbTools => (provider as AccessConnectionProvider)?.MdbTools;

        IDbConnection Open() {
            if (MdbTools != null) throw new NotSupportedException("An Access file read through mdbtools is read-only");
            if (provider.Connection.State != ConnectionState.Open) provider.Connection.Open();
            return provider.Connection;
        }
        IDbCommand Command(string sql, IList<object> parameters) {
            var cmd = Open().CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = transaction;
            for (int i = 0; i < parameters.Count; i++) {
                var p = cmd.CreateParameter();
                p.ParameterName = provider.ParameterName(i);
                p.Value = parameters[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }
        void EnsureSchema(XPClassInfo ci) {
            if (checkedClasses.Contains(ci)) return;
            if (provider.AutoCreateOption == AutoCreateOption.DatabaseAndSchema || provider.AutoCreateOption == AutoCreateOption.SchemaOnly) UpdateSchemaCore(ci);
            checkedClasses.Add(ci);
        }

        /// <summary>Runs the work in one database transaction, holding the layer's lock: where it fails
        /// (a LockingException among others), nothing that it wrote stays.</summary>
        internal void InTransaction(Action work) {
            lock (this) {
                if (transaction != null || MdbTools != null) { work(); return; }
                transaction = Open().BeginTransaction();
                try { work(); transaction.Commit(); }
                // The schema checks made in it may be undone with it.
                catch { transaction.Rollback(); checkedClasses.Clear(); throw; }
                finally { transaction.Dispose(); transaction = null; }
            }
        }

        internal void UpdateSchema(IEnumerable<XPClassInfo> classes) {
            lock (this) foreach (var ci in classes) { UpdateSchemaCore(ci); checkedClasses.Add(ci); }
        }
        void UpdateSchemaCore(XPClassInfo ci) {
            Open();
            var existing = provider.GetColumns(ci.TableName);
            var q = (Func<string, string>)provider.QuoteName;
            string ColumnDef(XPMemberInfo m) {
                var type = m.ReferenceType?.KeyProperty.MemberType ?? Nullable.GetUnderlyingType(m.MemberType) ?? m.MemberType;
                if (type.IsEnum) type = Enum.GetUnderlyingType(type);
                int size = m.ReferenceType?.KeyProperty.Size ?? m.Size;
                return q(m.MappingField) + " " + provider.GetSqlType(type, size);
            }
            var lockColumn = ci.OptimisticLockField == null ? null : q(ci.OptimisticLockField) + " " + provider.GetSqlType(typeof(int), 0);
            if (existing == null) {
                var cols = ci.PersistentMembers.Select(m => m.IsKey ? (m.IsAutoGenerate && m.MemberType != typeof(Guid) ? provider.AutoIncrementKey(m.MappingField) : ColumnDef(m) + " NOT NULL PRIMARY KEY") : ColumnDef(m));
                Execute("CREATE TABLE " + q(ci.TableName) + " (" + string.Join(", ", lockColumn == null ? cols : cols.Concat(new[] { lockColumn })) + ")");
                foreach (var m in ci.PersistentMembers.Where(m => (m.IsIndexed || m.ReferenceType != null) && !m.IsKey))
                    Execute("CREATE INDEX " + q("i" + m.MappingField + "_" + ci.TableName) + " ON " + q(ci.TableName) + " (" + q(m.MappingField) + ")");
            }
            else {
                foreach (var m in ci.PersistentMembers.Where(m => !existing.Contains(m.MappingField)))
                    Execute("ALTER TABLE " + q(ci.TableName) + " ADD " + ColumnDef(m));
                if (lockColumn != null && !existing.Contains(ci.OptimisticLockField)) Execute("ALTER TABLE " + q(ci.TableName) + " ADD " + lockColumn);
            }
        }
        void Execute(string sql) { using (var cmd = Command(sql, new object[0])) cmd.ExecuteNonQuery(); }

        internal List<object[]> Select(XPClassInfo ci, CriteriaOperator criteria, IList<SortProperty> sorting, int skip, int top) {
            lock (this) {
                if (MdbTools != null) return MdbTools.Select(ci, criteria, sorting, skip, top);
                EnsureSchema(ci);
                var b = new SqlBuilder(provider, this);
                var scope = b.Root(ci);
                var where = b.Where(criteria, scope);
                var order = sorting == null || sorting.Count == 0 ? null
                    : string.Join(", ", sorting.Select(s => b.Translate(s.Property, scope) + (s.Direction == DB.SortingDirection.Descending ? " DESC" : "")));
                var columns = string.Join(", ", ci.PersistentMembers.Select(m => m.MappingField).Concat(new[] { ci.OptimisticLockField }).Where(f => f != null).Select(f => scope.Alias + "." + provider.QuoteName(f)));
                var rows = new List<object[]>();
                using (var cmd = Command(provider.SelectSql(columns, scope.From(), where, order, skip, top), b.Parameters))
                using (var r = cmd.ExecuteReader()) {
                    while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
                }
                return rows;
            }
        }
        internal object Aggregate(XPClassInfo ci, AggregateOperand aggregate, CriteriaOperator criteria) {
            lock (this) {
                if (MdbTools != null) return MdbTools.Aggregate(ci, aggregate, criteria);
                EnsureSchema(ci);
                var b = new SqlBuilder(provider, this);
                var scope = b.Root(ci);
                var where = b.Where(criteria, scope);
                var expr = b.AggregateExpression(aggregate.AggregateType, aggregate.AggregatedExpression, scope);
                using (var cmd = Command(provider.SelectSql(expr, scope.From(), where, null, 0, 0), b.Parameters)) {
                    var v = cmd.ExecuteScalar();
                    if (aggregate.AggregateType == Data.Filtering.Aggregate.Exists) return Convert.ToInt64(v) > 0;
                    if (aggregate.AggregateType == Data.Filtering.Aggregate.Count) return Convert.ToInt32(v);
                    return v == DBNull.Value ? null : v;
                }
            }
        }
        internal object Insert(XPClassInfo ci, IList<XPMemberInfo> members, IList<object> values) {
            lock (this) {
                EnsureSchema(ci);
                var sql = "INSERT INTO " + provider.QuoteName(ci.TableName) + " (" + string.Join(", ", members.Select(m => provider.QuoteName(m.MappingField)))
                    + (ci.OptimisticLockField == null ? "" : ", " + provider.QuoteName(ci.OptimisticLockField))
                    + ") VALUES (" + string.Join(", ", members.Select((m, i) => provider.ParameterName(i))) + (ci.OptimisticLockField == null ? "" : ", 0") + ")";
                using (var cmd = Command(sql, values)) cmd.ExecuteNonQuery();
                if (!ci.KeyProperty.IsAutoGenerate || ci.KeyProperty.MemberType == typeof(Guid)) return null;
                using (var cmd = Command(provider.IdentitySql, new object[0])) return cmd.ExecuteScalar();
            }
        }
        /// <summary>Writes the row; with optimistic locking only where it still holds lockValue (or none), and
        /// gives the next lock value, else raises LockingException.</summary>
        internal int? Update(XPClassInfo ci, object key, IList<XPMemberInfo> members, IList<object> values, int? lockValue) {
            lock (this) {
                EnsureSchema(ci);
                var sets = members.Where(m => !m.IsKey).Select(m => provider.QuoteName(m.MappingField) + " = " + provider.ParameterName(members.IndexOf(m))).ToList();
                var where = " WHERE " + provider.QuoteName(ci.KeyProperty.MappingField) + " = " + provider.ParameterName(members.Count);
                var parameters = values.Concat(new[] { key }).ToList();
                int next = (lockValue ?? 0) + 1;
                if (ci.OptimisticLockField != null) {
                    var lockColumn = provider.QuoteName(ci.OptimisticLockField);
                    sets.Add(lockColumn + " = " + provider.ParameterName(members.Count + 1));
                    where += " AND (" + lockColumn + " = " + provider.ParameterName(members.Count + 2) + " OR " + lockColumn + " IS NULL)";
                    parameters.Add(next); parameters.Add(lockValue);
                }
                using (var cmd = Command("UPDATE " + provider.QuoteName(ci.TableName) + " SET " + string.Join(", ", sets) + where, parameters))
                    if (cmd.ExecuteNonQuery() == 0 && ci.OptimisticLockField != null) throw new DevExpress.Xpo.DB.Exceptions.LockingException();
                return ci.OptimisticLockField == null ? null : (int?)next;
            }
        }
        /// <summary>
        /// The row is removed by its key alone, with no optimistic-lock condition and no schema
        /// check. Deleting a row that another user has changed therefore raises no LockingException
        /// in this stub. The real XPO includes the lock field in the delete condition and throws in
        /// that case.
        /// </summary>
        internal void Delete(XPClassInfo ci, object key) {
            lock (this) {
                var sql = "DELETE FROM " + provider.QuoteName(ci.TableName) + " WHERE " + provider.QuoteName(ci.KeyProperty.MappingField) + " = " + provider.ParameterName(0);
                using (var cmd = Command(sql, new[] { key })) cmd.ExecuteNonQuery();
            }
        }
        internal int ExecuteNonQuery(string sql) { lock (this) using (var cmd = Command(sql, new object[0])) return cmd.ExecuteNonQuery(); }
        internal object ExecuteScalar(string sql) { lock (this) using (var cmd = Command(sql, new object[0])) return cmd.ExecuteScalar(); }
    }

    /// <summary>
    /// Every call on this stub's layer takes the layer's lock in DataLayerBase, so it serializes
    /// threads. The real SimpleDataLayer is documented as not thread-safe.
    /// </summary>
    public class SimpleDataLayer : DataLayerBase {
        public SimpleDataLayer(IDataStore provider) : base(null, provider) { }
        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
    }
    public class ThreadSafeDataLayer : DataLayerBase {
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider, params Assembly[] persistentObjectsAssemblies) : base(dictionary, provider) {
            dictionary?.GetDataStoreSchema(persistentObjectsAssemblies);
        }
    }

    /// <summary>Writes a criteria tree as SQL: reference paths become LEFT JOINs, collection aggregates and
    /// JoinOperands become subqueries ("^." names the outer object), values become parameters.</summary>
    class SqlBuilder {
        readonly ConnectionProviderSql provider; readonly DataLayerBase layer;
        int aliasCount;
        public readonly List<object> Parameters = new List<object>();
        public SqlBuilder(ConnectionProviderSql provider, DataLayerBase layer) { this.provider = provider; this.layer = layer; }

        public class Scope {
            public XPClassInfo ClassInfo; public string Alias; public Scope Parent; public SqlBuilder Builder;
            public readonly List<string> Joins = new List<string>();
            public readonly Dictionary<string, string> JoinAliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public string From() { return Builder.provider.QuoteName(ClassInfo.TableName) + " " + Alias + (Joins.Count == 0 ? "" : " " + string.Join(" ", Joins)); }
        }
        public Scope Root(XPClassInfo ci, Scope parent = null) { return new Scope { ClassInfo = ci, Alias = "N" + aliasCount++, Parent = parent, Builder = this }; }
        public string Where(CriteriaOperator criteria, Scope scope) { return ReferenceEquals(criteria, null) ? null : Translate(criteria, scope); }

        string Param(object value) { Parameters.Add(Store.ToDb(value)); return provider.ParameterName(Parameters.Count - 1); }

        public string Translate(CriteriaOperator c, Scope s) {
            switch (c) {
                case null: return "NULL";
                case OperandProperty p: return Column(p.PropertyName, s);
                case OperandValue v: return v.Value == null ? "NULL" : Param(v.Value);
                case BinaryOperator b: {
                    bool leftNull = b.LeftOperand is OperandValue lv && lv.Value == null, rightNull = b.RightOperand is OperandValue rv && rv.Value == null;
                    if ((leftNull || rightNull) && (b.OperatorType == BinaryOperatorType.Equal || b.OperatorType == BinaryOperatorType.NotEqual))
                        return "(" + Translate(leftNull ? b.RightOperand : b.LeftOperand, s) + (b.OperatorType == BinaryOperatorType.Equal ? " IS NULL)" : " IS NOT NULL)");
                    string op = b.OperatorType == BinaryOperatorType.Like ? "LIKE" : CriteriaTextOp(b.OperatorType);
                    return "(" + Translate(b.LeftOperand, s) + " " + op + " " + Translate(b.RightOperand, s) + ")";
                }
                case GroupOperator g: {
                    var parts = g.Operands.Where(o => !ReferenceEquals(o, null)).Select(o => Translate(o, s)).ToList();
                    return parts.Count == 0 ? "(1=1)" : "(" + string.Join(g.OperatorType == GroupOperatorType.And ? " AND " : " OR ", parts) + ")";
                }
                case UnaryOperator u:
                    if (u.OperatorType == UnaryOperatorType.IsNull) return "(" + Translate(u.Operand, s) + " IS NULL)";
                    return (u.OperatorType == UnaryOperatorType.Not ? "NOT " : "-") + "(" + Translate(u.Operand, s) + ")";
                case InOperator i:
                    return i.Operands.Count == 0 ? "(1=0)" : "(" + Translate(i.LeftOperand, s) + " IN (" + string.Join(", ", i.Operands.Select(o => Translate(o, s))) + "))";
                case BetweenOperator bt:
                    return "(" + Translate(bt.TestExpression, s) + " BETWEEN " + Translate(bt.BeginExpression, s) + " AND " + Translate(bt.EndExpression, s) + ")";
                case FunctionOperator f:
                    return provider.FormatFunction(o => Translate(o as CriteriaOperator ?? new OperandValue(o), s), f.OperatorType, f.Operands.Cast<object>().ToArray());
                case JoinOperand j:
                    return Subquery(Root(s.ClassInfo.Dictionary.FindClassByName(j.JoinTypeName), s), null, j.Condition, j.AggregateType, j.AggregatedExpression);
                case AggregateOperand a: {
                    if (a.IsTopLevel) throw new NotSupportedException("A top-level aggregate inside a condition");
                    var path = a.CollectionProperty.PropertyName; var outer = s;
                    while (path.StartsWith("^.")) { outer = outer.Parent; path = path.Substring(2); }
                    var member = outer.ClassInfo.GetMember(path);
                    var reference = member.GetAssociatedMember();
                    var sub = Root(reference.Owner, outer);
                    var link = sub.Alias + "." + provider.QuoteName(reference.MappingField) + " = " + outer.Alias + "." + provider.QuoteName(outer.ClassInfo.KeyProperty.MappingField);
                    return Subquery(sub, link, a.Condition, a.AggregateType, a.AggregatedExpression);
                }
            }
            throw new NotSupportedException(c.GetType().Name);
        }
        static string CriteriaTextOp(BinaryOperatorType t) {
            switch (t) {
                case BinaryOperatorType.Equal: return "="; case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">"; case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.GreaterOrEqual: return ">="; case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.Plus: return "+"; case BinaryOperatorType.Minus: return "-";
                case BinaryOperatorType.Multiply: return "*"; case BinaryOperatorType.Divide: return "/";
                default: return "%";
            }
        }
        string Subquery(Scope sub, string link, CriteriaOperator condition, Aggregate type, CriteriaOperator expression) {
            var where = Where(condition, sub);
            var all = string.Join(" AND ", new[] { link, where }.Where(w => w != null));
            var body = " FROM " + sub.From() + (all.Length == 0 ? "" : " WHERE " + all);
            if (type == Data.Filtering.Aggregate.Exists) return "EXISTS(SELECT 1" + body + ")";
            return "(SELECT " + AggregateExpression(type, expression, sub) + body + ")";
        }
        public string AggregateExpression(Aggregate type, CriteriaOperator expression, Scope s) {
            switch (type) {
                case Data.Filtering.Aggregate.Exists: case Data.Filtering.Aggregate.Count: return "COUNT(*)";
                default: return type.ToString().ToUpperInvariant() + "(" + Translate(expression, s) + ")";
            }
        }
        string Column(string path, Scope s) {
            while (path.StartsWith("^.")) { s = s.Parent ?? throw new InvalidOperationException("'^.' outside a join"); path = path.Substring(2); }
            var names = path.Split('.');
            var ci = s.ClassInfo; var alias = s.Alias; var prefix = "";
            for (int i = 0; i < names.Length; i++) {
                if (names[i] == "This") { if (i == names.Length - 1) return alias + "." + provider.QuoteName(ci.KeyProperty.MappingField); continue; }
                var m = ci.FindMember(names[i]);
                if (m == null || !m.IsPersistent) throw new DevExpress.Data.Filtering.Exceptions.InvalidPropertyPathException("Property '" + names[i] + "' is not persistent in " + ci.ClassType.Name);
                if (i == names.Length - 1) return alias + "." + provider.QuoteName(m.MappingField);
                var target = m.ReferenceType ?? throw new InvalidOperationException("'" + names[i] + "' is no reference in " + ci.ClassType.Name);
                prefix += names[i] + ".";
                if (!s.JoinAliases.TryGetValue(prefix, out var joinAlias)) {
                    joinAlias = "N" + aliasCount++;
                    s.JoinAliases[prefix] = joinAlias;
                    s.Joins.Add("LEFT JOIN " + provider.QuoteName(target.TableName) + " " + joinAlias + " ON " + joinAlias + "." + provider.QuoteName(target.KeyProperty.MappingField)
                        + " = " + alias + "." + provider.QuoteName(m.MappingField));
                }
                ci = target; alias = joinAlias;
            }
            throw new InvalidOperationException("Empty property path");
        }
    }

    /// <summary>Converts member values to what the database stores and back.</summary>
    static class Store {
        public static object ToDb(object v) {
            switch (v) {
                case null: return null;
                case PersistentBase p: return ToDb(p.ClassInfo.GetId(p));
                case Enum e: return Convert.ToInt32(e);
                case DateTime d: return d == DateTime.MinValue ? null : (object)d;
                case Guid g: return g.ToString();
                case char c: return c.ToString();
                case TimeSpan t: return t.Ticks;
                default: return v;
            }
        }
        public static object FromDb(object v, Type type) {
            var underlying = Nullable.GetUnderlyingType(type);
            if (v == null || v == DBNull.Value) return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            type = underlying ?? type;
            if (type.IsInstanceOfType(v)) return v;
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt64(v, CultureInfo.InvariantCulture));
            if (type == typeof(Guid)) return v is byte[] bytes ? new Guid(bytes) : new Guid(v.ToString());
            if (type == typeof(TimeSpan)) return new TimeSpan(Convert.ToInt64(v, CultureInfo.InvariantCulture));
            if (type == typeof(char)) return v.ToString().FirstOrDefault();
            if (type == typeof(bool) && v is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(DateTime) && v is string ds) return DateTime.Parse(ds, CultureInfo.InvariantCulture);
            if (type == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
        }
    }
}
