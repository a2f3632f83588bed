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
        /// <summary>
        /// The lending database named in the settings, with Müller (SchILD GUID G-101), Schmidt
        /// (no GUID), Weg (G-105, a medium at home) and Fort (G-106); and a SchILD-NRW database
        /// in SQLite with the pupils 101 to 106 (104 and 106 have left: status 8, 105: status 9).
        /// Returns the SchILD database's XPO connection string.
        /// </summary>
        static string Databases()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string folder = Path.Combine(Path.GetTempPath(), "schild-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            var settings = new VeldaLin.Configuration.Configuration
            {
                DatabaseProvider = "Provider.SQLite",
                UnencryptedConnectionString = "Data Source=" + Path.Combine(folder, "bibliothek.veldalin")
            };
            Assert.True(settings.Save());
            using (var connector = new DatabaseConnector(settings.DatabaseProvider, settings.UnencryptedConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                new dboLeiher(session) { Name = "Müller", Vorname = "Max", Klasse = "4a", SchildNRWGuid = "G-101", ErstelltVon = "Admin" }.Save();
                new dboLeiher(session) { Name = "Schmidt", Vorname = "Anna", Geburtsdatum = new DateTime(2014, 2, 2) }.Save();
                var weg = new dboLeiher(session) { Name = "Weg", Vorname = "Wilma", SchildNRWGuid = "G-105" };
                weg.Save();
                new dboLeiher(session) { Name = "Fort", Vorname = "Fritz", SchildNRWGuid = "G-106" }.Save();
                var buch = new dboBook(session) { Titel = "Momo" };
                buch.Save();
                new Ausleihe(session).BuchAusleihen(buch, weg, DateTime.Today, DateTime.Today.AddDays(14), false);
            }

            string schild = SQLiteConnectionProvider.GetConnectionString(Path.Combine(folder, "schild.db"));
            using (var session = new Session(new SimpleDataLayer(XpoDefault.GetConnectionProvider(schild, AutoCreateOption.DatabaseAndSchema))))
            {
                foreach (var (id, name, vorname, geburt, status) in new[] { (101, "Müller", "Max", new DateTime(2014, 1, 1), 2), (102, "Schmidt", "Anna", new DateTime(2014, 2, 2), 2),
                    (103, "Neu", "Nina", new DateTime(2013, 3, 3), 2), (104, "Alt", "Otto", new DateTime(2009, 4, 4), 8), (105, "Weg", "Wilma", new DateTime(2008, 5, 5), 9), (106, "Fort", "Fritz", new DateTime(2009, 6, 6), 8) })
                {
                    new Schueler(session)
                    {
                        schildID = id, schildGU_ID = "G-" + id, schildName = name, schildVorname = vorname, schildGeburtsdatum = geburt, schildStatus = status,
                        schildKlasse = "5a", schildGeschlecht = 4, schildAusweisnummer = "A" + id, schildAufnahmedatum = new DateTime(2021, 8, 1)
                    }.Save();
                }
            }
            return schild;
        }

        static T Field<T>(frmImportSchild form, string name)
        {
            return (T)typeof(frmImportSchild).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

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
                Field<CheckEdit>(form, "chkSearchNameVorname").Checked = true;
                Field<BarCheckItem>(form, "tlbrDeleteMode").Checked = true;
                Run(form, "LoadSchuelerFromSchildNrw", schild);

                var rows = Field<List<UpdateInfoClass>>(form, "_itemsToUpdate");
                Assert.Equal("Update Update Insert Nothing Lock Delete", string.Join(" ", rows.OrderBy(r => r.ImportDaten.ID).Select(r => r.ImportStatus)));

                // The closing message of the import says whether every row was saved.
                string message = null;
                var answer = new Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    message = box.Text;
                    box.Close();
                };
                answer.Start();
                Run(form, "SaveDataToVeldaLin");
                answer.Stop();
                Assert.Equal("Information", message);
                Assert.All(rows, r => Assert.Equal(SchildOperation.Importiert, r.ImportStatus));
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new XPCollection<dboLeiher>(session).ToDictionary(l => l.Name);
                // Nina is new, Otto (left, never a borrower) is skipped, Fritz (left, nothing lent) is deleted.
                Assert.Equal(new[] { "Müller", "Neu", "Schmidt", "Weg" }, leiher.Keys.OrderBy(n => n));
                Assert.Equal(("5a", "Admin", "SchildImport"), (leiher["Müller"].Klasse, leiher["Müller"].ErstelltVon, leiher["Müller"].LetzteÄnderungVon));
                Assert.Equal("G-102", leiher["Schmidt"].SchildNRWGuid);
                Assert.Equal(("G-103", "5a", true, "SchildImport", "A103"), (leiher["Neu"].SchildNRWGuid, leiher["Neu"].Klasse, leiher["Neu"].Weiblich, leiher["Neu"].ErstelltVon, leiher["Neu"].Benutzerbarcode));
                // Wilma left with a medium at home: she stays, locked.
                Assert.True(leiher["Weg"].Gesperrt);
            }
        }
    }
}
