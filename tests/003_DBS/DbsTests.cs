/*
 * Checks the DBS yearly statistics form against a known database, and checks that DBSSaveData
 * writes and reads its area assignment. LibraryDatabase builds a new SQLite database of areas,
 * media, borrowers, loans and visits. The year test opens frmDBS and ticks areas into its category
 * boxes through private fields, which are reached by name with Field and Assign. CreateReport then
 * calls the form's private create handler and reads each printed label's text from the preview by
 * reflection. Renaming a control or handler in frmDBS therefore fails only when the test runs, not
 * when it compiles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DBS;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.Dbs
{
    /// <summary>
    /// Each test gets its own temp folder or file, so a run does not depend on the one before it.
    /// </summary>
    public class DbsTests
    {
        /// <summary>
        /// A library database in the settings' folder: Sachbuch and Spiel are assigned, Sonstiges
        /// is not. Year 2025: Sachbuch S1 lent twice and Spiel G1 once by a child who joined in
        /// 2025, Sonstiges X1 (later lost) once by a borrower of 70; S1 lent once in 2024; S2
        /// added in 2025, N1 in 2026; 10 visits in 2025.
        /// </summary>
        static void LibraryDatabase()
        {
            // TEMP is set only when it is missing, so a value the run already has is kept.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // A GUID folder per call means every database starts empty and no stale rows change
            // the counts below.
            string folder = Path.Combine(Path.GetTempPath(), "dbs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // AppDataPath is static, so it moves every later Configuration in the process; it must
            // be set before Save so the settings file goes into this folder.
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            var settings = new VeldaLin.Configuration.Configuration
            {
                DatabaseProvider = "Provider.SQLite",
                UnencryptedConnectionString = "Data Source=" + Path.Combine(folder, "dbs.veldalin")
            };
            Assert.True(settings.Save());
            // AutoCreateOption.DatabaseAndSchema creates the file and its tables. The Session
            // below works on XpoDefault.DataLayer, so this connection has to come first.
            using (var connector = new DatabaseConnector(settings.DatabaseProvider, settings.UnencryptedConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var sachbuch = new dboBereich(session) { Name = "Sachbuch" };
                var spiel = new dboBereich(session) { Name = "Spiel" };
                var sonstiges = new dboBereich(session) { Name = "Sonstiges" };
                // S1 and G1 are saved later with the areas and borrowers; S2 and N1 are saved at
                // once. Only their acquisition dates matter to the stock counts.
                var s1 = new dboBook(session) { Titel = "S1", Bereich = sachbuch, ZugangAm = new DateTime(2020, 1, 1) };
                new dboBook(session) { Titel = "S2", Bereich = sachbuch, ZugangAm = new DateTime(2025, 3, 1) }.Save();
                new dboBook(session) { Titel = "N1", Bereich = sachbuch, ZugangAm = new DateTime(2026, 1, 1) }.Save();
                var g1 = new dboBook(session) { Titel = "G1", Bereich = spiel, ZugangAm = new DateTime(2024, 1, 1) };
                var x1 = new dboBook(session) { Titel = "X1", Bereich = sonstiges, ZugangAm = new DateTime(2019, 1, 1) };
                // The birth dates count back from today, so the child stays about 10 and the
                // senior about 70 on any run date. Only the join date of the child falls in the
                // report year.
                var kind = new dboLeiher(session) { Name = "Kind", Vorname = "K", Geburtsdatum = new DateTime(DateTime.Today.Year - 10, 1, 1), Eintrittsdatum = new DateTime(2025, 2, 2) };
                var senior = new dboLeiher(session) { Name = "Senior", Vorname = "S", Geburtsdatum = new DateTime(DateTime.Today.Year - 70, 1, 1), Eintrittsdatum = new DateTime(2019, 1, 1) };
                foreach (var o in new XPBaseObject[] { sachbuch, spiel, sonstiges, s1, g1, x1, kind, senior }) o.Save();

                var ausleihe = new Ausleihe(session);
                // Each medium is lent for 14 days and returned at once, so nothing is on loan when
                // the report runs. The first loan lies on the last day before the report year; the
                // next two lie on the first and last days inside it, which tests both edges.
                foreach (var (medium, leiher, von) in new[] { (s1, senior, new DateTime(2024, 12, 31)), (s1, kind, new DateTime(2025, 1, 1)),
                    (s1, kind, new DateTime(2025, 12, 31)), (g1, kind, new DateTime(2025, 6, 6)), (x1, senior, new DateTime(2025, 7, 7)) })
                {
                    ausleihe.BuchAusleihen(medium, leiher, von, von.AddDays(14), false);
                    ausleihe.BuchRueckgabe(medium);
                }
                // X1 is marked lost after its loan, so the loan still counts while the stock
                // leaves X1 out.
                x1.Verlust = true;
                x1.Save();
                // The visit totals add up: 6 adults + 4 children = 10.
                new dboBesucher(session) { Datum = new DateTime(2025, 5, 5), BesucherGesamt = 10, BesucherErwachsen = 6, BesucherKind = 4 }.Save();
            }
        }

        /// <summary>
        /// The printed texts of the report's value labels, by label name, read from the preview
        /// that the form opens; the preview (and any message over it) is closed.
        /// </summary>
        static Dictionary<string, string> CreateReport(frmDBS form)
        {
            // Stays null until a preview has been read; both the wait loop and the Tick handler
            // test it.
            Dictionary<string, string> values = null;
            // A WinForms Timer ticks through the message loop. It therefore runs during the
            // DoEvents loop below and inside any modal loop that the create handler opens.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The null check means only the first preview is read; later ticks only close
                    // forms.
                    if (open.GetType().Name == "ReportPreviewForm" && values == null)
                    {
                        values = new Dictionary<string, string>();
                        // Reads the private fields document and pages, then each page's fields
                        // Items, Control and Text. These names belong to the preview's inner
                        // types, so if one changes the lookup returns null and the test throws
                        // here.
                        var document = open.GetType().GetField("document", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        var pages = (IEnumerable)document.GetType().GetField("pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(document);
                        foreach (object page in pages)
                            foreach (object item in (IEnumerable)page.GetType().GetField("Items").GetValue(page))
                            {
                                var control = (XRControl)item.GetType().GetField("Control").GetValue(item);
                                // Unnamed controls are skipped. A name that appears on several
                                // pages keeps the text of the last one read.
                                if (control.Name != null) values[control.Name] = (string)item.GetType().GetField("Text").GetValue(item);
                            }
                    }
                    // The preview, and any message over it.
                    if (open.GetType().Name == "ReportPreviewForm" || open.GetType().Name == "MessageBoxForm") open.Close();
                }
            };
            timer.Start();
            // The private click handler gets a null sender, so it must not use it. If it shows the
            // preview modally, the timer reads and closes the preview inside this call.
            typeof(frmDBS).GetMethod("cmdCreate_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            // After 60 seconds the wait gives up and the NotNull check below fails.
            var end = DateTime.Now.AddSeconds(60);
            while ((values == null || Application.OpenForms.OfType<PrintPreviewDialog>().Any()) && DateTime.Now < end) Application.DoEvents();
            timer.Stop();
            Assert.NotNull(values);
            return values;
        }

        /// <summary>
        /// GetField returns null for an unknown name, which makes this throw; a field of another
        /// type fails at the cast.
        /// </summary>
        static T Field<T>(frmDBS form, string name)
        {
            return (T)typeof(frmDBS).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Ticks only the items whose area Name equals bereich. With a null bereich every item is
        /// cleared. Each item's Value must be a dboBereich.
        /// </summary>
        static void Assign(frmDBS form, string box, string bereich)
        {
            var edit = Field<CheckedComboBoxEdit>(form, box);
            foreach (CheckedListBoxItem item in edit.Properties.Items)
                item.CheckState = ((dboBereich)item.Value).Name == bereich ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Sets up the database, assigns areas, picks the year and compares each label of the
        /// report.
        /// </summary>
        [Fact]
        public void YearCountsBorrowersLoansStockAndVisits()
        {
            LibraryDatabase();
            using (var form = new frmDBS())
            {
                form.Show();
                // The category boxes fill after Show, so the test waits up to 5 seconds for the
                // first box to get items.
                var until = DateTime.Now.AddSeconds(5);
                while (Field<CheckedComboBoxEdit>(form, "chkSachliteraturErwachsene").Properties.Items.Count == 0 && DateTime.Now < until) Application.DoEvents();
                // Sachbuch goes only to adult nonfiction and Spiel only to games; every other box
                // is cleared. Sonstiges thus lies in no box, and its loan counts under other
                // media.
                foreach (var box in new[] { "chkSachliteraturErwachsene", "chkSchöneLiteratur", "chkKinderJugendliteratur", "chkZeitschriftenhefte", "chkMedientypTonträger", "chkAudioVisuelleMedien", "chkMedientypenElektronischeMedien", "chkMedientypenSpiele" })
                    Assign(form, box, box == "chkSachliteraturErwachsene" ? "Sachbuch" : box == "chkMedientypenSpiele" ? "Spiel" : null);
                Field<ComboBoxEdit>(form, "comBerichtsJahr").Text = "2025";
                // With this box ticked, the lost X1 is counted under MedienVerlust and left out of
                // the stock.
                Field<CheckEdit>(form, "chkRemoveVerlustAbgang").Checked = true;

                var report = CreateReport(form);

                // Worked totals: loans 4 = 2 Sachbuch + 1 Spiel + 1 other; stock 3 = S1, S2 and
                // G1, since X1 is lost and N1 comes after the year; acquisitions 1 = S2.
                var expected = new Dictionary<string, string>
                {
                    // Two borrowers lent in 2025: the child (under 13, joined in 2025) and the one of 70.
                    { "EntleiherGesamt", "2" }, { "EntleiherBis12Jahre", "1" }, { "Entleiher13bis15Jahre", "0" }, { "EntleiherUeber60Jahre", "1" }, { "Neuanmeldungen", "1" },
                    // S1 on Jan 1 and Dec 31 counts, its loan of Dec 31, 2024 does not.
                    { "AusleihenSachliteraturErwachsene", "2" }, { "AusleihenSpiele", "1" }, { "AusleihenAndereMedien", "1" }, { "AusleihenGesamt", "4" },
                    { "AusleihenPrintmedienGesamt", "2" }, { "AusleihenNonBookGesamt", "1" },
                    // N1 came after the year; the lost X1 counts apart from the stock.
                    { "BestandSachliteraturErwachsene", "2" }, { "BestandSpiele", "1" }, { "BestandAndereMedien", "0" }, { "BestandGesamt", "3" },
                    { "MedienVerlust", "1" }, { "AufnahmenDanach", "1" }, { "Zugaenge", "1" }, { "Abgaenge", "0" },
                    { "BesucheGesamt", "10" }, { "BesucheUnter18", "4" }, { "BesucheUeber18", "6" },
                };
                // The label name is compared together with its value, so a failure shows which
                // label differs. A label missing from the preview throws KeyNotFoundException.
                foreach (var pair in expected) Assert.Equal((pair.Key, pair.Value), (pair.Key, report["lbl" + pair.Key]));
            }
        }

        [Fact]
        public void SavedAssignmentLoadsBackByName()
        {
            // A unique temp file keeps this test apart from other runs.
            string file = Path.Combine(Path.GetTempPath(), "dbs-" + Guid.NewGuid().ToString("N") + ".xml");
            new DBSSaveData
            {
                auswahlSchöneLiteratur = new List<string> { "Roman", "Märchen" },
                auswahlSpiele = new List<string> { "Spiel" },
                Anschrift = "Schulbibliothek\nWeg 1"
            }.SaveAssignment(file);

            // auswahlTonträger starts filled so the test can show whether loading overwrites a
            // list the file does not hold.
            var loaded = new DBSSaveData { auswahlTonträger = new List<string> { "CD" } };
            loaded.LoadAssignment(file);

            Assert.Equal(new[] { "Roman", "Märchen" }, loaded.auswahlSchöneLiteratur);
            Assert.Equal(new[] { "Spiel" }, loaded.auswahlSpiele);
            // The address keeps its embedded newline through the file.
            Assert.Equal("Schulbibliothek\nWeg 1", loaded.Anschrift);
            // A list the file does not hold replaces the current one (null, or empty under Mono).
            Assert.Empty(loaded.auswahlTonträger ?? new List<string>());
        }
    }
}
