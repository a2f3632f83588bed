using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.AdsSyncService
{
    /// <summary>
    /// Runs the service from its start against the private slapd that .ci/servers starts
    /// (tests/001_AdsSyncService/slapd: users Anna Albers and Bernd Berger in the group Lehrer,
    /// Clara Conrad and David Dorn in Schueler).
    /// </summary>
    public class AdsSyncServiceTests
    {
        /// <summary>
        /// Each test appends AdsSyncGroups and its group sections. The LDAP address is the private
        /// slapd on port 3890, and synced users get it as their AdDomain.
        /// </summary>
        const string Settings = "[AdsSettings]\nAdsConnectionString=LDAP://127.0.0.1:3890/dc=veldalin,dc=test\n" +
            "AdsConnectionUser=cn=veldalin-sync,dc=veldalin,dc=test\nAdsConnectionPassword=sync\n";

        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own folder and
        /// database.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "ads-sync-" + Guid.NewGuid().ToString("N"));

        public AdsSyncServiceTests()
        {
            // The default logger of 014 writes into %TEMP%.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            Directory.CreateDirectory(folder);
            // The library database (made by 014) and the VeldaLin configuration that points at it.
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            var configuration = new VeldaLin.Configuration.Configuration { UseCryptedConnectionStrings = false, DatabaseProvider = "Provider.SQLite" };
            configuration.DatabaseConnectionString = "data source=" + Path.Combine(folder, "bibliothek.veldalin");
            // DatabaseAndSchema creates the SQLite file and its tables before the service runs;
            // the assert shows the connector's error if that fails.
            using (var connector = new DatabaseConnector(configuration.DatabaseProvider, configuration.DatabaseConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Assert.True(configuration.Save());
        }

        string Run(string ini)
        {
            // With null the ini file of an earlier run in the same folder stays, which the second
            // run relies on.
            if (ini != null) File.WriteAllText(Path.Combine(folder, "AdsImport.ini"), ini);
            string before = Directory.GetCurrentDirectory();
            TextWriter console = Console.Out;
            var output = new StringWriter();
            try
            {
                // The service looks for AdsImport.ini in the working directory. The working
                // directory and Console.Out belong to the whole process, so both are restored even
                // when the entry point throws.
                Directory.SetCurrentDirectory(folder);
                Console.SetOut(output);
                // Runs the service as if started with no command-line arguments.
                typeof(global::AdsSyncService.AdsSyncSettings).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
                Directory.SetCurrentDirectory(before);
            }
            return output.ToString();
        }

        [Fact]
        public void SyncCreatesBorrowersAndUsersOfTheGroupsAndASecondRunChangesNothing()
        {
            string ini = Settings + "AdsSyncGroups=2\n" +
                "[AdsSyncGroup1]\nAdsGroupName=Lehrer\nImportAsUser=True\nUserRights=Verwalter\nDefaultPassword=geheim\n" +
                "[AdsSyncGroup2]\nAdsGroupName=Schueler\nDynamicPassword=True\n";
            string output = Run(ini);
            Assert.Contains("I: 2 Mitglieder der Gruppe \"Lehrer\" importiert", output);

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new XPCollection<dboLeiher>(session).OrderBy(l => l.Name).ToList();
                Assert.Equal(new[] { "Albers", "Berger", "Conrad", "Dorn" }, leiher.Select(l => l.Name));
                dboLeiher anna = leiher[0];
                Assert.Equal(("Anna", "aalbers", "12345", "Musterstadt", "aalbers@veldalin.test", "0123 4567"), (anna.Vorname, anna.AdSyncGuid, anna.PLZ, anna.Ort, anna.EMail, anna.Telefonnummer));
                Assert.Equal(Encryption.getMD5("geheim"), anna.OPACPasswort);
                // DynamicPassword hashes the surname followed by the record ID; after ordering by
                // name, Dorn is the fourth borrower.
                Assert.Equal(Encryption.getMD5("Dorn" + leiher[3].ID), leiher[3].OPACPasswort);

                // Only synced users; the later count of five also takes in three users without
                // AdSyncGuid.
                var users = new XPCollection<dboUser>(session, CriteriaOperator.Parse("AdSyncGuid Is Not Null")).OrderBy(u => u.Name).ToList();
                Assert.Equal(new[] { "aalbers", "bberger" }, users.Select(u => u.Name));
                Assert.Equal(("Anna", "Albers", "LDAP://127.0.0.1:3890/dc=veldalin,dc=test"), (users[0].Vorname, users[0].Nachname, users[0].AdDomain));
                Assert.Equal(Encryption.getMD5("geheim"), users[0].Passwort);
                // UserRights=Verwalter gives full user administration but only viewing rights on
                // databases.
                Assert.Equal((SecurityUserRight.Vollzugriff, SecurityUserRight.Betrachten), (users[0].BerechtigungenBenutzerverwaltung, users[0].BerechtigungenDatenbanken));
            }

            // The same ini again: known borrowers are only reported, and nothing is added or
            // deleted.
            string second = Run(null);
            Assert.Contains("L: Leiher \"David Dorn\" bereits in VeldaLin vorhanden.", second);
            Assert.DoesNotContain("nicht in VeldaLin vorhanden", second);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                Assert.Equal(4, new XPCollection<dboLeiher>(session).Count);
                Assert.Equal(5, new XPCollection<dboUser>(session).Count);
            }
        }

        [Fact]
        public void UnknownGroupImportsNobody()
        {
            string output = Run(Settings + "AdsSyncGroups=1\n[AdsSyncGroup1]\nAdsGroupName=Hausmeister\nImportAsUser=True\n");
            Assert.Contains("I: 0 Mitglieder der Gruppe \"Hausmeister\" importiert", output);
            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Empty(new XPCollection<dboLeiher>(session));
        }

        [Fact]
        public void GroupNameThatIsOnlyPartOfAnotherGroupsNameImportsNobody()
        {
            // "Lehr" must not match the group "Lehrer", so group names are compared whole.
            string output = Run(Settings + "AdsSyncGroups=1\n[AdsSyncGroup1]\nAdsGroupName=Lehr\nImportAsUser=True\nUserRights=Administratoren\n");
            Assert.Contains("I: 0 Mitglieder der Gruppe \"Lehr\" importiert", output);
            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Empty(new XPCollection<dboLeiher>(session));
        }

        [Fact]
        public void SyncKeepsTheStoredGenderOfAnExistingBorrower()
        {
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // Stored as female before the sync, so the sync must not overwrite the gender.
                new dboLeiher(uow) { Name = "Conrad", Vorname = "Clara", AdSyncGuid = "cconrad", Männlich = false, Weiblich = true };
                uow.CommitChanges();
            }
            Run(Settings + "AdsSyncGroups=1\n[AdsSyncGroup1]\nAdsGroupName=Schueler\n");
            using (var session = new Session(XpoDefault.DataLayer))
            {
                dboLeiher clara = session.FindObject<dboLeiher>(CriteriaOperator.Parse("AdSyncGuid = 'cconrad'"));
                Assert.Equal((false, true), (clara.Männlich, clara.Weiblich));
                // A borrower new to VeldaLin is stored as male, as before.
                dboLeiher david = session.FindObject<dboLeiher>(CriteriaOperator.Parse("AdSyncGuid = 'ddorn'"));
                Assert.Equal((true, false), (david.Männlich, david.Weiblich));
            }
        }

        [Fact]
        public void AccountsNoLongerInTheDirectoryAreDeletedUnlessTheBorrowerHasOpenLoans()
        {
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // Not in the directory and no open loan, so this borrower and the user of the same
                // AdSyncGuid are deleted.
                new dboLeiher(uow) { Name = "Weg", Vorname = "Willi", AdSyncGuid = "wweg" };
                var lending = new dboLeiher(uow) { Name = "Leiht", Vorname = "Lena", AdSyncGuid = "lleiht" };
                // An open loan keeps this borrower although the directory no longer has the
                // account.
                new dboHistory(uow) { Leiher = lending, Abgeschlossen = false };
                // No AdSyncGuid, so the sync leaves this borrower alone.
                new dboLeiher(uow) { Name = "Lokal", Vorname = "Lisa" };
                new dboUser(uow) { Name = "wweg", AdSyncGuid = "wweg" };
                uow.CommitChanges();
            }
            Run(Settings + "AdsDeleteNotExistingAccounts=True\nAdsSyncGroups=1\n[AdsSyncGroup1]\nAdsGroupName=Schueler\n");
            using (var session = new Session(XpoDefault.DataLayer))
            {
                Assert.Equal(new[] { "Conrad", "Dorn", "Leiht", "Lokal" }, new XPCollection<dboLeiher>(session).Select(l => l.Name).OrderBy(n => n));
                Assert.Null(session.FindObject<dboUser>(CriteriaOperator.Parse("Name = 'wweg'")));
            }
        }

        [Fact]
        public void WithoutAdsImportIniTheServiceSaysSoAndEnds()
        {
            // The whole output is exactly this one error line.
            Assert.Equal("E: AdsImport.ini nicht im Arbeitsverzeichnis gefunden." + Environment.NewLine, Run(null));
        }
    }
}
