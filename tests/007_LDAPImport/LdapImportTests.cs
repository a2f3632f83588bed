/*
 * Covers the LDAP import's settings file and its import dialog. Two tests write the binary
 * settings file and read it back, once with a valid LdapConfiguration and once with an object of
 * another type. The dialog test builds a SQLite database and settings, starts the import program's
 * entry point, and lets a timer click through refresh, ticking boxes, linking and saving, as a
 * user would. It then checks the borrowers and user saved in the database. The constructor and
 * Dispose delete the shared settings file around each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using LDAPImport;
using LDAPImport.ManagementClasses;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.LDAPImport
{
    /// <summary>
    /// The settings file (CommonApplicationData/VeldaLin/LdapSettings.bin, a fixed place in the
    /// code) and the import dialog against the private slapd that .ci/servers starts.
    /// </summary>
    public class LdapImportTests : IDisposable
    {
        /// <summary>
        /// This path is fixed and machine-wide, so every test here, and any other process, shares
        /// the same file.
        /// </summary>
        static readonly string SettingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VeldaLin", "LdapSettings.bin");

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and Dispose
        /// after it.
        /// </summary>
        public LdapImportTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.Delete(SettingsFile);
        }

        public void Dispose()
        {
            File.Delete(SettingsFile);
        }

        /// <summary>
        /// Points at a directory on port 3890 and maps the group Lehrer to the location
        /// Lehrerzimmer at the Verwalter level.
        /// </summary>
        static LdapConfiguration Directory3890()
        {
            return new LdapConfiguration
            {
                LdapPath = "LDAP://127.0.0.1:3890/dc=veldalin,dc=test",
                LdapUser = "cn=veldalin-sync,dc=veldalin,dc=test",
                LdapPassword = "sync",
                LdapGroupSettings = new List<LdapGroupSettings> { new LdapGroupSettings { LdapGruppenName = "Lehrer", VeldaLinStandortName = "Lehrerzimmer", VeldaLinBenutzerGruppe = VeldaLinUserLevel.Verwalter } }
            };
        }

        [Fact]
        public void SettingsFileIsWrittenAndReadBack()
        {
            // Save writes SettingsFile, and Load fills a fresh instance from it, so the check
            // covers the file and not shared memory.
            Directory3890().Save();
            var loaded = new LdapConfiguration();
            loaded.Load();
            Assert.Equal(("LDAP://127.0.0.1:3890/dc=veldalin,dc=test", "cn=veldalin-sync,dc=veldalin,dc=test", "sync"), (loaded.LdapPath, loaded.LdapUser, loaded.LdapPassword));
            LdapGroupSettings group = Assert.Single(loaded.LdapGroupSettings);
            Assert.Equal(("Lehrer", "Lehrerzimmer", VeldaLinUserLevel.Verwalter), (group.LdapGruppenName, group.VeldaLinStandortName, group.VeldaLinBenutzerGruppe));
        }

        [Fact]
        public void SettingsFileWithAnotherTypeLoadsAsEmpty()
        {
            // The Hashtable is a valid BinaryFormatter stream but of the wrong type. Load must
            // give an empty path and an empty group list, not throw.
            using (var stream = File.Create(SettingsFile))
                new BinaryFormatter().Serialize(stream, new System.Collections.Hashtable { { "LdapPath", "x" } });
            var loaded = new LdapConfiguration();
            loaded.Load();
            Assert.Equal("", loaded.LdapPath);
            Assert.Empty(loaded.LdapGroupSettings);
        }

        [Fact]
        public void DialogListsTheDirectoryUsersAndSavesTheChosenOnes()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string folder = Path.Combine(Path.GetTempPath(), "ldap-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            // With encryption off, the connection string is stored as typed, so the connector and
            // the import program open the same file.
            var configuration = new VeldaLin.Configuration.Configuration { UseCryptedConnectionStrings = false, DatabaseProvider = "Provider.SQLite" };
            configuration.DatabaseConnectionString = "data source=" + Path.Combine(folder, "bibliothek.veldalin");
            using (var connector = new DatabaseConnector(configuration.DatabaseProvider, configuration.DatabaseConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Assert.True(configuration.Save());
            Directory3890().Save();

            // LDAPImport.exe's own start opens the dialog.
            Type dialogType = typeof(LdapConfiguration).Assembly.GetType("LDAPImport.LdapImportDialog");
            // The dialog, its account list and step are filled by the Tick handler while the entry
            // point below blocks.
            Form dialog = null;
            List<AdUserObject> accounts = null;
            // Calls a private handler of the dialog with a null sender and null args, as the
            // handlers read neither.
            Action<string> click = name => dialogType.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, null });
            // Step 0: refresh not yet clicked. Step 1: waiting for the accounts to load. Step 2:
            // saved, waiting for the reload.
            int step = 0;
            DateTime end = DateTime.Now.AddSeconds(60);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (dialog == null)
                {
                    // Ticks can arrive before the dialog exists; the handler then returns and
                    // tries again on the next tick.
                    dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialogType);
                    if (dialog == null) return;
                    // This is the dialog's own list, so its Count shows when a refresh has
                    // finished loading.
                    accounts = (List<AdUserObject>)dialogType.GetField("_userAccounts", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                }
                // As the user does: refresh, tick Anna Albers as borrower and user in the grid, click
                // Clara Conrad's row and make her a borrower by the toolbar, save; the dialog
                // reloads and shows both linked. A message over the dialog is answered with OK.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != dialog && f.Modal).ToList()) box.Close();
                // Modal forms other than the dialog are closed first, so a message never stalls
                // the steps.
                if (step == 0) { click("barToolbarButtonRefresh_ItemClick"); step = 1; }
                else if (step == 1 && accounts.Count == 4)
                {
                    var table = ((Control)dialogType.GetField("gridControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Controls.OfType<DataGridView>().Single();
                    // Finds a row by its AdId text; an unknown id gives -1.
                    Func<string, int> row = id => VeldaLin.Tests.Main.GridWindowTests.Texts(table, "AdId").ToList().IndexOf(id);
                    VeldaLin.Tests.Main.GridWindowTests.ClickCell(table, VeldaLin.Tests.Main.GridWindowTests.Column(table, "Leiher aktiv"), row("aalbers"));
                    VeldaLin.Tests.Main.GridWindowTests.ClickCell(table, VeldaLin.Tests.Main.GridWindowTests.Column(table, "Benutzer aktiv"), row("aalbers"));
                    // Clicking column 2 selects the cconrad row, so the toolbar button below acts
                    // on that account.
                    VeldaLin.Tests.Main.GridWindowTests.ClickCell(table, 2, row("cconrad"));
                    click("barToolbarLeiherAccounts_ItemClick");
                    // Checks the links in memory before saving: aalbers as borrower and user,
                    // cconrad as borrower only.
                    Assert.Equal((true, true, true, false), (accounts.Single(a => a.AdId == "aalbers").VeldaLinLeiherLinked, accounts.Single(a => a.AdId == "aalbers").VeldaLinUserLinked,
                        accounts.Single(a => a.AdId == "cconrad").VeldaLinLeiherLinked, accounts.Single(a => a.AdId == "cconrad").VeldaLinUserLinked));
                    click("barToolbarButtonSave_ItemClick");
                    step = 2;
                }
                else if (step == 2 && accounts.Count == 4 && accounts.Count(a => a.VeldaLinLeiher != null) == 2 && !((VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm)dialog).IsWorkInProgress) dialog.Close();
                if (DateTime.Now > end) dialog.Close();
            };
            timer.Start();
            // The entry point runs the program's own start and blocks until the dialog closes. The
            // null argument list matches a Main with no parameters.
            typeof(LdapConfiguration).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();

            // Step 2 shows that the save was actually clicked before the dialog closed.
            Assert.Equal(2, step);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // The database opened by the program now holds exactly the two linked borrowers.
                Assert.Equal(new[] { "Albers", "Conrad" }, new XPCollection<dboLeiher>(session).Select(l => l.Name).OrderBy(n => n));
                dboUser anna = session.FindObject<dboUser>(DevExpress.Data.Filtering.CriteriaOperator.Parse("AdSyncGuid = 'aalbers'"));
                Assert.Equal(("aalbers", "Anna", "Albers", "Testschule", "Mathematik"), (anna.Name, anna.Vorname, anna.Nachname, anna.Firma, anna.Funktion));
                Assert.Equal("Schulweg 1", anna.Strasse);
                // The group Lehrer's settings give the rights of a Verwalter.
                Assert.Equal(SecurityUserRight.Betrachten, anna.BerechtigungenDatenbanken);
            }
        }
    }
}
