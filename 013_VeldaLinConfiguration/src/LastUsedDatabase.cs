// An entry of the list of databases used before (Configuration.LetzteDatenbanken), shown in the
// database selection dialog (010 Database/Settings/frmDbSelectionDlg) and read by the backup
// (002). Written from those callers and Configuration.
namespace VeldaLin.Configuration
{
    using System;
    using System.Data.Common;
    using System.Xml.Serialization;

    public class LastUsedDatabase
    {
        /// <summary>
        /// Follows Configuration.UseCryptedConnectionStrings. Static, so it is not written to the
        /// file and holds for every entry.
        /// </summary>
        public static bool UseEncryptedPasswords;

        public string DatabaseAlias { get; set; }
        public DateTime DatabaseLastUse { get; set; }
        public string DatabaseProvider { get; set; }

        /// <summary>
        /// The stored form, encrypted the same way as Configuration.DatabaseConnectionString.
        /// </summary>
        public string ConnectionString { get; set; }

        [XmlIgnore()]
        public string UnencryptedConnectionString
        {
            get
            {
                if (UseEncryptedPasswords)
                {
                    try
                    {
                        return Encryption.DecryptOnTheFly(Configuration.Decode(this.ConnectionString), Encryption.CreateDatabaseKey());
                    }
                    catch (Exception)
                    {
                        // As in Configuration: a string stored before encryption was switched on
                        // is returned as it is.
                        return this.ConnectionString;
                    }
                }
                return this.ConnectionString;
            }
            set
            {
                if (UseEncryptedPasswords)
                    this.ConnectionString = Configuration.Encode(Encryption.EncryptOnTheFly(value, Encryption.CreateDatabaseKey()));
                else
                    this.ConnectionString = value;
            }
        }

        /// <summary>
        /// The names the main window's database change reads (frmMain): provider and plain connection string.
        /// </summary>
        [XmlIgnore()]
        public string DbDatabaseProvider => this.DatabaseProvider;
        [XmlIgnore()]
        public string DbConnectionString => this.UnencryptedConnectionString;

        /// <summary>
        /// Column "Datenbanktyp" of the selection dialog.
        /// </summary>
        [XmlIgnore()]
        public string UserFriendlyProvider
        {
            get
            {
                switch (this.DatabaseProvider)
                {
                    case "Provider.Access":
                        return "Microsoft Access";
                    case "Provider.SQLite":
                        return "SQLite";
                    case "Provider.MySQL":
                        return "MySQL/MariaDB";
                    case "Provider.SQLServer":
                        return "Microsoft SQL Server";
                    default:
                        return this.DatabaseProvider;
                }
            }
        }

        /// <summary>
        /// Column "Datenbankinformationen": the file, or server and database, of the connection.
        /// </summary>
        [XmlIgnore()]
        public string UserFriendlyInformation
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder() { ConnectionString = this.UnencryptedConnectionString };
                string information = "";
                foreach (string key in new[] { "Data Source", "Server", "Initial Catalog", "Database" })
                {
                    object value;
                    if (builder.TryGetValue(key, out value))
                        information += (information.Length > 0 ? " / " : "") + value;
                }
                return information;
            }
        }
    }
}
