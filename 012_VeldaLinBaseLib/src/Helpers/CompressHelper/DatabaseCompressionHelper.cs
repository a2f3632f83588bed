/*
 * Shrinks the application's database file in place and picks the method from the configured
 * provider name. SQLite files are vacuumed over a normal connection. Access files are compacted
 * into a working copy by the Jet replication COM object, and that copy then replaces the original.
 * Any other provider value does nothing. Both paths log the size before and after, and they log
 * compaction errors instead of throwing them, while errors in the preparation steps reach the
 * caller.
 */
using System;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;

namespace VeldaLin.BaseLib.Helpers.CompressHelper
{
    public static class DatabaseCompressionHelper
    {
        /// <summary>
        /// Diese methode komprimiert die aktuelle Datenbank
        /// und erstellt dabei eine reparierte Kopie der aktuellen Datenbank.
        /// Diese Methode funktioniert für MS Access als auch für SQLite-Datenbanken
        /// </summary>
        public static void CompressDatabase()
        {
            switch (Singleton.Manager.Settings.DatabaseProvider)
            {
                case "Provider.Access":
                    {
                        Singleton.Manager.LogInfo(nameof(DatabaseCompressionHelper), "CompressDatabase", "Compressing JET Database", new object[0]);

                        // Only the file path is taken from the configured string; the Access
                        // routine builds its own connection strings from it.
                        var csb = new OleDbConnectionStringBuilder(Singleton.Manager.Settings.UnencryptedConnectionString);

                        CompactAccessDb(csb.DataSource);

                        break;
                    }

                case "Provider.SQLite":
                    {
                        Singleton.Manager.LogInfo(nameof(DatabaseCompressionHelper), "CompressDatabase", "Compressing SQLite Database", new object[0]);
                        var csb = new SQLiteConnectionStringBuilder(Singleton.Manager.Settings.UnencryptedConnectionString);

                        CompactSqliteDb(csb.DataSource, Singleton.Manager.Settings.UnencryptedConnectionString);

                        break;
                    }
            }
        }

        private static void CompactSqliteDb(string sqlFileName, string connectionString)
        {
            Singleton.Manager.LogInfo(nameof(DatabaseCompressionHelper), "CompressDatabase", "Compressing database...", new object[0]);

            var fi = new FileInfo(sqlFileName);
            // Sizes are whole kilobytes by integer division. The length is read before the try
            // block, so a missing file throws to the caller.
            var oldSize = fi.Length / 1024;
            try
            {
                using (var cnn = new SQLiteConnection(connectionString))
                {
                    cnn.Open();

                    // VACUUM rebuilds the SQLite file without its free pages, which is what
                    // shrinks it.
                    var cmd = new SQLiteCommand("vacuum;", cnn);
                    cmd.ExecuteNonQuery();
                }

                var newSize = new FileInfo(sqlFileName).Length / 1024;
                Singleton.Manager.LogInfo(nameof(DatabaseCompressionHelper), "CompressDatabase",
                    "Compressed database by {0:0.00}% (old size: {1} KB, new size: {2} KB)",
                    new object[] { 100.0 - ((double)newSize / (double)oldSize * 100.0), oldSize, newSize });
            }
            catch (Exception e)
            {
                // Logged and swallowed; the caller cannot tell whether compaction succeeded.
                Singleton.Manager.LogError(nameof(DatabaseCompressionHelper), "CompressDatabase", e);
            }
        }

        private static string GetTempFileNameWithExtension(string p)
        {
            // Temp folder, a new GUID and the given extension, joined with no separator.
            return Path.GetTempPath() + Guid.NewGuid() + p;
        }

        /// <summary>
        /// Komprimiert eine Microsoft Access Datenbank inklusive Wiederherstellung
        /// </summary>
        /// <param name="sourceDatabaseName">Zu komprimierende Datenbank</param>
        private static void CompactAccessDb(string sourceDatabaseName)
        {
            var inputdb = sourceDatabaseName;
            // Both files sit beside the database; each run overwrites the backup, and it stays
            // after a successful run.
            var backupdb = inputdb + "_backup";
            var workingdb = inputdb + "_working";

            Singleton.Manager.LogInfo(nameof(DatabaseCompressionHelper), "CompressDatabase", "Backing up source database {0} to {1}",
                inputdb, backupdb);
            File.Copy(inputdb, backupdb, true);

            // Sollte noch die _working.mdb existieren, da das Programm möglicherweise abstürzte, einfach löschen
            if (File.Exists(workingdb))
            {
                Singleton.Manager.LogInfo(nameof(DatabaseCompressionHelper), "CompressDatabase", "Deleting working file {0}", workingdb);
                File.Delete(workingdb);
            }

            var workingcsb = new OleDbConnectionStringBuilder();
            workingcsb.Provider = "Microsoft.Jet.OLEDB.4.0";

            workingcsb.DataSource = workingdb;
            // Source and working strings use the same provider and engine-type setting.
            workingcsb.Add("Jet OLEDB:Engine Type", "5");

            var inputcsb = new OleDbConnectionStringBuilder();
            inputcsb.Provider = "Microsoft.Jet.OLEDB.4.0";
            inputcsb.DataSource = inputdb;
            inputcsb.Add("Jet OLEDB:Engine Type", "5");

            var strWorkingMdb = GetTempFileNameWithExtension(".mdb");

            var arrCompactParameter = new object[] { inputcsb.ToString(), workingcsb.ToString() };

            // Late-bound by ProgID outside the try block, so a missing COM registration throws to
            // the caller.
            var obj = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));

            Singleton.Manager.LogInfo(nameof(DatabaseCompressionHelper), "CompressDatabase", "Compressing database...", new object[0]);

            try
            {
                // Arguments are the source and destination connection strings; the compacted copy
                // is written to the working file.
                var obj2 = obj.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, obj, arrCompactParameter);

                var fi = new FileInfo(inputdb);
                var oldSize = fi.Length / 1024;
                fi = new FileInfo(workingdb);
                var newSize = fi.Length / 1024;

                // The original is overwritten only after compaction succeeded and both sizes were
                // read.
                File.Copy(workingdb, inputdb, true);
                File.Delete(workingdb);

                Singleton.Manager.LogInfo(nameof(DatabaseCompressionHelper), "CompressDatabase",
                    "Compressed database by {0:0.00}% (old size: {1} KB, new size: {2} KB)",
                    new object[] { 100.0 - ((double)newSize / (double)oldSize) * 100, oldSize, newSize });
            }
            catch (Exception exception)
            {
                Singleton.Manager.LogError(nameof(DatabaseCompressionHelper), "CompressDatabase", exception);
                // Errors end the method here without reaching the caller; the backup and possibly
                // the working file remain.
                return;
            }
            finally
            {
                Marshal.ReleaseComObject(obj);
            }
        }
    }
}
