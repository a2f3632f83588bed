/*
 * Exercises administration forms and helpers against a new SQLite database: OPAC password
 * generation, the borrower mass change, user rights, the publisher and user dialogs, the login
 * dialog and the database wizard. Most tests call NewDatabase first. They then set private fields
 * or call private handlers of the forms through reflection, or type and click through the Mouse
 * helper, and read the results back in a fresh XPO session. Forms that end in a message box are
 * answered on the same thread, by SaveMassChange or by a WinForms timer. Manager.Settings,
 * Manager.CurrentUser and the rights manager are static, so tests set what they need before use.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Funktionen.Leiher;
using VeldaLin.Verwaltung.Verleger;
using VeldaLin.Database.Settings;
using VeldaLin.Verwaltung.Benutzer;
using Xunit;

namespace VeldaLin.Tests.Main
{
    public class AdministrationTests
    {
        /// <summary>
        /// Creates a uniquely named SQLite file in the temp folder and lets the connector create
        /// its schema, failing the test with the connector's message if the database is not valid.
        /// The sessions that follow on XpoDefault.DataLayer are expected to reach this file.
        /// Manager.Settings is then replaced by a new, unsaved configuration.
        /// </summary>
        private static void NewDatabase()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "administration-" + Guid.NewGuid().ToString("N") + ".veldalin");
            // SQLiteConnectionStringBuilder builds the connection string, so the file path is
            // escaped as the provider needs.
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Manager.Settings = new VeldaLin.Configuration.Configuration();
        }

        [Fact]
        public void OpacPasswordsAreGeneratedOnlyForBorrowersWithoutOne()
        {
            NewDatabase();
            int neuId, altId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // The space in the name shows how the password is built: "Mül ler" and "Eva"
                // become "müllereva", lower-cased and without the space.
                var neu = new dboLeiher(session) { Name = "Mül ler", Vorname = "Eva" };
                // A borrower who already has a password must keep it unchanged.
                var alt = new dboLeiher(session) { Name = "Alt", Vorname = "Bo", OPACPasswort = "vorher" };
                session.Save(neu);
                session.Save(alt);
                // The IDs are read after saving, once XPO has assigned them, so both borrowers can
                // be fetched again in a new session.
                neuId = neu.ID;
                altId = alt.ID;
            }

            var result = frmInitOpacPasswords.GeneratePasswords(PasswordGenerationMode.NameVorname, false);

            // Assert.Single shows that the borrower with a password was skipped. The result holds
            // the plain password, while the database stores its MD5 from Encryption.getMD5.
            Assert.Equal("müllereva", Assert.Single(result).LeiherPassword);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                Assert.Equal(VeldaLin.Configuration.Encryption.getMD5("müllereva"), session.GetObjectByKey<dboLeiher>(neuId).OPACPasswort);
                Assert.Equal("vorher", session.GetObjectByKey<dboLeiher>(altId).OPACPasswort);
            }
        }

        [Fact]
        public void BorrowersChosenInTheListAreChangedTogether()
        {
            NewDatabase();
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var name in new[] { "Adler", "Bauer", "Clausen" })
                    session.Save(new dboLeiher(session) { Name = name, Ort = "Köln" });

            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var list = new VeldaLin.Verwaltung.Leiher.frmLeiher())
            {
                // The list is shown so that its grid is bound and has rows to select.
                list.Show();
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(VeldaLin.Verwaltung.Leiher.frmLeiher).GetField("gridLeiher", flags).GetValue(list);
                // Every row except one is selected, so two of the three borrowers go into the mass
                // change.
                for (int handle = 0; handle < grid.RowCount; handle++)
                    if (((dboLeiher)grid.GetRow(handle)).Name != "Bauer") grid.SelectRow(handle);
                // The private handler is invoked with a null sender and null arguments.
                typeof(VeldaLin.Verwaltung.Leiher.frmLeiher).GetMethod("mehrfachÄnderung", flags).Invoke(list, new object[] { null, null });

                // Single fails if the mass change dialog did not open or opened more than once.
                var dialog = System.Windows.Forms.Application.OpenForms.OfType<VeldaLin.Verwaltung.Leiher.frmMehrfachaenderungLeiher>().Single();
                // The caption counts the selected borrowers, here two.
                Assert.Equal("Mehrfachänderung an 2 Leihern", dialog.Text);
                ((System.Windows.Forms.Control)dialog.GetType().GetField("txtOrt", flags).GetValue(dialog)).Text = "Aachen";
                // Only the town is filled in; the assertion below shows the other fields are not
                // written over.
                Assert.Equal("Information", SaveMassChange(dialog));
                dialog.Close();
            }

            // Only the two selected borrowers move to Aachen, and the unselected one keeps Köln.
            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal(new[] { "Adler Aachen", "Bauer Köln", "Clausen Aachen" },
                    new XPCollection<dboLeiher>(session).Select(l => l.Name + " " + l.Ort).OrderBy(t => t));
        }

        [Fact]
        public void ClearedLendingRightsLevelIsNotWrittenByTheMassChange()
        {
            NewDatabase();
            int stufeId;
            var ids = new System.Collections.Generic.List<int>();
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var stufe = new dboAusleihrechteStufe(session) { Name = "Schüler" };
                session.Save(stufe);
                stufeId = stufe.ID;
                foreach (var name in new[] { "Adler", "Clausen" })
                {
                    var leiher = new dboLeiher(session) { Name = name, Ort = "Köln" };
                    session.Save(leiher);
                    ids.Add(leiher.ID);
                }
            }

            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // This dialog is given the borrower IDs directly instead of a grid selection.
            using (var dialog = new VeldaLin.Verwaltung.Leiher.frmMehrfachaenderungLeiher(ids))
            {
                dialog.Show();
                // The level is picked as the filter dialog writes it back, then the text is cleared.
                var rechte = (System.Windows.Forms.Control)dialog.GetType().GetField("txtAusleihrechte", flags).GetValue(dialog);
                rechte.Text = "Schüler";
                // The Tag holds the level's ID as the filter dialog leaves it; only the Text is
                // cleared afterwards, and that is the case under test.
                rechte.Tag = stufeId;
                rechte.Text = "";
                ((System.Windows.Forms.Control)dialog.GetType().GetField("txtOrt", flags).GetValue(dialog)).Text = "Aachen";
                Assert.Equal("Information", SaveMassChange(dialog));
                dialog.Close();
            }

            // Both borrowers get the new town but no level, so an empty text counts for more than
            // an ID left over in the Tag.
            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal(new[] { "Adler Aachen -", "Clausen Aachen -" },
                    new XPCollection<dboLeiher>(session).Select(l => l.Name + " " + l.Ort + " " + (l.AusleihrechteStufe == null ? "-" : l.AusleihrechteStufe.Name)).OrderBy(t => t));
        }

        [Fact]
        public void MassChangeSkipsABorrowerDeletedMeanwhile()
        {
            NewDatabase();
            var ids = new System.Collections.Generic.List<int>();
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var name in new[] { "Adler", "Bauer", "Clausen" })
                {
                    var leiher = new dboLeiher(session) { Name = name, Ort = "Köln" };
                    session.Save(leiher);
                    ids.Add(leiher.ID);
                }

            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var dialog = new VeldaLin.Verwaltung.Leiher.frmMehrfachaenderungLeiher(ids))
            {
                // The dialog is open with all three IDs before the delete below.
                dialog.Show();
                // Another user deletes the first chosen borrower before the change is saved.
                using (var session = new Session(XpoDefault.DataLayer))
                    session.Delete(session.GetObjectByKey<dboLeiher>(ids[0]));
                ((System.Windows.Forms.Control)dialog.GetType().GetField("txtOrt", flags).GetValue(dialog)).Text = "Aachen";
                // The save still ends with the Information box, and the two remaining borrowers
                // are changed.
                Assert.Equal("Information", SaveMassChange(dialog));
                dialog.Close();
            }

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal(new[] { "Bauer Aachen", "Clausen Aachen" },
                    new XPCollection<dboLeiher>(session).Select(l => l.Name + " " + l.Ort).OrderBy(t => t));
        }

        /// <summary>
        /// Runs the mass change's save and answers its closing message box; returns the box's caption.
        /// The worker ends with its message box on this (the dialog's) thread: a timer answers it
        /// while the test lets the thread's messages run.
        /// </summary>
        private static string SaveMassChange(System.Windows.Forms.Form dialog)
        {
            // cmdSave_Click is invoked with an empty EventArgs and returns before the message box
            // appears, so the answer has to come from the message loop below.
            dialog.GetType().GetMethod("cmdSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            string answered = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Only a visible box is taken, so a box that is not showing is not closed.
                    var box = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    if (box == null) return;
                    answered = box.Text;
                    box.Close();
                };
                timer.Start();
                // Up to 600 rounds of 50 ms, about 30 seconds, of sleeping and DoEvents; DoEvents
                // lets the timer's ticks run on this thread. If nothing answers, null is returned
                // and the caller's assertion fails.
                for (int i = 0; i < 600 && answered == null; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            return answered;
        }

        [Fact]
        public void UserRightsAllowTheirLevelAndBelowOnly()
        {
            NewDatabase();
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var user = new dboUser(session) { Name = "leser" };
                // The user is made administrator first, and then the borrower management right
                // alone is lowered to Betrachten. The Ausleihe assertion shows the other
                // categories keep full access.
                user.SetAdministrator();
                user.BerechtigungenLeiherverwaltung = SecurityUserRight.Betrachten;
                session.Save(user);
                try
                {
                    // ChangedUser makes this user the one the rights checks use; the finally block
                    // sets it back to null so no later test inherits these rights.
                    SecurityRightsManager.ChangedUser(new UserCache(user));
                    Assert.True(SecurityRightsManager.DoRightsMatch(SecurityRightsCategory.Leiherverwaltung, SecurityUserRight.Betrachten));
                    // Betrachten passes and Vollzugriff fails for the same category, so a right
                    // matches only at its own level or below.
                    Assert.False(SecurityRightsManager.DoRightsMatch(SecurityRightsCategory.Leiherverwaltung, SecurityUserRight.Vollzugriff));
                    Assert.True(SecurityRightsManager.DoRightsMatch(SecurityRightsCategory.Ausleihe, SecurityUserRight.Vollzugriff));
                }
                finally
                {
                    SecurityRightsManager.ChangedUser(null);
                }
                // With no user set, even Betrachten for Ausleihe is refused.
                Assert.False(SecurityRightsManager.DoRightsMatch(SecurityRightsCategory.Ausleihe, SecurityUserRight.Betrachten));
            }
        }

        [Fact]
        public void NewPublisherIsSavedFromItsEditDialog()
        {
            NewDatabase();
            // ID 0 opens the dialog for a new publisher.
            using (var dialog = new frmEditVerlag(0))
            {
                const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                ((System.Windows.Forms.Control)typeof(frmEditVerlag).GetField("txtName", flags).GetValue(dialog)).Text = "Kinderbuch Verlag";
                ((System.Windows.Forms.Control)typeof(frmEditVerlag).GetField("txtOrt", flags).GetValue(dialog)).Text = "Hamburg";
                // The OK handler saves the publisher, which is read back by name in a fresh
                // session.
                typeof(frmEditVerlag).GetMethod("cmdOK_Click", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal("Hamburg", Assert.Single(new XPCollection<dboVerlag>(session), v => v.Name == "Kinderbuch Verlag").Ort);
        }

        [Fact]
        public void UserMadeInTheUserDialogLogsInWithItsPassword()
        {
            NewDatabase();
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Local helper that reads a private field of any form through its runtime type.
            T Field<T>(object form, string name) => (T)form.GetType().GetField(name, flags).GetValue(form);
            using (var session = new Session(XpoDefault.DataLayer))
                Manager.CurrentUser = new UserCache(session.FindObject<dboUser>(new DevExpress.Data.Filtering.BinaryOperator("Name", "system")));
            using (var dialog = new frmEditSysUser(null))
            {
                dialog.Show();
                Mouse.Type(Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtUserName"), "anna");
                Mouse.Type(Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtPassword"), "geheim");
                // The name is checked a moment after typing; OK is enabled for a name not yet taken.
                var ok = Field<DevExpress.XtraEditors.SimpleButton>(dialog, "cmdOK");
                // OK is enabled only after the delayed name check, so messages are pumped until it
                // is enabled or ten seconds have passed.
                for (var end = DateTime.Now.AddSeconds(10); !ok.Enabled && DateTime.Now < end;)
                    System.Windows.Forms.Application.DoEvents();
                Mouse.Click(ok);
            }

            int id;
            using (var session = new Session(XpoDefault.DataLayer))
                id = session.FindObject<dboUser>(new DevExpress.Data.Filtering.BinaryOperator("Name", "anna")).ID;
            using (var login = new LoginDialog())
            {
                login.Show();
                // The login lookup is set to the new user's ID, read from the database above.
                Field<DevExpress.XtraEditors.LookUpEdit>(login, "comUserName").EditValue = id;
                Mouse.Type(Field<DevExpress.XtraEditors.TextEdit>(login, "txtPasswort"), "geheim");
                Mouse.Click(Field<DevExpress.XtraEditors.SimpleButton>(login, "cmdOK"));
            }
            // A successful login makes the new user the current one.
            Assert.Equal(id, Manager.CurrentUser.ID);
        }

        [Fact]
        public void DatabaseWizardStoresTheMariaDbConnectionItOffers()
        {
            var folder = Path.Combine(Path.GetTempPath(), "administration-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The wizard saves its settings into this fresh folder, from which they are loaded
            // back below.
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            // A user switching from an SQL Server connection to MariaDB (Mono has no OleDb, the default page).
            Manager.Settings = new VeldaLin.Configuration.Configuration { DatabaseProvider = "Provider.SQLServer" };
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var wizard = new frmDatabaseWizard())
            {
                ((DevExpress.XtraEditors.CheckEdit)typeof(frmDatabaseWizard).GetField("rdMySQL", flags).GetValue(wizard)).Checked = true;
                // The connection string goes straight into the wizard's builder property instead
                // of being typed into its page.
                var builder = (System.Data.Common.DbConnectionStringBuilder)typeof(frmDatabaseWizard).GetProperty("ConnectionStringBuilder", flags).GetValue(wizard);
                builder.ConnectionString = "server=localhost;database=veldalin_test;uid=veldalin;pwd=veldalin";
                // The finish handler gets a fresh CancelEventArgs; the assertions below expect it
                // to have saved the MySQL provider and added the connection to the recent list.
                typeof(frmDatabaseWizard).GetMethod("mainWizard_FinishClick", flags).Invoke(wizard, new object[] { null, new System.ComponentModel.CancelEventArgs() });
            }

            // The program's start reads the saved choice and opens that database.
            var saved = new VeldaLin.Configuration.Configuration();
            // Load reads the settings saved into the folder set above.
            saved.Load(false);
            Assert.Equal("Provider.MySQL", saved.DatabaseProvider);
            Assert.Contains(saved.LetzteDatenbanken, d => d.DatabaseProvider == "Provider.MySQL");
            // Opening the saved connection needs a reachable MariaDB server with that database and
            // user.
            using (var connector = new DatabaseConnector(saved.DatabaseProvider, saved.UnencryptedConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
        }

        [Fact]
        public void DatabaseWizardClosesOnCancel()
        {
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            using (var wizard = new frmDatabaseWizard())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                var mainWizard = (System.Windows.Forms.Control)typeof(frmDatabaseWizard).GetField("mainWizard", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                // The Abbrechen button is searched two levels below the wizard control, among the
                // children of its children; Single throws unless exactly one matches.
                var cancel = mainWizard.Controls.Cast<System.Windows.Forms.Control>().SelectMany(c => c.Controls.Cast<System.Windows.Forms.Control>()).Single(c => c.Text == "Abbrechen");
                // Abbrechen on the welcome page; a wizard still open at the next tick is closed otherwise.
                bool pressed = false;
                timer.Tick += (sender, e) =>
                {
                    // The first tick clicks the button. If the wizard is still open at the next
                    // tick, Abort closes it, and the assertion then fails because Cancel is
                    // expected.
                    if (pressed) wizard.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    else Mouse.Click(cancel);
                    pressed = true;
                };
                timer.Start();
                // ShowDialog runs its own message loop, in which the timer ticks, and returns the
                // result the button leaves.
                Assert.Equal(System.Windows.Forms.DialogResult.Cancel, wizard.ShowDialog());
            }
        }
    }
}
