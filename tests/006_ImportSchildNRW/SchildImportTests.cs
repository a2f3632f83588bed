/*
 * Drives the SchILD-NRW import form end to end against a new SQLite lending database. Each test
 * writes lending data through XPO and points the form at a SchILD source, either a generated
 * SQLite database or an Access file next to the test assembly. It then runs the form's non-public
 * load and save steps through reflection and reads the borrowers back in a new session, checking
 * which were inserted, updated, locked or deleted. The save ends with a modal message box, so a
 * WinForms timer finds the open MessageBoxForm by type name, notes its caption and closes it.
 * LendingDatabase runs first because it saves the settings and validates the database before any
 * session opens on XpoDefault.DataLayer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ImportSchildNRW;
using ImportSchildNRW.TestHauptschule20112;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.SchildImport
{
    public class SchildImportTests
    {
        /// <summary>An empty lending database named in the settings, in a new folder that is returned.</summary>
        static string LendingDatabase()
        {
            // TEMP is filled from Path.GetTempPath only when the variable is missing, so code that
            // reads the variable finds a folder; an existing value is left as it is.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // A GUID in "N" format gives a fresh folder on every call, so the databases and
            // settings of different tests do not meet.
            string folder = Path.Combine(Path.GetTempPath(), "schild-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // AppDataPath is static and set before Save, so the settings file lands in the new
            // folder; whichever test calls this last decides the path.
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            var settings = new VeldaLin.Configuration.Configuration
            {
                DatabaseProvider = "Provider.SQLite",
                UnencryptedConnectionString = "Data Source=" + Path.Combine(folder, "bibliothek.veldalin")
            };
            // Save reports failure by returning false, and the assertion stops the test before any
            // database is opened.
            Assert.True(settings.Save());
            // DatabaseAndSchema lets the connector create the SQLite file and its tables; on
            // failure ErrorMessage becomes the assertion's text, and the connector is disposed
            // once ValidDatabase has been checked.
            using (var connector = new DatabaseConnector(settings.DatabaseProvider, settings.UnencryptedConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            return folder;
        }

        /// <summary>
        /// The lending database named in the settings, with Müller (SchILD GUID G-101), Schmidt
        /// (no GUID), Weg (G-105, a medium at home) and Fort (G-106); and a SchILD-NRW database
        /// in SQLite with the pupils 101 to 106 (104 and 106 have left: status 8, 105: status 9).
        /// Returns the SchILD database's XPO connection string.
        /// </summary>
        static string Databases()
        {
            string folder = LendingDatabase();
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // G-101 is also pupil 101's GUID, so this borrower is matched by GUID; ErstelltVon
                // is set so the test can check that an update keeps the creator.
                new dboLeiher(session) { Name = "Müller", Vorname = "Max", Klasse = "4a", SchildNRWGuid = "G-101", ErstelltVon = "Admin" }.Save();
                // With no GUID, this borrower can only meet pupil 102 through the name search,
                // which has the same name, first name and birth date.
                new dboLeiher(session) { Name = "Schmidt", Vorname = "Anna", Geburtsdatum = new DateTime(2014, 2, 2) }.Save();
                var weg = new dboLeiher(session) { Name = "Weg", Vorname = "Wilma", SchildNRWGuid = "G-105" };
                weg.Save();
                new dboLeiher(session) { Name = "Fort", Vorname = "Fritz", SchildNRWGuid = "G-106" }.Save();
                var buch = new dboBook(session) { Titel = "Momo" };
                buch.Save();
                // Lending a book to the G-105 borrower leaves a medium at home, which the first
                // test expects to turn her row into Lock instead of Delete.
                new Ausleihe(session).BuchAusleihen(buch, weg, DateTime.Today, DateTime.Today.AddDays(14), false);
            }

            // The SchILD side is a separate SQLite file in the same folder. It gets its own
            // SimpleDataLayer, so the default data layer keeps pointing at the lending database.
            string schild = SQLiteConnectionProvider.GetConnectionString(Path.Combine(folder, "schild.db"));
            using (var session = new Session(new SimpleDataLayer(XpoDefault.GetConnectionProvider(schild, AutoCreateOption.DatabaseAndSchema))))
            {
                // Pupils 101 to 103 have status 2, and 104 to 106 have status 8 or 9, matching the
                // summary above.
                foreach (var (id, name, vorname, geburt, status) in new[] { (101, "Müller", "Max", new DateTime(2014, 1, 1), 2), (102, "Schmidt", "Anna", new DateTime(2014, 2, 2), 2),
                    (103, "Neu", "Nina", new DateTime(2013, 3, 3), 2), (104, "Alt", "Otto", new DateTime(2009, 4, 4), 8), (105, "Weg", "Wilma", new DateTime(2008, 5, 5), 9), (106, "Fort", "Fritz", new DateTime(2009, 6, 6), 8) })
                {
                    new Schueler(session)
                    {
                        // GU_ID is "G-" plus the ID, so pupils 101, 105 and 106 meet lending
                        // borrowers by GUID. The card number "A" plus the ID comes back as the
                        // Benutzerbarcode of the new borrower 103.
                        schildID = id, schildGU_ID = "G-" + id, schildName = name, schildVorname = vorname, schildGeburtsdatum = geburt, schildStatus = status,
                        schildKlasse = "5a", schildGeschlecht = 4, schildAusweisnummer = "A" + id, schildAufnahmedatum = new DateTime(2021, 8, 1)
                    }.Save();
                }
            }
            // Only the SchILD connection string is returned, because the lending database is
            // reached through XpoDefault.DataLayer.
            return schild;
        }

        /// <summary>
        /// Reads a private instance field of the form by name. A misspelt name makes GetField
        /// return null, and the call then throws.
        /// </summary>
        static T Field<T>(frmImportSchild form, string name)
        {
            return (T)typeof(frmImportSchild).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Invokes a private instance method; an exception thrown inside it arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Run(frmImportSchild form, string method, params object[] arguments)
        {
            typeof(frmImportSchild).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
        }

        [Fact]
        public void ImportCreatesUpdatesLocksDeletesAndSkipsBorrowers()
        {
            string schild = Databases();
            using (var form = new frmImportSchild())
            {
                // The name search is what lets the GUID-less borrower match pupil 102, and delete
                // mode is what lets pupil 106 be marked Delete.
                Field<CheckEdit>(form, "chkSearchNameVorname").Checked = true;
                Field<BarCheckItem>(form, "tlbrDeleteMode").Checked = true;
                Run(form, "LoadSchuelerFromSchildNrw", schild);

                var rows = Field<List<UpdateInfoClass>>(form, "_itemsToUpdate");
                // Ordered by SchILD ID 101 to 106, the rows read as follows. 101 (by GUID) and 102
                // (by name) are Update, and 103 is unknown so Insert. 104 left and never borrowed,
                // so Nothing; 105 left with a medium, so Lock; 106 left with nothing lent, so
                // Delete.
                Assert.Equal("Update Update Insert Nothing Lock Delete", string.Join(" ", rows.OrderBy(r => r.ImportDaten.ID).Select(r => r.ImportStatus)));

                // The closing message of the import says whether every row was saved.
                string message = null;
                // System.Windows.Forms.Timer ticks on this thread, so it can only fire while the
                // save pumps messages, as the modal message box does.
                var answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    // The box is found by its type name; a tick that comes before the box is open
                    // simply returns.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    message = box.Text;
                    box.Close();
                };
                answer.Start();
                Run(form, "SaveDataToVeldaLin");
                answer.Stop();
                // The caption "Information" is what the test takes as the sign that every row was
                // saved.
                Assert.Equal("Information", message);
                // After the save every row reports Importiert, the Nothing row included.
                Assert.All(rows, r => Assert.Equal(SchildOperation.Importiert, r.ImportStatus));
            }

            // A new session reads what the save wrote, not the objects the form still holds.
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new XPCollection<dboLeiher>(session).ToDictionary(l => l.Name);
                // Nina is new, Otto (left, never a borrower) is skipped, Fritz (left, nothing lent) is deleted.
                Assert.Equal(new[] { "Müller", "Neu", "Schmidt", "Weg" }, leiher.Keys.OrderBy(n => n));
                // An update takes the class from SchILD and records SchildImport as last changer,
                // but the original creator stays.
                Assert.Equal(("5a", "Admin", "SchildImport"), (leiher["Müller"].Klasse, leiher["Müller"].ErstelltVon, leiher["Müller"].LetzteÄnderungVon));
                // The name-matched borrower now carries the pupil's GUID, so the next import can
                // match it by GUID.
                Assert.Equal("G-102", leiher["Schmidt"].SchildNRWGuid);
                Assert.Equal(("G-103", "5a", true, "SchildImport", "A103"), (leiher["Neu"].SchildNRWGuid, leiher["Neu"].Klasse, leiher["Neu"].Weiblich, leiher["Neu"].ErstelltVon, leiher["Neu"].Benutzerbarcode));
                // Wilma left with a medium at home: she stays, locked.
                Assert.True(leiher["Weg"].Gesperrt);
            }
        }

        [Fact]
        public void ImportWithoutBarcodesKeepsTheBarcodeOfAnExistingBorrower()
        {
            string schild = Databases();
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // The GUID-matched borrower gets its own barcode before the import, to show
                // whether the import overwrites it.
                var müller = new XPCollection<dboLeiher>(session, CriteriaOperator.Parse("Name = 'Müller'")).Single();
                müller.Benutzerbarcode = "L-1";
                müller.Save();
            }
            using (var form = new frmImportSchild())
            {
                // The barcode mode stays at its default, "kein Barcode importieren".
                Run(form, "LoadSchuelerFromSchildNrw", schild);
                var answer = new Timer { Interval = 100 };
                // The caption is not checked here; the tick only closes the box so that the save
                // can return.
                answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")?.Close();
                answer.Start();
                Run(form, "SaveDataToVeldaLin");
                answer.Stop();
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new XPCollection<dboLeiher>(session).ToList();
                // The existing borrower keeps L-1, while the inserted one still gets its card
                // number A103.
                Assert.Equal(("L-1", "A103"), (leiher.Single(l => l.Name == "Müller").Benutzerbarcode, leiher.Single(l => l.Name == "Neu").Benutzerbarcode));
            }
        }

        [Fact]
        public void AccessFileOpenedFromTheMenuIsListedAndImported()
        {
            // data/006/schild-test.mdb (see make-schild-mdb.py there): Lena Krüger (G-101, 5a, female),
            // Emre Özdemir (G-102) and Jonas Schulte (G-103, left: status 8).
            LendingDatabase();
            // The Access file is looked up under data/006 in the test assembly's base directory.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "006", "schild-test.mdb");
            string listed = null, message = null;
            // step drives the tick handler: 0 opens the menu, 1 waits for three loaded rows, 2
            // waits for the closing message, and 3 closes the form.
            int step = 0;
            // A 60-second deadline closes the form in any case, so Application.Run returns even if
            // a step never completes.
            DateTime end = DateTime.Now.AddSeconds(60);
            using (var form = new frmImportSchild())
            using (var timer = new Timer { Interval = 100 })
            {
                var rows = Field<List<UpdateInfoClass>>(form, "_itemsToUpdate");
                timer.Tick += (s, e) =>
                {
                    // As the user does: SchildNRW → SchildNRW Datenbank einlesen, the file typed into the
                    // file dialog, then Import / Aktualisierung starten; the closing message is answered.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                    {
                        var controls = new List<Control>();
                        // Breadth-first walk over the dialog's control tree that collects every
                        // nested control, so the file box and the Open button are found at any
                        // depth.
                        for (var pending = new List<Control> { dialog }; pending.Count > 0; pending.RemoveAt(0)) { controls.Add(pending[0]); pending.AddRange(pending[0].Controls.Cast<Control>()); }
                        // The file dialog is recognised by its editable combo box. Any other modal
                        // form is taken to be the closing message, whose caption is recorded
                        // before it is closed.
                        var fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (fileName != null)
                        {
                            fileName.Text = file;
                            // First throws if the dialog has no button whose text is Open.
                            controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        }
                        else { message = dialog.Text; dialog.Close(); }
                    }
                    // BeginInvoke queues the menu handler on the form's thread, so it runs after
                    // this tick returns rather than inside it; the same holds for the import start
                    // below.
                    if (step == 0) { form.BeginInvoke((MethodInvoker)(() => Run(form, "menuOpenSchildNrwDb_ItemClick", null, null))); step = 1; }
                    else if (step == 1 && rows.Count == 3 && !form.IsWorkInProgress)
                    {
                        // The rows are recorded as name:status only once all three are loaded and
                        // IsWorkInProgress has gone false.
                        listed = string.Join(" ", rows.OrderBy(r => r.ImportDaten.ID).Select(r => r.ImportDaten.Name + ":" + r.ImportStatus));
                        form.BeginInvoke((MethodInvoker)(() => Run(form, "menuStartImport_ItemClick", null, null)));
                        step = 2;
                    }
                    else if (step == 2 && message != null) step = 3;
                    else if (step == 3) form.Close();
                    // The deadline is checked on every tick, whatever the step.
                    if (DateTime.Now > end) form.Close();
                };
                timer.Start();
                // Application.Run gives the form a real message loop for its dialogs and the
                // timer, and it returns when the form is closed.
                Application.Run(form);
            }

            Assert.Equal("Krüger:Insert Özdemir:Insert Schulte:Insert", listed);
            Assert.Equal("Information", message);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Borrowers are keyed by GUID; the first one is checked field by field, its street
                // included.
                var leiher = new XPCollection<dboLeiher>(session).ToDictionary(l => l.SchildNRWGuid);
                Assert.Equal(new[] { "G-101", "G-102", "G-103" }, leiher.Keys.OrderBy(k => k));
                Assert.Equal(("Krüger", "Lena", "5a", true, new DateTime(2013, 4, 12), "Am Markt 3"),
                    (leiher["G-101"].Name, leiher["G-101"].Vorname, leiher["G-101"].Klasse, leiher["G-101"].Weiblich, leiher["G-101"].Geburtsdatum, leiher["G-101"].Strasse));
            }
        }
    }
}
