using System;
using System.CodeDom.Compiler;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DataBackup;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.CSharp;
using VeldaLin.BaseLib.OSInformation;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.DataBackup
{
    public class DataBackupTests
    {
        public DataBackupTests()
        {
            // The loggers of 014 and of the backup write into %TEMP%.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
        }

        private static string NewAppDataPath()
        {
            string path = Path.Combine(Path.GetTempPath(), "databackup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            VeldaLin.Configuration.Configuration.AppDataPath = path;
            return path;
        }

        private static string Titles(string databaseFile)
        {
            using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = databaseFile }.ToString()))
            using (var command = new SQLiteCommand("SELECT group_concat(btitel, '|') FROM (SELECT btitel FROM books ORDER BY bid)", connection))
            {
                connection.Open();
                return (string)command.ExecuteScalar();
            }
        }

        [Fact]
        public void BackupOfTheLibraryIsRestoredWithItsFirstState()
        {
            string root = NewAppDataPath();
            Directory.CreateDirectory(Path.Combine(root, "Layout"));
            string databaseFile = Path.Combine(root, "bibliothek.veldalin");
            string cs = new SQLiteConnectionStringBuilder { DataSource = databaseFile }.ToString();
            using (var connector = new DatabaseConnector("Provider.SQLite", cs, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                new dboBook(uow) { Titel = "Momo" };
                new dboBook(uow) { Titel = "Emil und die Detektive" };
                uow.CommitChanges();
            }
            var settings = new VeldaLin.Configuration.Configuration();
            settings.DatabaseProvider = "Provider.SQLite";
            settings.UnencryptedConnectionString = cs;
            Assert.True(settings.Save());

            string archive = Path.Combine(root, "..", "databackup-" + Guid.NewGuid().ToString("N") + ".zip");
            using (var service = new DataBackupService())
                Assert.True(service.CreateBackup(new BackupOptions { TargetZipFilePath = archive }));

            using (var connection = new SQLiteConnection(cs))
            using (var command = new SQLiteCommand("UPDATE books SET btitel = 'geändert'", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }

            using (var service = new DataBackupService())
                Assert.True(service.Restore(new BackupOptions { TargetZipFilePath = archive }));

            string restored = Path.Combine(root, "Datenbank", "bibliothek.veldalin");
            Assert.Equal("Momo|Emil und die Detektive", Titles(restored));
            var reloaded = new VeldaLin.Configuration.Configuration();
            reloaded.Load(true);
            Assert.Equal(restored, new SQLiteConnectionStringBuilder(reloaded.UnencryptedConnectionString).DataSource);
            Assert.True(reloaded.ShowDatabaseSelectionDlg);
        }

        [Fact]
        public void BackupOfAServerDatabaseLeavesTheDumpsOfAnotherBackupAlone()
        {
            string root = NewAppDataPath();
            Directory.CreateDirectory(Path.Combine(root, "Layout"));
            var settings = new VeldaLin.Configuration.Configuration();
            settings.DatabaseProvider = "Provider.MySQL";
            settings.LetzteDatenbanken.Add(new VeldaLin.Configuration.LastUsedDatabase { DatabaseAlias = "Server", DatabaseProvider = "Provider.MySQL", UnencryptedConnectionString = "server=localhost;database=veldalin_test;uid=veldalin;pwd=veldalin" });
            Assert.True(settings.Save());
            // A backup started from the menu while the timed one still runs: its dump lies in %TEMP%.
            string temp = Environment.GetEnvironmentVariable("TEMP");
            Environment.SetEnvironmentVariable("TEMP", root);
            try
            {
                string otherDump = Path.Combine(root, "VeldaLinSQLBackup", "veldalin_test.mysqlbak");
                Directory.CreateDirectory(Path.GetDirectoryName(otherDump));
                File.WriteAllText(otherDump, "-- dump of the other backup");

                using (var service = new DataBackupService())
                    service.CreateBackup(new BackupOptions { TargetZipFilePath = Path.Combine(root, "sicherung.zip") });

                Assert.Equal("-- dump of the other backup", File.ReadAllText(otherDump));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TEMP", temp);
            }
        }

        [Fact]
        public void RestoreWritesNothingOutsideTheDataFolder()
        {
            string root = NewAppDataPath();
            Directory.CreateDirectory(Path.Combine(root, "Datenbank"));
            string archive = Path.Combine(root, "boese.zip");
            using (var zip = new ZipOutputStream(File.Create(archive)))
            {
                // The name transform of SharpZipLib would drop the "..", as a foreign tool does not.
                zip.NameTransform = null;
                zip.PutNextEntry(new ZipEntry("Layout/../../databackup-ausserhalb.xml"));
                zip.Write(new byte[] { 1, 2, 3 }, 0, 3);
                zip.PutNextEntry(new ZipEntry("Layout/innen.xml"));
                zip.Write(new byte[] { 1, 2, 3 }, 0, 3);
            }

            using (var service = new DataBackupService())
                service.Restore(new BackupOptions { TargetZipFilePath = archive });

            Assert.False(File.Exists(Path.Combine(root, "..", "databackup-ausserhalb.xml")));
            Assert.True(File.Exists(Path.Combine(root, "Layout", "innen.xml")));
        }

        [Fact]
        public void RestoredTemplatesLandInTheConfiguredTemplateFolders()
        {
            string root = NewAppDataPath();
            Directory.CreateDirectory(Path.Combine(root, "Layout"));
            Directory.CreateDirectory(Path.Combine(root, "Datenbank"));
            Directory.CreateDirectory(Path.Combine(root, "Vorlagen", "Berichte"));
            File.WriteAllText(Path.Combine(root, "Vorlagen", "Berichte", "Inventarliste.repx"), "<Inventarliste/>");

            string archive = Path.Combine(root, "..", "databackup-" + Guid.NewGuid().ToString("N") + ".zip");
            using (var service = new DataBackupService())
                Assert.True(service.CreateBackup(new BackupOptions { TargetZipFilePath = archive, SaveReportTemplates = true }));
            Directory.Delete(Path.Combine(root, "Vorlagen"), true);

            using (var service = new DataBackupService())
                Assert.True(service.Restore(new BackupOptions { TargetZipFilePath = archive }));

            var reloaded = new VeldaLin.Configuration.Configuration();
            reloaded.Load(true);
            Assert.Equal("<Inventarliste/>", File.ReadAllText(Path.Combine(reloaded.BasePathBerichte, "Inventarliste.repx")));
        }

        [Fact]
        public void RunningVeldaLinIsFoundUnderMono()
        {
            // A program named VeldaLin.exe that waits, started as Mono starts it: "mono VeldaLin.exe".
            string program = Path.Combine(Path.GetTempPath(), "databackup-" + Guid.NewGuid().ToString("N"), "VeldaLin.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(program));
            var compiled = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = program },
                "class P { static void Main() { System.Threading.Thread.Sleep(60000); } }");
            Assert.False(compiled.Errors.HasErrors);

            using (var veldaLin = Process.Start(new ProcessStartInfo("mono", "\"" + program + "\"") { UseShellExecute = false }))
            {
                try
                {
                    bool running = false;
                    for (int i = 0; i < 50 && !running; i++)
                    {
                        Thread.Sleep(100);
                        running = new RunningProcessInfo("veldalin").IsRunning;
                    }
                    Assert.True(running);
                }
                finally
                {
                    veldaLin.Kill();
                }
            }
        }

        [Fact]
        public void CommandLineGivesItsThreeArguments()
        {
            var args = new Arguments(new[] { "/opt/veldalin/DataBackup.exe", "-auto", "-action=restore", "--commandline", "\"/opt/veldalin/VeldaLin.exe\"" });

            Assert.Equal("true", args["auto"]);
            Assert.Equal("restore", args["action"]);
            Assert.Equal("/opt/veldalin/VeldaLin.exe", args["commandline"]);
            Assert.Null(new Arguments(new[] { "DataBackup.exe" })["auto"]);
        }
    }
}
