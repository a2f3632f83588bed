using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraWizard;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Database.Import;
using VeldaLin.Database.Management;
using VeldaLin.Verwaltung.Medien.Dialoge;
using Xunit;

namespace VeldaLin.Tests.Main
{
    /// <summary>
    /// Tests of import, bulk change, database check and clean-up. Each test runs on a new SQLite
    /// file and reaches the windows' private handlers and fields by reflection.
    /// </summary>
    public class DataManagementTests
    {
        /// <summary>
        /// Only private and protected instance members match, so public or static members are not
        /// found through these flags.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Makes a new SQLite file with its schema and resets the settings. It returns the
        /// connection string, so that tests which open the file directly or hand it to the settings
        /// use that same file.
        /// </summary>
        private static string NewDatabase()
        {
            // TEMP is only set when it is absent, so an existing value is kept.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // A new GUID per call gives each test its own file, so no test sees another's rows.
            string file = Path.Combine(Path.GetTempPath(), "data-management-" + Guid.NewGuid().ToString("N") + ".veldalin");
            // DatabaseAndSchema creates the file and its tables. The connector is disposed as soon
            // as the check passes, and a failure shows its ErrorMessage.
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            // Default settings, so values set by an earlier test (provider, lock days) do not
            // carry over.
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            return new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString();
        }

        /// <summary>
        /// GetField does not return private fields declared on a base type, so the field must be
        /// declared on the object's own type. A wrong name gives a NullReferenceException rather
        /// than a clear message.
        /// </summary>
        private static object Field(object o, string name) => o.GetType().GetField(name, Flags).GetValue(o);

        [Fact]
        public void CsvOfTwoBooksBecomesTwoMedia()
        {
            // The returned string is not needed here; everything below goes through
            // XpoDefault.DataLayer.
            NewDatabase();
            // The user is set before the form is made. An unsaved dboUser is enough for this test.
            using (var session = new Session(XpoDefault.DataLayer))
                Manager.CurrentUser = new UserCache(new dboUser(session));
            string csv = Path.Combine(Path.GetTempPath(), "data-management-" + Guid.NewGuid().ToString("N") + ".csv");
            // Semicolon-separated, with a header row and two data rows, so two books are expected.
            File.WriteAllText(csv, "Titel;Untertitel\nErstes Buch;Eins\nZweites Buch;Zwei\n");

            using (var form = new frmImport())
            {
                // The handler is called by hand, as the Next button would call it, going forward
                // from the format page to the file settings page. chkImportCSV is ticked before
                // the call so the page is set up for CSV.
                var changing = typeof(frmImport).GetMethod("mainWizard_SelectedPageChanging", Flags);
                ((DevExpress.XtraEditors.CheckEdit)Field(form, "chkImportCSV")).Checked = true;
                changing.Invoke(form, new object[] { null, new WizardPageChangingEventArgs((BaseWizardPage)Field(form, "wpSelectFormat"), (BaseWizardPage)Field(form, "wpImportFileSettings"), Direction.Forward) });
                // After that page change, tableSettings must be a tableCSV, or the cast throws.
                var table = (tableCSV)Field(form, "tableSettings");
                ((System.Windows.Forms.TextBox)typeof(tableBase).GetField("txtFile", Flags).GetValue(table)).Text = csv;
                // txtFile and LoadFile are declared on tableBase, so they are looked up there and
                // not through Field.
                typeof(tableBase).GetMethod("LoadFile", Flags).Invoke(table, null);
                // The mapping as the column page makes it: CSV column n feeds the property of the same name.
                ((DevExpress.XtraEditors.CheckEdit)Field(form, "chkImportMediendaten")).Checked = true;
                var spalten = ((ImportColumnSettings)Field(form, "columnSettings")).Spalten;
                // Indexes 0 and 1 follow the header order "Titel;Untertitel".
                foreach (var (name, index) in new[] { ("Titel", 0), ("Untertitel", 1) })
                    spalten.Add(new ImportSpalte((VeldaLin.Data.XPO.Import.ImportAttribute)Attribute.GetCustomAttribute(typeof(dboBook).GetProperty(name), typeof(VeldaLin.Data.XPO.Import.ImportAttribute)), new SourceDataColumn { ColumnIndex = index, ColumnName = name }, name));
                // The worker's body runs on the test thread, so the import is finished when Invoke
                // returns. There is no sender and no argument.
                typeof(frmImport).GetMethod("bgRunImport_DoWork", Flags).Invoke(form, new object[] { null, new DoWorkEventArgs(null) });
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Sorting by title keeps the assertions independent of storage order.
                var books = new XPCollection<dboBook>(session).OrderBy(b => b.Titel).ToList();
                Assert.Equal(new[] { "Erstes Buch", "Zweites Buch" }, books.Select(b => b.Titel));
                // Subtitles are in title order: "Erstes Buch" has "Eins", "Zweites Buch" has
                // "Zwei".
                Assert.Equal(new[] { "Eins", "Zwei" }, books.Select(b => b.Untertitel));
            }
        }
        [Fact]
        public void ImportWizardTakesACsvOfThreeBooksThroughItsPages()
        {
            NewDatabase();
            using (var session = new Session(XpoDefault.DataLayer))
                Manager.CurrentUser = new UserCache(new dboUser(session));
            string csv = Path.Combine(Path.GetTempPath(), "data-management-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(csv, "Titel,Untertitel,ISBN\nDer kleine Drache,Eine Geschichte,9783161484100\nReise zum Mond,Ein Abenteuer,9780306406157\nGarten im Winter,Sachbuch,9781861972712\n");

            using (var form = new frmImport())
            {
                // Shown, so the clicks reach created controls.
                form.Show();
                // The same Next button is clicked for every page.
                var next = Mouse.Button(form, "Weiter >");
                Mouse.Click(next);
                Mouse.Click((System.Windows.Forms.Control)Field(form, "chkImportCSV"));
                Mouse.Click(next);
                // The file as the file dialog leaves it, read with the comma chosen in the page's list.
                var table = (tableCSV)Field(form, "tableSettings");
                ((System.Windows.Forms.TextBox)typeof(tableBase).GetField("txtFile", Flags).GetValue(table)).Text = csv;
                // The settings table must hold exactly one ComboBox. The comma is picked because
                // this file is comma-separated.
                table.Controls.OfType<System.Windows.Forms.ComboBox>().Single().SelectedItem = ",";
                Mouse.Click(next);
                // The target page guesses media from the column "Titel".
                Assert.True(((DevExpress.XtraEditors.CheckEdit)Field(form, "chkImportMediendaten")).Checked);
                Mouse.Click(next);
                // cmdAuto maps the file's columns by their header names.
                Mouse.Click((System.Windows.Forms.Control)Field(form, "cmdAuto"));
                var isbn = ((ImportColumnSettings)Field(form, "columnSettings")).Spalten.Single(s => s.SourceColumn.DisplayName == "ISBN");
                // ISBN is the third column of the file, so its index is 2.
                Assert.Equal(2, isbn.DestinationColumnName.ColumnIndex);
                // This last Next starts the import, which finishes in the background.
                Mouse.Click(next);
                var wizard = (WizardControl)Field(form, "mainWizard");
                // Messages are pumped for up to 30 seconds until the finished page shows. On a
                // timeout, the Assert.Same below fails.
                var end = DateTime.Now.AddSeconds(30);
                while (wizard.SelectedPage != Field(form, "wpFinished") && DateTime.Now < end)
                    System.Windows.Forms.Application.DoEvents();
                Assert.Same(Field(form, "wpFinished"), wizard.SelectedPage);
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var books = new XPCollection<dboBook>(session).OrderBy(b => b.Titel).ToList();
                Assert.Equal(new[] { "Der kleine Drache", "Garten im Winter", "Reise zum Mond" }, books.Select(b => b.Titel));
                // ISBNs are listed in title order: Drache, Garten, Reise.
                Assert.Equal(new[] { "9783161484100", "9781861972712", "9780306406157" }, books.Select(b => b.ISBN));
            }
        }

        [Fact]
        public void MabImportMenuMakesAMediumOfEachReadTitle()
        {
            NewDatabase();
            using (var session = new Session(XpoDefault.DataLayer))
                Manager.CurrentUser = new UserCache(new dboUser(session));
            string mab = Path.Combine(Path.GetTempPath(), "data-management-" + Guid.NewGuid().ToString("N") + ".mab");
            // Two records joined with CRLF, each opening with a "###" line and closed by an empty
            // line. Their 331 lines are the titles expected below.
            File.WriteAllText(mab, string.Join("\r\n", "### 0000001h", "100 Berger, Anna", "331 Der kleine Leuchtturm", "",
                "### 0000002h", "100 Krause, Jonas", "331 Rechnen mit Brüchen", ""));

            // The culture the program's start gives its worker threads.
            VeldaLin.Modules.Globals.Globals.GlobalCulture = System.Globalization.CultureInfo.CurrentCulture;
            // Set by the timer once a box with the caption "Import abgeschlossen" has been seen.
            bool done = false;
            // A Forms timer ticks on the UI thread, also inside a modal box's message loop. Every
            // MessageBoxForm is therefore closed, so that no box stops the run.
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                // ToList first, because closing a form changes OpenForms while it is being
                // enumerated.
                foreach (var box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // |= keeps done true once the box has been seen, even when other boxes close
                    // later.
                    done |= box.Text == "Import abgeschlossen";
                    box.Close();
                }
            };
            using (var form = new frmMABImport())
            {
                form.Show();
                // The file as the menu's Open reads it, then Import from the menu, which lies above the list.
                typeof(frmMABImport).GetMethod("DoImport", Flags).Invoke(form, new object[] { mab });
                // The MenuStrip lies one level down, inside a child of the form, and exactly one
                // must exist.
                var menu = form.Controls.Cast<System.Windows.Forms.Control>().SelectMany(c => c.Controls.OfType<System.Windows.Forms.MenuStrip>()).Single();
                var file = (System.Windows.Forms.ToolStripMenuItem)menu.Items[0];
                // The File menu is opened first, as a user would open it.
                Mouse.Click(menu, file.Bounds);
                // The timer is started just before the import, because PerformClick may not return
                // until its box is closed.
                answer.Start();
                // The item is found by its text exactly as it stands.
                file.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Single(i => i.Text == "barMenuFileImport.Caption").PerformClick();
                for (var end = DateTime.Now.AddSeconds(30); !done && DateTime.Now < end;)
                    System.Windows.Forms.Application.DoEvents();
                answer.Stop();
            }

            // Checked after the form is disposed, so a failure leaves no window open.
            Assert.True(done);
            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal(new[] { "Der kleine Leuchtturm", "Rechnen mit Brüchen" }, new XPCollection<dboBook>(session).Select(b => b.Titel).OrderBy(t => t));
        }

        [Fact]
        public void TitleTemplateChangesEveryChosenMedium()
        {
            NewDatabase();
            // Heidi is left out of the chosen IDs, to show that an unchosen medium keeps its
            // title.
            var ids = new System.Collections.Generic.List<int>();
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var titel in new[] { "Faust", "Emil", "Heidi" })
                {
                    var book = new dboBook(session) { Titel = titel };
                    book.Save();
                    if (titel != "Heidi") ids.Add(book.ID);
                }

            using (var form = new frmMehrfachaenderungMedien(ids))
            {
                ((DevExpress.XtraEditors.TextEdit)Field(form, "txtTitel")).Text = "{0} (2. Aufl.)";
                typeof(frmMehrfachaenderungMedien).GetMethod("cmdSave_Click", Flags).Invoke(form, new object[] { null, EventArgs.Empty });
                // The worker ends with its message box; the test answers it once it stands.
                System.Windows.Forms.Form box = null;
                // At most 600 × 50 ms, which is 30 seconds.
                for (int i = 0; i < 600 && box == null; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    // Only a visible box counts, so one that is not yet shown is not taken.
                    box = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                }
                Assert.NotNull(box);
                // Invoke runs Close on the thread that created the box.
                box.Invoke(new System.Windows.Forms.MethodInvoker(box.Close));
                // The caption "Information" identifies the box that closes the run.
                Assert.Equal("Information", box.Text);
            }

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal(new[] { "Emil (2. Aufl.)", "Faust (2. Aufl.)", "Heidi" }, new XPCollection<dboBook>(session).Select(b => b.Titel).OrderBy(t => t));
        }
        [Fact]
        public void DatabaseCheckPutsAMediumsMissingAreaAndLocationToKeineAngabe()
        {
            string cs = NewDatabase();
            // The provider and connection string point the settings at this same file.
            Manager.Settings = new VeldaLin.Configuration.Configuration { DatabaseProvider = "Provider.SQLite", UnencryptedConnectionString = cs };
            int id;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = new dboBook(session) { Titel = "Ohne Standort" };
                book.Save();
                id = book.ID;
            }
            // Area and location point at no row, as after an unclean end.
            using (var connection = new System.Data.SQLite.SQLiteConnection(cs).OpenAndReturn())
            using (var command = new System.Data.SQLite.SQLiteCommand("update books set bbereich = 99, bstandort = 98 where bid = @id", connection))
            {
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }

            // The check as Extras -> Datenbankeinstellungen -> Datenbankprüfung starten runs it.
            using (var main = new VeldaLin.Main.frmMain())
            using (var session = new Session())
                typeof(VeldaLin.Main.frmMain).GetMethod("DoDatabaseCheck", Flags).Invoke(main, new object[] { session });

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = session.GetObjectByKey<dboBook>(id);
                // A missing area and a missing location are both reset to "keine Angabe".
                Assert.Equal("keine Angabe", book.BereichsName);
                Assert.Equal("keine Angabe", book.StandortsName);
            }
        }

        [Fact]
        public void DatabaseCheckSwapsIsbnFieldsThatHoldEachOthersFormat()
        {
            string cs = NewDatabase();
            Manager.Settings = new VeldaLin.Configuration.Configuration { DatabaseProvider = "Provider.SQLite", UnencryptedConnectionString = cs };
            int id;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // ISBN holds a 13-character value and ISBN13 a 10-character one, each in the other
                // field's format.
                var book = new dboBook(session) { Titel = "Vertauscht", ISBN = "9783161484100", ISBN13 = "316148410X" };
                book.Save();
                id = book.ID;
            }

            using (var main = new VeldaLin.Main.frmMain())
            using (var session = new Session())
                typeof(VeldaLin.Main.frmMain).GetMethod("DoDatabaseCheck", Flags).Invoke(main, new object[] { session });

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = session.GetObjectByKey<dboBook>(id);
                Assert.Equal("316148410X", book.ISBN);
                Assert.Equal("9783161484100", book.ISBN13);
            }
        }

        [Fact]
        public void AccountCheckLocksABorrowerOverdueLongerThanTheLockDays()
        {
            string cs = NewDatabase();
            // Lock after 3 overdue days. The loan below is 10 days overdue, and 10 > 3, so the
            // borrower is locked.
            Manager.Settings = new VeldaLin.Configuration.Configuration { DatabaseProvider = "Provider.SQLite", UnencryptedConnectionString = cs, KontoSperrTageUeberfaellig = 3 };
            int id;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                Manager.CurrentUser = new UserCache(new dboUser(session));
                var leiher = new dboLeiher(session) { Name = "Spät", Vorname = "S" };
                var book = new dboBook(session) { Titel = "Buch" };
                // Lent 30 days ago, due 10 days ago, and not closed.
                var loan = new dboHistory(session) { Leiher = leiher, Medium = book, AusleiheVon = DateTime.Today.AddDays(-30), AusleiheBis = DateTime.Today.AddDays(-10) };
                foreach (var o in new PersistentBase[] { leiher, book, loan }) session.Save(o);
                id = leiher.ID;
            }

            using (var main = new VeldaLin.Main.frmMain())
            using (var session = new Session())
                typeof(VeldaLin.Main.frmMain).GetMethod("CheckLeiherKonten", Flags).Invoke(main, new object[] { session });

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.True(session.GetObjectByKey<dboLeiher>(id).Gesperrt);
        }

        [Fact]
        public void CleanUpDeletesOldClosedLoansAndIdleAccountsOnly()
        {
            NewDatabase();
            // Each test gets its own new directory, set before the settings object is made.
            VeldaLin.Configuration.Configuration.AppDataPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "data-management-" + Guid.NewGuid().ToString("N"))).FullName;
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            // Both loans are dated three years back, so age alone does not separate them.
            DateTime old = DateTime.Today.AddYears(-3);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var idle = new dboLeiher(session) { Name = "Alt", Vorname = "A" };
                var active = new dboLeiher(session) { Name = "Aktiv", Vorname = "B" };
                var book = new dboBook(session) { Titel = "Buch" };
                var closed = new dboHistory(session) { Leiher = idle, Medium = book, AusleiheVon = old, AusleiheBis = old, Abgeschlossen = true };
                // The active borrower's loan is as old but still open. It keeps both the loan and
                // the borrower.
                var open = new dboHistory(session) { Leiher = active, Medium = book, AusleiheVon = old, AusleiheBis = old };
                foreach (var o in new PersistentBase[] { idle, active, book, closed, open }) session.Save(o);
            }

            // The scan and the clean-up are the bodies of the two buttons' worker threads.
            using (var form = new frmManagement())
            {
                typeof(frmManagement).GetMethod("StartDatabaseScan", Flags).Invoke(form, null);
                // Two entries, one for each row that the clean-up removes below.
                Assert.Equal(2, ((System.Collections.Generic.List<DatabaseCleanWorkerEntry>)Field(form, "_cleanWorkerEntrys")).Count);
                typeof(frmManagement).GetMethod("StartDatabaseCleanup", Flags).Invoke(form, null);
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                // The idle borrower and the closed loan are gone. The open loan and its borrower
                // remain.
                Assert.Equal("Aktiv", Assert.Single(new XPCollection<dboLeiher>(session)).Name);
                Assert.False(Assert.Single(new XPCollection<dboHistory>(session)).Abgeschlossen);
            }
        }

        [Fact]
        public void CleanUpKeepsAnAccountWhoseDeleteIsUnticked()
        {
            NewDatabase();
            VeldaLin.Configuration.Configuration.AppDataPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "data-management-" + Guid.NewGuid().ToString("N"))).FullName;
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            using (var session = new Session(XpoDefault.DataLayer))
                session.Save(new dboLeiher(session) { Name = "Alt", Vorname = "A" });

            using (var form = new frmManagement())
            {
                typeof(frmManagement).GetMethod("StartDatabaseScan", Flags).Invoke(form, null);
                // The user unticks the account in the list before the clean-up.
                Assert.Single((System.Collections.Generic.List<DatabaseCleanWorkerEntry>)Field(form, "_cleanWorkerEntrys")).Delete = false;
                typeof(frmManagement).GetMethod("StartDatabaseCleanup", Flags).Invoke(form, null);
            }

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal("Alt", Assert.Single(new XPCollection<dboLeiher>(session)).Name);
        }
    }
}
