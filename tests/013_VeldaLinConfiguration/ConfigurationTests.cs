/*
 * Tests that a Configuration saved by one instance loads with the same values in another. Each
 * test that touches files first points the static AppDataPath at a new, empty folder under the
 * temp path. Every Configuration built afterwards in the process reads and writes there until the
 * next call. Also checks that an encrypted connection string is decrypted back to the same text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VeldaLin.Configuration;
using Xunit;

namespace VeldaLin.Tests.Configuration
{
    public class ConfigurationTests
    {
        private static string NewAppDataPath()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets a folder of
            // its own.
            string path = Path.Combine(Path.GetTempPath(), "configuration-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            // This static path is shared state, so it also applies to Configuration instances in
            // other tests.
            VeldaLin.Configuration.Configuration.AppDataPath = path;
            return path;
        }

        [Fact]
        public void SavedConfigurationLoadsWithItsValues()
        {
            NewAppDataPath();
            // The values cover a string, two enums, and three kinds of lists: databases, media
            // filters and closing days.
            var saved = new VeldaLin.Configuration.Configuration();
            saved.BiblioName = "Schulbibliothek Test";
            saved.ProxyMode = eProxyMode.UserProxy;
            saved.BeitragsModus = BeitragsModus.Quartalsweise;
            saved.LetzteDatenbanken = new List<LastUsedDatabase>
            {
                new LastUsedDatabase { DatabaseAlias = "Test", DatabaseProvider = "Provider.SQLite", UnencryptedConnectionString = "data source=test.veldalin" }
            };
            saved.LetzteFilterMedien.Add(new LastUsedFilter("[Titel] = 'A'") { Bezeichner = "Titel A" });
            saved.SchliesstageKonfiguration.ListeSchliesstage.Add(new Schliesstag { SchliesstagDatum = new DateTime(2026, 12, 24), SchliesstagName = "Heiligabend" });
            Assert.True(saved.Save());

            var loaded = new VeldaLin.Configuration.Configuration();
            Assert.True(loaded.Load(true));

            Assert.Equal("Schulbibliothek Test", loaded.BiblioName);
            Assert.Equal(eProxyMode.UserProxy, loaded.ProxyMode);
            Assert.Equal(BeitragsModus.Quartalsweise, loaded.BeitragsModus);
            // Assert.Single fails unless exactly one entry was read back, so an entry doubled on
            // loading would also fail the test.
            LastUsedDatabase database = Assert.Single(loaded.LetzteDatenbanken);
            Assert.Equal("Test", database.DatabaseAlias);
            Assert.Equal("data source=test.veldalin", database.UnencryptedConnectionString);
            Assert.Equal("Titel A", Assert.Single(loaded.LetzteFilterMedien).Bezeichner);
            Assert.Equal(new DateTime(2026, 12, 24), Assert.Single(loaded.SchliesstageKonfiguration.ListeSchliesstage).SchliesstagDatum);
        }

        [Fact]
        public void EncryptedConnectionStringIsDecryptedAgain()
        {
            var configuration = new VeldaLin.Configuration.Configuration();
            string cs = "server=127.0.0.1;database=veldalin;user id=bibliothek;password=geheim";
            // NotEqual shows that the text was changed. Decrypting through a second instance shows
            // that the round trip does not rely on the instance that encrypted.
            string encrypted = configuration.EncryptConnectionString(cs);
            Assert.NotEqual(cs, encrypted);
            Assert.Equal(cs, new VeldaLin.Configuration.Configuration().DecryptConnectionString(encrypted));
        }

        [Fact]
        public void EachClosingDayChoiceOfTheSettingsPageIsSavedAndLoaded()
        {
            // The settings page stores the index of its three choices.
            for (int choice = 0; choice < 3; choice++)
            {
                // A new folder for each choice means each load can only read the file saved for
                // that choice.
                NewAppDataPath();
                var saved = new VeldaLin.Configuration.Configuration { BiblioName = "Schulbibliothek Test" };
                // The loop index 0, 1, 2 is cast straight to the enum, as the settings page stores
                // it.
                saved.SchliesstageKonfiguration.VerhaltenSchliesstage = (SchliesstageVerhalten)choice;
                Assert.True(saved.Save());

                var loaded = new VeldaLin.Configuration.Configuration();
                Assert.True(loaded.Load(true));
                Assert.Equal((SchliesstageVerhalten)choice, loaded.SchliesstageKonfiguration.VerhaltenSchliesstage);
                Assert.Equal("Schulbibliothek Test", loaded.BiblioName);
            }
        }

        [Fact]
        public void ConfigurationFileIsWrittenAndReadUnderAppDataPath()
        {
            string appDataPath = NewAppDataPath();
            var configuration = new VeldaLin.Configuration.Configuration();
            Assert.Equal(Path.Combine(appDataPath, "VeldaLin.config"), configuration.AppConfigurationName);
            // Before any save the new folder is empty, and Load(true) throws FileNotFoundException
            // rather than returning false.
            Assert.Throws<FileNotFoundException>(() => configuration.Load(true));

            configuration.ProxyServer = "proxy.local";
            configuration.Save();

            Assert.True(File.Exists(Path.Combine(appDataPath, "VeldaLin.config")));
            var other = new VeldaLin.Configuration.Configuration();
            // A new instance finds the file written by the first one through the same AppDataPath.
            Assert.True(other.IsConfigFileInstalled());
            Assert.True(other.Load(true));
            Assert.Equal("proxy.local", other.ProxyServer);
        }
    }
}
