/*
 * Builds a zip backup of the application's data folder and restores one. CreateBackup first calls
 * GenerateBackupFileInfos to collect config, license, layout, template, image, document and
 * database files into _filesToBackup; SQL Server and MySQL databases are first dumped into a
 * temporary folder. It then streams each listed file into the archive, deletes that folder and can
 * upload the archive over FTP. Restore reads the archive entry by entry, maps each top folder to a
 * subfolder of the data folder, and then rewrites the restored configuration so paths and database
 * connections point there. RemoveOlderBackups prunes old automatic backups by write time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using EnterpriseDT.Net.Ftp;
using MySql.Data.MySqlClient;
using VeldaLin.BaseLib.Logging;
using ICSharpCode.SharpZipLib.Zip;
using VeldaLin.Configuration;
using Application = System.Windows.Forms.Application;

namespace DataBackup
{
    /// <summary>
    /// Holds per-run state in fields (_filesToBackup, TempPathToDeleteAfterBackup,
    /// _archiveByteCount, _restoreWithErrors), so one instance should not run a backup and a
    /// restore at the same time.
    /// </summary>
    public class DataBackupService : IDisposable
    {
        private VeldaLinLogger _logger;
        /// <summary>
        /// The logger is created on first use; Dispose releases it only if it was created.
        /// </summary>
        public VeldaLinLogger LogEntries => _logger ?? (_logger = new VeldaLinLogger("VeldaLinDataBackup", Application.ProductVersion));
        /// <summary>
        /// Raised with two kinds of arguments: per-file progress (CurrentFile, TotalFiles,
        /// CurrentFileName, BackupWithErrors) while the zip is written, and byte progress
        /// (BytesTotal, BytesTransmitted) during the FTP upload.
        /// </summary>
        public delegate void StatusChanged(object sender, BackupStatusArgs e);
        public event StatusChanged OnStatusChanged;

        /// <summary>
        /// Set by GenerateBackupFileInfos only when a server database is configured; CreateBackup
        /// deletes this folder once the archive is closed.
        /// </summary>
        private string TempPathToDeleteAfterBackup;
        /// <summary>
        /// Reset at the start of Restore and set by ReadFromZipStream when an entry fails to
        /// extract.
        /// </summary>
        private bool _restoreWithErrors;

        /// <summary>
        ///     Erstellt eine VeldaLin Datensicherungsdatei
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public bool CreateBackup(BackupOptions options)
        {
            // A fresh configuration is loaded each run, so settings changed since the last run are
            // used.
            var configuration = new Configuration();
            configuration.Load(false);

            var backupWithErrors = false;

            // The external tool next to the executable runs only for the file-based providers and
            // only if it exists; WaitForExit blocks until it ends, so the database files are read
            // after it has finished with them.
            if (configuration.DatabaseProvider == "Provider.Access" ||
                configuration.DatabaseProvider == "Provider.SQLite")
            {
                var pathCompactAccess = Path.Combine(Application.StartupPath, "CompactAccessDB.exe");
                if (File.Exists(pathCompactAccess)) System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "CompactAccessDB.exe")).WaitForExit();
            }

            LogEntries.Info("DataBackupService", "CreateBackup", "Dateiverzeichnis wird generiert");

            // Fills _filesToBackup and may create server dumps in a temporary folder; it must run
            // before the count below and before any file is written.
            GenerateBackupFileInfos(options, configuration);

            LogEntries.Info("DataBackupService", "CreateBackup", $"Dateiverzeichnis wurde generiert, {_filesToBackup.Count} Dateien zu sichern");


            var totalFiles = _filesToBackup.Count;
            var currentFile = 0;


            LogEntries.Info("DataBackupService", "CreateBackup", $"Ausgabedatei wird erstellt ({options.TargetZipFilePath})");
            try
            {
                // Disposing the stream at the end of the using block finishes and closes the
                // archive, which must happen before the temporary folder is deleted and before the
                // upload reads the file.
                using (var outputStream = CreateOutputStream(options.TargetZipFilePath))
                {
                    outputStream.SetComment("VeldaLin Datensicherung");

                    foreach (BackupFileInfo fileName in _filesToBackup)
                    {
                        currentFile++;
                        try
                        {
                            LogEntries.Debug("DataBackupService", "CreateBackup", "WriteToZipStream (FileName = {0})", fileName);
                            // WriteToZipStream catches its own errors and returns false; the
                            // surrounding catch covers anything thrown outside it.
                            if (!WriteToZipStream(fileName, outputStream)) backupWithErrors = true;
                        }
                        catch (Exception ex)
                        {
                            LogEntries.Error("DataBackupService", "CreateBackup", ex);
                            backupWithErrors = true;
                        }

                        // Fired after every file, failed or not, with the running error flag. For
                        // example, with three files where the second fails, listeners see (1,
                        // false), (2, true), (3, true).
                        OnStatusChanged?.Invoke(this,
                            new BackupStatusArgs
                            {
                                CurrentFile = currentFile,
                                CurrentFileName = fileName.SourceFile.Name,
                                TotalFiles = totalFiles,
                                BackupWithErrors = backupWithErrors
                            });
                    }

                    LogEntries.Info("DataBackupService", "CreateBackup", "Datensicherungsdatei wurde geschlossen");
                }

                //Temporäres Backupverzeichnis löschen, sofern vorhanden
                if (!string.IsNullOrEmpty(TempPathToDeleteAfterBackup) && Directory.Exists(TempPathToDeleteAfterBackup))
                {
                    try
                    {
                        Directory.Delete(TempPathToDeleteAfterBackup, true);
                        LogEntries.Info("DataBackupService", "CreateBackup", $"Temporäres Verzeichnis {TempPathToDeleteAfterBackup} wurde gelöscht.");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        LogEntries.Warning("DataBackupService", "CreateBackup", $"Temporäres Verzeichnis {TempPathToDeleteAfterBackup} konnte nicht gelöscht werden.");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                LogEntries.Error("DataBackupService", "CreateBackup", $"Ausgabedatei konnte nicht erstellt werden ({options.TargetZipFilePath})");
                backupWithErrors = true;
            }

            // Upload happens only after the archive is closed. A failed upload marks the backup
            // as faulty, and earlier errors are kept.
            if (options.SaveBackupToSupport)
            {
                // SendBackupArchiveViaFtp checks that the archive file exists, so an archive that
                // could not be created leads to a false result here as well.
                if (!SendBackupArchiveViaFtp(options)) backupWithErrors = true;
            }

            return !backupWithErrors;
        }

        /// <summary>
        ///     Erstellt ein MSSQL-Sicherungs-Backupfile
        /// </summary>
        /// <param name="databaseSettings"></param>
        /// <param name="tempBackupPath">Temporär zu verwendender Pfad, in welchen das Backupfile zu erstellen ist</param>
        /// <returns></returns>
        private string CreateMsSqlBackup(LastUsedDatabase databaseSettings, string tempBackupPath)
        {
            try
            {
                var builder = new SqlConnectionStringBuilder(databaseSettings.UnencryptedConnectionString);
                // When called from GenerateBackupFileInfos the folder already exists with its own
                // grant, so this branch only runs for a folder that does not exist yet.
                if (!Directory.Exists(tempBackupPath))
                {
                    Directory.CreateDirectory(tempBackupPath);

                    //Zugriffsrechte setzen
                    var sid = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
                    // Grants write access to authenticated users so the server's account can
                    // create the backup file in the folder.
                    var rule = new FileSystemAccessRule(sid, FileSystemRights.Write, AccessControlType.Allow);
                    var dSecurity = Directory.GetAccessControl(tempBackupPath);
                    dSecurity.AddAccessRule(rule);
                    Directory.SetAccessControl(tempBackupPath, dSecurity);
                }

                // The database name also names the file; a catalog of "Shop" gives
                // "<tempBackupPath>\Shop.bak".
                var databaseName = builder.InitialCatalog;
                var filePath = Path.Combine(tempBackupPath, $"{databaseName}.bak");

                using (var conn = new SqlConnection(builder.ToString()))
                {
                    conn.Open();
                    // WITH INIT overwrites any backup sets already in the file; the database name
                    // and path are passed as parameters rather than built into the statement text.
                    using (var command = new SqlCommand("BACKUP DATABASE @databaseName TO DISK = @filePath WITH INIT, NAME = N'SQL Backup'", conn))
                    {
                        command.Parameters.AddWithValue("@databaseName", databaseName);
                        command.Parameters.AddWithValue("@filePath", filePath);
                        command.ExecuteNonQuery();
                    }
                }

                return filePath;
            }
            catch (Exception ex)
            {
                LogEntries.Error("DataBackupService", "CreateBackup", ex);
            }

            return "";
        }

        /// <summary>
        ///     Datensicherungsarchiv an FTP senden
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        private bool SendBackupArchiveViaFtp(BackupOptions options)
        {
            try
            {
                if (File.Exists(options.TargetZipFilePath))
                {
                    // A new GUID per upload gives a name such as "<guid>.zip", so uploads do not
                    // overwrite one another.
                    Guid g = Guid.NewGuid();
                    var sFilename = g + ".zip";
                    FTPClient client = new FTPClient();
                    client.RemoteHost = "ftp.backup-support.example";
                    client.Connect();
                    client.User("<FTP_USER>");
                    client.Password("<FTP_PASSWORD>");
                    // Binary mode sends the zip bytes unchanged.
                    client.TransferType = FTPTransferType.BINARY;
                    client.CloseStreamsAfterTransfer = true;
                    // Progress from each upload is forwarded through ClientOnBytesTransferred as
                    // OnStatusChanged events.
                    client.BytesTransferred += ClientOnBytesTransferred;

                    // Stored before Put so that each progress event can report the total size next
                    // to the bytes already sent.
                    _archiveByteCount = new FileInfo(options.TargetZipFilePath).Length;
                    client.Put(options.TargetZipFilePath, "/" + sFilename);
                    LogEntries.Info("DataBackupService", "SendBackupArchiveViaFtp", "Datensicherungsdatei wurde an Support gesendet");
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogEntries.Error("DataBackupService", "CreateBackup", ex);
                return false;
            }
        }

        /// <summary>
        ///     Fortschrittsbalken etc. updaten (während Datensicherung an Support gesendet wird)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="bytesTransferredEventArgs"></param>
        private void ClientOnBytesTransferred(object sender, BytesTransferredEventArgs bytesTransferredEventArgs)
        {
            OnStatusChanged?.Invoke(this,
                new BackupStatusArgs
                {
                    BytesTotal = _archiveByteCount,
                    BytesTransmitted = bytesTransferredEventArgs.ByteCount
                });
        }

        /// <summary>
        ///     Gibt den letzten Teil eines Verzeichnisnamen zurück
        /// </summary>
        /// <param name="FolderName">Vollständiger Verzeichnispfad</param>
        /// <returns></returns>
        private string GetLastFolderPart(string FolderName)
        {
            try
            {
                var lastslachpos = FolderName.LastIndexOf("/");
                var secondlastslashpos = FolderName.LastIndexOf("/", lastslachpos - 1, lastslachpos - 1);
                var lastfolderpart = FolderName.Substring(
                    secondlastslashpos + 1);

                return lastfolderpart;
            }
            catch (Exception ex)
            {
                LogEntries.Error("DataBackupService", "GetLastFolderPart", ex.Message);
                return FolderName;
            }
        }

        /// <summary>
        /// Extracts every entry whose top folder is known into the data folder, then adjusts the
        /// configuration. Returns false if any entry failed to extract. An archive that cannot be
        /// opened throws out of this method, because opening the file is not inside a try block.
        /// </summary>
        public bool Restore(BackupOptions options)
        {
            var rootPath = Configuration.AppDataPath;
            // A missing data folder is created with an inherited grant for everyone, as in
            // CreateApplicationsPathFolder.
            if (!Directory.Exists(rootPath)) CreateApplicationsPathFolder();

            _restoreWithErrors = false;
            LogEntries.Info("DataBackupService", "Restore", $"Sicherungsdatei wird geöffnet ({options.TargetZipFilePath})");
            // ZipInputStream reads sequentially. Each entry's data is consumed by
            // ReadFromZipStream before GetNextEntry moves on; entries whose folder matches no
            // branch are skipped.
            using (var inputStream = new ZipInputStream(new FileStream(options.TargetZipFilePath, FileMode.Open)))
            {
                ZipEntry entry;

                while ((entry = inputStream.GetNextEntry()) != null)
                {
                    // A name without a separator keeps its whole lowercased name here, so it
                    // matches a branch only if the whole name equals one of the folder names.
                    var zipEntryForlder = entry.Name.ToLower();
                    // Archive names are written with backslashes, such as "Config\VeldaLin.config",
                    // but entries from other tools may use "/". Either separator gives the top
                    // folder, lowercased, so "Layout\a.xml" maps to "layout". If a name has both
                    // separators, the "/" check runs second and its result wins.
                    if (entry.Name.IndexOf("\\", StringComparison.Ordinal) > 0)
                        zipEntryForlder = entry.Name
                            .Substring(0, entry.Name.IndexOf("\\", StringComparison.Ordinal)).ToLower();

                    if (entry.Name.IndexOf("/", StringComparison.Ordinal) > 0)
                        zipEntryForlder = entry.Name
                            .Substring(0, entry.Name.IndexOf("/", StringComparison.Ordinal)).ToLower();

                    //Part Layout
                    if (zipEntryForlder == "layout") ReadFromZipStream(entry, inputStream, Path.Combine(rootPath, entry.Name));

                    //Part Database
                    if (zipEntryForlder == "database")
                    {
                        // Only the file name is kept, so "Database\sub\x.mdb" is restored as
                        // "<root>\Datenbank\x.mdb"; files with the same name in different
                        // subfolders overwrite one another.
                        var targetFile = Path.Combine("Datenbank", new FileInfo(entry.Name).Name);
                        ReadFromZipStream(entry, inputStream, Path.Combine(rootPath, targetFile));
                    }

                    if (zipEntryForlder == "vorlagen")
                    {
                        // For "Vorlagen\berichte\r.rpt", CreateOutPathForZipStream gives
                        // "Berichte\r.rpt", and the file goes to "<root>\Vorlagen\Berichte\r.rpt".
                        var targetFile = Path.Combine("Vorlagen", CreateOutPathForZipStream(entry.Name));
                        ReadFromZipStream(entry, inputStream, Path.Combine(rootPath, targetFile));
                    }

                    if (zipEntryForlder == "images")
                    {
                        // Backslash names are cut after the first "\". Names with "/" separators
                        // are handled by GetLastFolderPart.
                        var targetFile = Path.Combine("Images", entry.Name.Contains("\\") ? CreateOutPathForZipStream(entry.Name) : GetLastFolderPart(entry.Name));
                        ReadFromZipStream(entry, inputStream, Path.Combine(rootPath, targetFile));
                    }

                    if (zipEntryForlder == "documents")
                    {
                        // Documents are flattened into one folder, like database files.
                        var targetFile = Path.Combine("Dokumente", new FileInfo(entry.Name).Name);
                        ReadFromZipStream(entry, inputStream, Path.Combine(rootPath, targetFile));
                    }

                    // Config and license files go directly into the data folder, where
                    // GenerateBackupFileInfos looks for them.
                    if (zipEntryForlder == "config" || zipEntryForlder == "license")
                        ReadFromZipStream(entry, inputStream, Path.Combine(rootPath, new FileInfo(entry.Name).Name));
                }
            }

            // Runs after all entries are written, because it loads the configuration file that was
            // just restored.
            LoadAndAdjustConfig();
            LogEntries.Info("DataBackupService", "Restore", "Wiederherstellung abgeschlossen");
            return !_restoreWithErrors;
        }



        /// <summary>
        /// Creates the data folder and gives everyone read, write and delete rights, inherited by
        /// all subfolders and files.
        /// </summary>
        private static void CreateApplicationsPathFolder()
        {
            var path = Configuration.AppDataPath;

            var directoryInfo = Directory.CreateDirectory(path);
            var dSecurity = directoryInfo.GetAccessControl();
            var everyone =
                new SecurityIdentifier(
                    WellKnownSidType.WorldSid, null);
            dSecurity.AddAccessRule(
                new FileSystemAccessRule(
                    everyone, FileSystemRights.Read
                              | FileSystemRights.Write
                              | FileSystemRights.Delete,
                    InheritanceFlags.ContainerInherit
                    | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow));
            directoryInfo.SetAccessControl(dSecurity);
        }

        /// <summary>
        /// For "Vorlagen\berichte\a.rpt", IndexOfAny finds 8 and Substring(9) gives
        /// "berichte\a.rpt", returned as "Berichte\a.rpt". A name without a separator gives index
        /// -1 plus 1, so the whole name is kept.
        /// </summary>
        private static string CreateOutPathForZipStream(string name)
        {
            var s = name;
            //Der gesamte Pfad inkl. Dateinamen wird auf den Teil hinter den ersten \ (oder /) gekürzt
            var r = s.Substring(s.IndexOfAny(new[] { '\\', '/' }) + 1);
            // The backup names the template folders in lower case ("berichte"); the configured
            // folders, which LoadAndAdjustConfig sets, begin with a capital ("Vorlagen\Berichte").
            return r.Length == 0 ? r : char.ToUpperInvariant(r[0]) + r.Substring(1);
        }

        /// <summary>
        ///     Läd Konfiguration aus überschriebenen Sicherungsdateien und passt einige Einstellungen an
        /// </summary>
        private void LoadAndAdjustConfig()
        {
            var configuration = new Configuration();
            configuration.Load(false);

            LogEntries.Info("DataBackupService", "Restore", "Konfigurationsdatei wird angepasst");

            var rootPath = Configuration.AppDataPath;

            //Letzte Datenbankverbindungen entfernen
            configuration.LetzteDatenbanken.RemoveAll(p =>
                p.DatabaseProvider == "Provider.Access" || p.DatabaseProvider == "Provider.SQLite");

            //Letzte Datenbankverbindungen setzen
            foreach (var accessDB in Directory.GetFiles(Path.Combine(rootPath, "Datenbank"), "*.mdb"))
            {
                // Every restored Access file gets the same connection options; only Data Source
                // differs.
                var connectionstring = $"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{accessDB}\";Mode=\"Share Deny None\";Jet OLEDB:Database Locking Mode=1";
                var entry = new LastUsedDatabase
                {
                    DatabaseAlias = new FileInfo(accessDB).Name,
                    DatabaseLastUse = DateTime.Now,
                    UnencryptedConnectionString = connectionstring,
                    DatabaseProvider = "Provider.Access"
                };
                configuration.LetzteDatenbanken.Add(entry);
            }

            // Sqlite DBs suchen
            foreach (var sqliteFile in Directory.GetFiles(Path.Combine(rootPath, "Datenbank"), "*.veldalin"))
            {
                // The builder produces a connection string containing only the data source.
                var connectionstring = new SQLiteConnectionStringBuilder { DataSource = sqliteFile }.ToString();

                var entry = new LastUsedDatabase
                {
                    DatabaseAlias = new FileInfo(sqliteFile).Name,
                    DatabaseLastUse = DateTime.Now,
                    UnencryptedConnectionString = connectionstring,
                    DatabaseProvider = "Provider.SQLite"
                };
                configuration.LetzteDatenbanken.Add(entry);
            }

            //Letzte gewählte DB-Verbindung prüfen 
            if (configuration.DatabaseProvider == "Provider.Access")
            {
                // Only the file name of the old data source is kept and looked up, lowercased, in
                // Datenbank. For "C:\Daten\Shop.MDB" the candidate is "<root>\Datenbank\shop.mdb";
                // if no such file exists, the connection string is left untouched.
                var builder = new OleDbConnectionStringBuilder(configuration.UnencryptedConnectionString);
                var filename = new FileInfo(builder.DataSource).Name;
                if (File.Exists(Path.Combine(Path.Combine(rootPath, "Datenbank"), filename.ToLower())))
                {
                    builder.DataSource = Path.Combine(Path.Combine(rootPath, "Datenbank"), filename.ToLower());
                    configuration.UnencryptedConnectionString = builder.ToString();
                }
            }
            else if (configuration.DatabaseProvider == "Provider.SQLite")
            {
                var builder = new SQLiteConnectionStringBuilder(configuration.UnencryptedConnectionString);
                var filename = new FileInfo(builder.DataSource).Name;
                if (File.Exists(Path.Combine(Path.Combine(rootPath, "Datenbank"), filename.ToLower())))
                {
                    builder.DataSource = Path.Combine(Path.Combine(rootPath, "Datenbank"), filename.ToLower());
                    configuration.UnencryptedConnectionString = builder.ToString();
                }
            }

            // These paths match the targets Restore writes to, so the application finds the
            // restored images, documents and templates.
            configuration.DirImages = Path.Combine(rootPath, "Images");
            configuration.DirDokumente = Path.Combine(rootPath, "Dokumente");

            configuration.BasePathBerichte = Path.Combine(rootPath, "Vorlagen\\Berichte");
            configuration.BasePathEtiketten = Path.Combine(rootPath, "Vorlagen\\Etiketten");
            configuration.BasePathMahnungen = Path.Combine(rootPath, "Vorlagen\\Mahnungen");
            configuration.BasePathRechnungen = Path.Combine(rootPath, "Vorlagen\\Rechnungen");
            configuration.BasePathQuittungen = Path.Combine(rootPath, "Vorlagen\\Quittungen");
            configuration.BasePathRueckgabeErinnerungen = Path.Combine(rootPath, "Vorlagen\\Rückgabeerinnerungen");
            configuration.BasePathVormerkungsErinnerungen = Path.Combine(rootPath, "Vorlagen\\Vormerkungserinnerungen");

            // The database selection dialog is forced on, because the current database may have
            // changed with the restore.
            configuration.ShowDatabaseSelectionDlg = true;

            configuration.Save();
        }

        /// <summary>
        /// Reads the whole source file into memory and writes it as one entry named by TargetFile.
        /// Sets BackupSuccess on the info object and returns false after logging on any error.
        /// </summary>
        private bool WriteToZipStream(BackupFileInfo inputFile, ZipOutputStream outputStream)
        {
            var success = true;

            try
            {
                // FileShare.Read lets other readers keep the file open; opening fails if another
                // process holds it open for writing.
                using (var fs = new FileStream(inputFile.SourceFile.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                    // The entry name keeps the backslash separators of TargetFile; Restore splits
                    // on these to find the top folder.
                    var entry = new ZipEntry(inputFile.TargetFile);
                    outputStream.PutNextEntry(entry);

                    outputStream.Write(buffer, 0, buffer.Length);
                    inputFile.BackupSuccess = true;
                    LogEntries.Info("DataBackupService", "WriteToZipStream", $"Datei {inputFile.SourceFile.FullName} gesichert");
                }
            }
            catch (Exception ex)
            {
                LogEntries.Error("DataBackupService", "WriteToZipStream", ex);
                inputFile.BackupSuccess = false;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Writes one entry's data to targetPath. An empty targetPath is ignored. A target outside
        /// the data folder is skipped with a warning and does not count as a restore error; any
        /// other failure sets _restoreWithErrors.
        /// </summary>
        private void ReadFromZipStream(ZipEntry zipEintrag, ZipInputStream inputStream, string targetPath)
        {
            if (!string.IsNullOrEmpty(targetPath))
            {
                try
                {
                    var rootPath = Configuration.AppDataPath;
                    if (!IsInsideFolder(rootPath, targetPath))
                    {
                        LogEntries.Warning("DataBackupService", "ReadFromZipStream", $"Datei {zipEintrag.Name} liegt außerhalb von {rootPath} und wird nicht wiederhergestellt");
                        return;
                    }

                    var dir = new FileInfo(targetPath).DirectoryName;
                    // Missing parent folders are created first, because File.OpenWrite does not
                    // create them.
                    if (dir != null && !Directory.Exists(dir)) Directory.CreateDirectory(dir);

                    // File.OpenWrite does not truncate, so without the delete a shorter restored
                    // file would keep the old file's trailing bytes.
                    if (File.Exists(targetPath)) File.Delete(targetPath);
                    var wStream = File.OpenWrite(targetPath);
                    // The buffer is sized from the entry header's Size, and Read is called until
                    // it is full or the stream ends. Only the bytes actually read are written.
                    var data = new byte[zipEintrag.Size];
                    var total = 0;
                    int count;
                    while (total < data.Length && (count = inputStream.Read(data, total, data.Length - total)) > 0)
                        total += count;
                    wStream.Write(data, 0, total);
                    wStream.Close();
                    LogEntries.Info("DataBackupService", "ReadFromZipStream", $"Datei {zipEintrag.Name} nach {targetPath} kopiert");
                }
                catch (Exception ex)
                {
                    _restoreWithErrors = true;
                    LogEntries.Error("DataBackupService", "ReadFromZipStream", ex);
                }
            }
        }

        /// <summary>
        /// Comparison ignores case. Example: base "C:\Data\App" and path
        /// "C:\Data\App\Layout\..\..\x" resolve to "C:\Data\App\" and "C:\Data\x", so the result is
        /// false.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string path)
        {
            // The trailing separator makes a sibling such as "...\VeldaLin2\x" fail the prefix
            // test. GetFullPath resolves ".." segments from entry names before the comparison.
            var fullBase = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The returned stream owns the FileStream, so disposing it in CreateBackup also closes the
        /// file.
        /// </summary>
        private static ZipOutputStream CreateOutputStream(string outputPath)
        {
            // FileMode.Create truncates an existing file at this path, so no old bytes remain
            // after the new archive. The compression level is 5 on SharpZipLib's 0–9 scale.
            var outputStream = new ZipOutputStream(new FileStream(outputPath, FileMode.Create));
            outputStream.SetLevel(5);
            return outputStream;
        }

        /// <summary>
        /// Rebuilt by each GenerateBackupFileInfos call and read by CreateBackup afterwards.
        /// </summary>
        private List<BackupFileInfo> _filesToBackup;
        /// <summary>
        /// Size of the archive being uploaded, set just before the upload and read by the progress
        /// handler.
        /// </summary>
        private long _archiveByteCount;

        /// <summary>
        /// Adds the entry when no earlier entry has the same TargetFile, ignoring case. Otherwise
        /// it prefixes "Kopie von " to the file-name part and tries again until the name is free.
        /// "Database\shop.mdb" three times gives "Database\shop.mdb", "Database\Kopie von shop.mdb"
        /// and "Database\Kopie von Kopie von shop.mdb". It always returns true.
        /// </summary>
        private bool AddBackupFileInfoAndPreserveDoubles(BackupFileInfo Info)
        {
            if (_filesToBackup.Any(p => p.TargetFile.ToLower() == Info.TargetFile.ToLower()) == false)
                _filesToBackup.Add(Info);
            else
            {
                if (Info.TargetFile.Contains("\\") == false)
                    Info.TargetFile = $"Kopie von {Info.TargetFile}";
                else
                    Info.TargetFile = Info.TargetFile.Insert(Info.TargetFile.LastIndexOf("\\") + 1, "Kopie von ");

                AddBackupFileInfoAndPreserveDoubles(Info);
            }

            return true;
        }


        /// <summary>
        ///     Generiert eine Auflistung der zu sichernden Dateien inkl. der einzelnen Pfade im Sicherungsarchiv
        /// </summary>
        /// <returns/>
        public bool GenerateBackupFileInfos(BackupOptions options, Configuration configuration)
        {
            var rootPath = Configuration.AppDataPath;
            _filesToBackup = new List<BackupFileInfo>();

            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", "Konfigurationsdateien werden durchsucht");
            //1) Konfigurationsdateien
            foreach (var config in Directory.GetFiles(rootPath, "*.config"))
                AddBackupFileInfoAndPreserveDoubles(new BackupFileInfo(config, true,
                    $"Config\\{new FileInfo(config).Name}"));

            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", "Lizenzdateien werden durchsucht");
            //2) Lizenzdateien
            foreach (var license in Directory.GetFiles(rootPath, "*.lic"))
                AddBackupFileInfoAndPreserveDoubles(new BackupFileInfo(license, true,
                    $"License\\{new FileInfo(license).Name}"));

            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", "Layout-Dateien werden durchsucht");
            //3) Infos und Layoutdateien
            if (Directory.Exists(Path.Combine(rootPath, "Layout")))
            foreach (var layoutInfos in Directory.GetFiles(Path.Combine(rootPath, "Layout"), "*.xml"))
                AddBackupFileInfoAndPreserveDoubles(
                    new BackupFileInfo(layoutInfos, true, $"Layout\\{new FileInfo(layoutInfos).Name}"));

            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", "Berichtsdateien werden durchsucht");
            //Berichtsvorlagen
            if (options.SaveReportTemplates)
            {
                EnumerateRecursiveDirectory(configuration.BasePathBerichte, "*.*", "Vorlagen\\berichte");
                EnumerateRecursiveDirectory(configuration.BasePathEtiketten, "*.*", "Vorlagen\\etiketten");
                EnumerateRecursiveDirectory(configuration.BasePathMahnungen, "*.*", "Vorlagen\\mahnungen");
                EnumerateRecursiveDirectory(configuration.BasePathQuittungen, "*.*", "Vorlagen\\quittungen");
                EnumerateRecursiveDirectory(configuration.BasePathRechnungen, "*.*", "Vorlagen\\rechnungen");
                EnumerateRecursiveDirectory(configuration.BasePathVormerkungsErinnerungen, "*.*", "Vorlagen\\vormerkungserinnerungen");
                EnumerateRecursiveDirectory(configuration.BasePathRueckgabeErinnerungen, "*.*", "Vorlagen\\rückgabeerinnerungen");
            }

            //4) Bilder
            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", "Bilddateien werden durchsucht");
            // Only .jpg images and .pdf documents are collected, with their subfolder structure
            // kept under the archive folder.
            if (options.SaveImagesToArchive) EnumerateRecursiveDirectory(configuration.DirImages, "*.jpg", "Images");

            //5) Dokumente
            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", "Dokumente werden durchsucht");
            if (options.SaveDocumentsArchive)
                EnumerateRecursiveDirectory(configuration.DirDokumente, "*.pdf", "Documents");

            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", "Dateibasierte Datenbanken (Access) werden durchsucht");
            //Datenbanken
            //SQLite / Access Datenbankdateien im Hauptordner
            EnumerateRecursiveDirectory(rootPath, "*.mdb", "Database", new List<string> { "plz.mdb" }, true);
            EnumerateRecursiveDirectory(rootPath, "*.veldalin", "Database", new List<string> { "plz.mdb" }, true);

            //Datenbanken aus LastUsedDatabases
            foreach (var db in configuration.LetzteDatenbanken.Where(db =>
                db.DatabaseProvider == "Provider.Access" || db.DatabaseProvider == "Provider.SQLite"))
                try
                {
                    if (db.DatabaseProvider == "Provider.Access")
                    {
                        var connectionbuilder = new OleDbConnectionStringBuilder(db.UnencryptedConnectionString);
                        if (File.Exists(connectionbuilder.DataSource) &&
                            !connectionbuilder.DataSource.ToLower().StartsWith(rootPath.ToLower()))
                            AddBackupFileInfoAndPreserveDoubles(new BackupFileInfo(connectionbuilder.DataSource, true,
                                $"Database\\{new FileInfo(connectionbuilder.DataSource).Name}"));
                        else
                            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", $"Datenbankdatei {new OleDbConnectionStringBuilder(db.UnencryptedConnectionString).DataSource} im Stammverzeichnis, wird bereits gesichert");
                    }
                    else if (db.DatabaseProvider == "Provider.SQLite")
                    {
                        var connectionbuilder = new SQLiteConnectionStringBuilder(db.UnencryptedConnectionString);
                        if (File.Exists(connectionbuilder.DataSource) &&
                            !connectionbuilder.DataSource.ToLower().StartsWith(rootPath.ToLower()))
                            AddBackupFileInfoAndPreserveDoubles(new BackupFileInfo(connectionbuilder.DataSource, true,
                                $"Database\\{new FileInfo(connectionbuilder.DataSource).Name}"));
                        else
                            LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", $"Datenbankdatei {new SQLiteConnectionStringBuilder(db.UnencryptedConnectionString).DataSource} im Stammverzeichnis, wird bereits gesichert");
                    }
                }
                catch (Exception ex)
                {
                    LogEntries.Warning("DataBackupService", "GenerateBackupFileInfos", $"Datenbankdatei {db.DatabaseAlias} existiert nicht, wird nicht gesichert ({ex.Message})");
                }

            //Serverbasierte Datenbank-Dateien aus LastUsedDatabases
            if (configuration.LetzteDatenbanken.Where(db =>
            db.DatabaseProvider == "Provider.SQLServer" || db.DatabaseProvider == "Provider.MySQL").Any())
            {
                // This folder is deleted in CreateBackup after the zip is closed. The .bak and
                // .mysqlbak files must still exist while WriteToZipStream reads them. Each run
                // gets a new folder of its own, which no other run or user has made before.
                TempPathToDeleteAfterBackup = Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "VeldaLinSQLBackup" + Guid.NewGuid().ToString("N"));

                var dirInfo = Directory.CreateDirectory(TempPathToDeleteAfterBackup);
                // Only Windows has ACLs (Mono throws PlatformNotSupportedException here). Only a
                // SQL Server backup needs the grant below; the MySQL dumps are written by this process.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
                    configuration.LetzteDatenbanken.Any(db => db.DatabaseProvider == "Provider.SQLServer"))
                {
                    var dSecurity = dirInfo.GetAccessControl();
                    var everyone =
                        new SecurityIdentifier(
                            WellKnownSidType.WorldSid, null);
                    dSecurity.AddAccessRule(
                        new FileSystemAccessRule(
                            everyone, FileSystemRights.Modify
                                      | FileSystemRights.Synchronize,
                            InheritanceFlags.ContainerInherit
                            | InheritanceFlags.ObjectInherit,
                            PropagationFlags.None,
                            AccessControlType.Allow));
                    Directory.SetAccessControl(TempPathToDeleteAfterBackup, dSecurity);
                }

                // Each SQL Server database is dumped to "<InitialCatalog>.bak" in the temporary
                // folder, and that file is added to the list.
                foreach (var db in configuration.LetzteDatenbanken.Where(db => db.DatabaseProvider == "Provider.SQLServer"))
                {
                    var builder = new SqlConnectionStringBuilder(db.UnencryptedConnectionString);
                    LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", $"Erstelle SQL-Server-Backup für Datenbank {builder.InitialCatalog}");
                    try
                    {
                        var backupFilePath = CreateMsSqlBackup(db, TempPathToDeleteAfterBackup);
                        AddBackupFileInfoAndPreserveDoubles(new BackupFileInfo(backupFilePath, true, $"Database\\{new FileInfo(backupFilePath).Name}"));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        LogEntries.Error("DataBackupService", "GenerateBackupFileInfos", $"Fehler beim Erstellen von SQL-Server-Backup für Datenbank {builder.InitialCatalog}");
                    }
                }

                // Each MySQL database is exported to "<Database>.mysqlbak". The connection must be
                // open before ExportToFile. Failures are only logged, and no entry is added for
                // that database.
                foreach (var db in configuration.LetzteDatenbanken.Where(db => db.DatabaseProvider == "Provider.MySQL"))
                {
                    var builder = new MySqlConnectionStringBuilder(db.UnencryptedConnectionString);
                    LogEntries.Info("DataBackupService", "GenerateBackupFileInfos", $"Erstelle MySQL-Server-Backup für Datenbank {builder.Database}");
                    try
                    {
                        var backupFilePath = Path.Combine(TempPathToDeleteAfterBackup, builder.Database + ".mysqlbak");

                        using (MySqlConnection myConnection = new MySqlConnection(db.UnencryptedConnectionString))
                        using (MySqlCommand myCommand = new MySqlCommand())
                        using (MySqlBackup.MySqlBackup myBackup = new MySqlBackup.MySqlBackup(myCommand))
                        {
                            myCommand.Connection = myConnection;
                            myConnection.Open();
                            myBackup.ExportToFile(backupFilePath);
                        }
                        AddBackupFileInfoAndPreserveDoubles(new BackupFileInfo(backupFilePath, true, $"Database\\{new FileInfo(backupFilePath).Name}"));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        LogEntries.Error("DataBackupService", "GenerateBackupFileInfos", ex);
                    }
                }
            }

            // Always returns true; the problems above show up only in the log.
            return true;
        }


        /// <summary>
        /// Adds files matching fileFilter from parentDir and all its subfolders. A missing folder
        /// is a no-op that returns true. Without keepMainFolder, each subfolder name is appended to
        /// the archive path, so "Images" containing "2020\a.jpg" gives "Images\2020\a.jpg"; with
        /// it, every file lands directly in basePathInArchive.
        /// </summary>
        private bool EnumerateRecursiveDirectory(string parentDir, string fileFilter, string basePathInArchive, List<string> filesToIgnore = null, bool keepMainFolder = false)
        {
            var parent = new DirectoryInfo(parentDir);
            if (!parent.Exists) return true;
            var filesInDir = parent.GetFiles(fileFilter);
            foreach (var file in filesInDir.Where(file => filesToIgnore == null || filesToIgnore.Contains(file.Name.ToLower()) == false))
                AddBackupFileInfoAndPreserveDoubles(new BackupFileInfo(file.FullName, true, $"{basePathInArchive}\\{file.Name}"));

            var dirs = parent.GetDirectories();
            foreach (var dir in dirs)
                EnumerateRecursiveDirectory(dir.FullName, fileFilter, !keepMainFolder ? Path.Combine(basePathInArchive, dir.Name) : basePathInArchive, filesToIgnore, keepMainFolder);

            return true;
        }

        /// <summary>
        ///     Entferne ältere Datensicherungen (basierend auf dem Dateiname), Einstellung
        /// </summary>
        /// <param name="configuration"></param>
        internal void RemoveOlderBackups(Configuration configuration)
        {
            if (configuration.MaxBackupFilesToKeep > 0)
                try
                {
                    var allBackupsInDir = new List<FileInfo>();
                    if (!string.IsNullOrEmpty(configuration.AutoBackupDir) &&
                        Directory.Exists(configuration.AutoBackupDir))
                    {
                        // Only files matching "VeldaLinBackup*.zip" are considered, so manual
                        // backups named differently are never deleted.
                        allBackupsInDir.AddRange(new DirectoryInfo(configuration.AutoBackupDir)
                            .GetFiles("VeldaLinBackup*.zip"));
                        // The sorted list holds the same FileInfo instances as allBackupsInDir, so
                        // the Remove below finds them by reference. Example: with five files and a
                        // limit of two, the two newest are removed from allBackupsInDir and the
                        // other three are deleted.
                        var allBackupsInDirFiltered = allBackupsInDir.OrderBy(backupFile => backupFile.LastWriteTime).ToList();

                        if (allBackupsInDirFiltered.Count() > configuration.MaxBackupFilesToKeep)
                        {
                            try
                            {
                                //Die letzte Datei in der Liste ist die jüngste Datei (LastWriteTime)
                                for (var i = 0; i < configuration.MaxBackupFilesToKeep; i++)
                                    allBackupsInDir.Remove(allBackupsInDirFiltered.ElementAt(allBackupsInDirFiltered.Count() - 1 - i));
                            }
                            catch (Exception ex)
                            {
                                LogEntries.Error("DataBackupService", "RemoveOlderBackups", ex);
                            }

                            //Alle nicht zu behaltenen Dateien aus der Collection löschen
                            foreach (var subFile in allBackupsInDir)
                                try
                                {
                                    subFile.Delete();
                                    LogEntries.Info("DataBackupService", "RemoveOlderBackups", $"Alte Sicherungsdatei {subFile.FullName} wurde gelöscht.");
                                }
                                catch (Exception ex)
                                {
                                    LogEntries.Error("DataBackupService", "RemoveOlderBackups", ex);
                                }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogEntries.Error("DataBackupService", "RemoveOlderBackups", ex);
                }
        }

        #region IDisposable Support

        /// <summary>
        /// Makes a second Dispose call do nothing.
        /// </summary>
        private bool
            disposedValue = false; // Dient zur Erkennung redundanter Aufrufe. IDisposable

        /// <summary>
        /// Only managed resources are released, and only when called with true; the logger is
        /// disposed only if it was ever created.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (_logger != null)
                        _logger.Dispose();
                }

                disposedValue = true;
            }
        }

        // Dieser Code wird hinzugefügt, um das Dispose-Muster richtig zu implementieren.
        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in Dispose(bool disposing) weiter oben ein.
            Dispose(true);
        }

        #endregion
    }
}
