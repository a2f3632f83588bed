/*
 * Each test builds a fresh library with NewLibrary and then drives one of the program's print
 * paths: notices, the report centre, the label wizard, PrintHelper or the fee receipt. It mostly
 * does this by invoking private members through reflection rather than by clicking. PreviewPages
 * runs that action while a WinForms timer polls the open forms. The timer takes the text of every
 * preview page and dismisses the dialogs that would otherwise block. The assertions then search
 * the joined item texts and, where the path archives output, count PDF files. NewLibrary must run
 * first because it sets Manager.Settings, creates the database the later sessions reach through
 * XpoDefault.DataLayer, and fills the anna, momo and krabat IDs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Vorlagen;
using VeldaLin.Data.XPO;
using VeldaLin.ReportBase;
using VeldaLin.Verwaltung.Berichte.Berichtszentrale;
using VeldaLin.Verwaltung.Historie.Erinnerungen;
using Xunit;

namespace VeldaLin.Tests.Main
{
    /// <summary>
    /// The shipped templates (bin/Vorlagen) printed through the program's own print paths, with
    /// the database's data: two borrowers, three media, two overdue loans and a reservation.
    /// </summary>
    public class PrintTemplateTests
    {
        /// <summary>
        /// Reaches the private instance fields and methods of the forms, which the tests call
        /// directly instead of going through the UI.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Resolved against the test assembly's base directory, so the templates must sit in a
        /// Vorlagen folder beside the test binaries.
        /// </summary>
        static readonly string Vorlagen = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Vorlagen");
        /// <summary>
        /// Record IDs assigned in NewLibrary and read by later tests after its session is closed;
        /// the label test turns momo and krabat into expected barcode text.
        /// </summary>
        int anna, momo, krabat;

        /// <summary>A library with the shipped template folders, printing to the PDF printer.</summary>
        void NewLibrary()
        {
            // TEMP is set only when it is missing, and then to the folder Path.GetTempPath
            // returns, so an existing value is left alone.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // A GUID-named folder per call keeps the database, settings and archive of each test
            // apart from every other run.
            var folder = Path.Combine(Path.GetTempPath(), "print-templates-" + Guid.NewGuid().ToString("N"));
            // AppDataPath is static, so each call replaces the previous test's value; it is set
            // before the Configuration is created and saved.
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            var settings = new VeldaLin.Configuration.Configuration
            {
                DatabaseProvider = "Provider.SQLite",
                UnencryptedConnectionString = "Data Source=" + Path.Combine(folder, "bib.veldalin"),
                BasePathBerichte = Path.Combine(Vorlagen, "Berichte"),
                BasePathEtiketten = Path.Combine(Vorlagen, "Etiketten"),
                BasePathMahnungen = Path.Combine(Vorlagen, "Mahnungen"),
                BasePathRueckgabeErinnerungen = Path.Combine(Vorlagen, "Rückgabeerinnerungen"),
                BasePathVormerkungsErinnerungen = Path.Combine(Vorlagen, "Vormerkungserinnerungen"),
                BasePathQuittungen = Path.Combine(Vorlagen, "Quittungen"),
                DirDokumente = Path.Combine(folder, "Dokumente"),
                PrinterSettingsBerichte = "PDF",
            };
            // Saving must succeed before DirDokumentenarchiv, which this configuration derives
            // rather than being set here, is created below.
            Assert.True(settings.Save());
            // The notice and receipt tests count PDFs in this folder, so it has to exist before
            // anything prints.
            Directory.CreateDirectory(settings.DirDokumentenarchiv);
            // DatabaseAndSchema creates the SQLite file and its tables; the connector's error
            // message becomes the assertion text if that fails.
            using (var connector = new DatabaseConnector(settings.DatabaseProvider, settings.UnencryptedConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            // Assigned only after the database is valid; the print code under test reads its paths
            // and printer from this shared setting.
            Manager.Settings = settings;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var a = new dboLeiher(session) { Name = "Albers", Vorname = "Anna" };
                var b = new dboLeiher(session) { Name = "Brandt", Vorname = "Ben" };
                var m1 = new dboBook(session) { Titel = "Momo", Signatur = "END" };
                var m2 = new dboBook(session) { Titel = "Krabat", Signatur = "PRE" };
                var m3 = new dboBook(session) { Titel = "Emil" };
                foreach (var o in new PersistentBase[] { a, b, m1, m2, m3 }) session.Save(o);
                // First borrower, Momo: lent 40 days ago and due 12 days ago, with dunning level
                // 1. The notice test expects a Mahnung row for this loan ending in that 1.
                session.Save(new dboHistory(session) { Leiher = a, Medium = m1, AusleiheVon = DateTime.Today.AddDays(-40), AusleiheBis = DateTime.Today.AddDays(-12), Ueberfaelligkeit = 12, Mahnstufe = 1 });
                // Second borrower, Krabat: due only 2 days ago at level 0, which the notice test
                // expects as a Rückgabeerinnerung, not a Mahnung.
                session.Save(new dboHistory(session) { Leiher = b, Medium = m2, AusleiheVon = DateTime.Today.AddDays(-30), AusleiheBis = DateTime.Today.AddDays(-2), Ueberfaelligkeit = 2, Mahnstufe = 0 });
                // A reservation of Emil for the first borrower, running from yesterday to a week
                // ahead; it is expected as the third notice.
                session.Save(new dboVormerkung(session) { Leiher = a, Medium = m3, VormerkungVon = DateTime.Today.AddDays(-1), VormerkungBis = DateTime.Today.AddDays(7) });
                // The IDs are read after Save, once XPO has assigned the keys.
                anna = a.ID;
                momo = m1.ID;
                krabat = m2.ID;
            }
        }

        /// <summary>
        /// Runs the action and answers what it opens: the text of each page of every print preview
        /// (its items' texts, one line each) is read before the preview is closed; message boxes
        /// are closed.
        /// </summary>
        static List<string> PreviewPages(Action action)
        {
            // Pages are appended in the order the previews are found, so a single-preview test can
            // use Assert.Single.
            var pages = new List<string>();
            // A Windows Forms timer ticks on the UI thread's message loop, so it still fires while
            // the action sits inside a modal preview or message box.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied because closing a form changes Application.OpenForms while it
                // is being walked.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name == "ReportPreviewForm")
                    {
                        // The preview is read by reflection: its private document, that document's
                        // pages, and each page's public Items with their Text field. Empty texts
                        // are dropped and the rest are joined with \n, so the assertions look for
                        // sequences such as "Krabat\nPRE".
                        var document = open.GetType().GetField("document", Flags).GetValue(open);
                        foreach (object page in (IEnumerable)document.GetType().GetField("pages", Flags).GetValue(document))
                            pages.Add(string.Join("\n", ((IEnumerable)page.GetType().GetField("Items").GetValue(page)).Cast<object>()
                                .Select(item => (string)item.GetType().GetField("Text").GetValue(item)).Where(t => !string.IsNullOrEmpty(t))));
                        // Closing after reading ends the preview's modal loop, so the action can
                        // return or go on to the next preview.
                        open.Close();
                    }
                    else if (open.GetType().Name == "MessageBoxForm") open.Close();
                    else if (open is VeldaLin.ReportBase.Etiketten.Dialoge.frmBeforePrintLabels labels) labels.DialogResult = DialogResult.OK;
                }
            };
            // Stopping in finally keeps a failed action from leaving a timer that would close the
            // forms of later tests.
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            // The list is empty if the action opened no preview.
            return pages;
        }

        [Fact]
        public void NoticesPrintEachBorrowersOverdueLoansAndReservations()
        {
            NewLibrary();

            List<string> pages;
            using (var form = new frmErinnerungen())
            {
                // GenerateTasks runs outside the harvest; only GenerateOutputTask, invoked second
                // on the same form, is expected to open previews.
                typeof(frmErinnerungen).GetMethod("GenerateTasks", Flags).Invoke(form, null);
                pages = PreviewPages(() => typeof(frmErinnerungen).GetMethod("GenerateOutputTask", Flags).Invoke(form, null));
            }

            // One page per notice: the 12-day loan, the 2-day loan and the reservation.
            Assert.Equal(3, pages.Count);
            var mahnung = Assert.Single(pages, p => p.Contains("Mahnung"));
            Assert.Contains("Anna Albers", mahnung);
            // One loan row as harvested: title, signature, start date and due date in dd.MM.yyyy,
            // then dunning level 1, each on its own line.
            Assert.Contains("Momo\nEND\n" + DateTime.Today.AddDays(-40).ToString("dd.MM.yyyy") + "\n" + DateTime.Today.AddDays(-12).ToString("dd.MM.yyyy") + "\n1", mahnung);
            // Each notice must hold only its own borrower's items, so the other borrower's title
            // and the first borrower's loan must be absent.
            Assert.DoesNotContain("Krabat", mahnung);
            var erinnerung = Assert.Single(pages, p => p.Contains("Rückgabeerinnerung"));
            Assert.Contains("Ben Brandt", erinnerung);
            Assert.Contains("Krabat\nPRE", erinnerung);
            var vormerkung = Assert.Single(pages, p => p.Contains("Vormerkungserinnerung"));
            Assert.Contains("Anna Albers", vormerkung);
            Assert.Contains("Emil", vormerkung);
            Assert.DoesNotContain("Momo", vormerkung);
            // Each printed notice is also kept as a PDF in the document archive.
            Assert.Equal(3, Directory.GetFiles(Manager.Settings.DirDokumentenarchiv, "*.pdf").Length);
        }

        [Fact]
        public void ReportCentrePreviewsTheInventoryListWithAllMedia()
        {
            NewLibrary();

            List<string> pages;
            using (var form = new frmReporte())
            {
                // The list holds FileInfo items; selecting Inventarliste.repx and then calling the
                // double-click handler with the list as sender stands for a double-click on that
                // entry.
                var list = (ListBox)typeof(frmReporte).GetField("lstBerichte", Flags).GetValue(form);
                list.SelectedItem = list.Items.Cast<FileInfo>().Single(f => f.Name == "Inventarliste.repx");
                pages = PreviewPages(() => typeof(frmReporte).GetMethod("lstBerichte_DoubleClick", Flags).Invoke(form, new object[] { list, EventArgs.Empty }));
            }

            var page = Assert.Single(pages);
            Assert.Contains("Inventarliste", page);
            // None of the three media has an ISBN. Emil has no signature, so nothing follows its
            // ISBN text, while the other two show END and PRE.
            Assert.Contains("Emil\nohne ISBN", page);
            Assert.Contains("Krabat\nohne ISBN\nPRE", page);
            Assert.Contains("Momo\nohne ISBN\nEND", page);
        }

        [Fact]
        public void LabelWizardPreviewsLabelsOfTheChosenMedia()
        {
            NewLibrary();

            List<string> pages;
            using (var wizard = new LabelWizard(true, true))
            {
                // Only these two media go into the filter, so Emil must not appear on the label
                // page.
                wizard.AddBookToFilterList(momo);
                wizard.AddBookToFilterList(krabat);
                ((ListBox)typeof(LabelWizard).GetField("lstVorlagen", Flags).GetValue(wizard)).SelectedItem = "Medienetikett.repx";
                pages = PreviewPages(() => typeof(LabelWizard).GetMethod("cmdVorschau_Click", Flags).Invoke(wizard, new object[] { null, EventArgs.Empty }));
            }

            var page = Assert.Single(pages);
            // The exact page text. Each label is title, signature, then B and the ID padded to
            // five digits; ID 2, for example, gives B00002. Krabat comes before Momo.
            Assert.Equal(string.Format("Krabat\nPRE\nB{0:00000}\nMomo\nEND\nB{1:00000}", krabat, momo), page);
        }

        [Fact]
        public void BarcodeTableShowsTheControlCodes()
        {
            NewLibrary();

            // The assertion runs inside the action, so PrintReport's result is checked after its
            // preview has been read and closed.
            var pages = PreviewPages(() => Assert.Equal(PrintHelperError.None,
                VeldaLin.Modules.Reports.PrintHelper.PrintReport(Path.Combine(Manager.Settings.BasePathBerichte, "Barcodetabelle.repx"), "", reportFilterType.keinFilter, 0, true, "", false)));

            var page = Assert.Single(pages);
            Assert.Contains("+0100\nMedienliste öffnen", page);
            Assert.Contains("+0105\nEtiketten-Assistent öffnen", page);
        }

        [Fact]
        public void FeeReceiptPrintsTodaysPaymentsAndCharges()
        {
            NewLibrary();
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = session.GetObjectByKey<dboLeiher>(anna);
                // Two entries dated today, one positive and one negative, plus an entry three days
                // old; the receipt must list only today's.
                new dboGebuehren(session) { Leiher = leiher, Betrag = 2.5, Datum = DateTime.Now, Notiz = "Einzahlung" }.Save();
                new dboGebuehren(session) { Leiher = leiher, Betrag = -1, Datum = DateTime.Now, Notiz = "Mahngebühr" }.Save();
                new dboGebuehren(session) { Leiher = leiher, Betrag = -4, Datum = DateTime.Today.AddDays(-3), Notiz = "Alt" }.Save();
            }

            List<string> pages;
            using (var quittung = new Quittung(anna, "Standardquittung.repx"))
                pages = PreviewPages(() => quittung.Show(quittungPrintMode.PrintMode, "PDF", "", true));

            var page = Assert.Single(pages);
            string heute = DateTime.Today.ToString("dd.MM.yyyy");
            Assert.Contains("Anna Albers", page);
            // The overdue Momo loan appears with its due date, 12 days ago.
            Assert.Contains("Momo\n" + DateTime.Today.AddDays(-12).ToString("dd.MM.yyyy"), page);
            // Positive amounts are listed under Einzahlungen and negative ones under Abbuchungen.
            // The "c" format follows the current culture, so the expected text matches the
            // machine's currency style.
            Assert.Contains("Einzahlungen\nBetrag\n" + heute + " Einzahlung\n" + 2.5.ToString("c"), page);
            Assert.Contains("Abbuchungen\nBetrag\n" + heute + " Mahngebühr\n" + (-1.0).ToString("c"), page);
            Assert.DoesNotContain("Alt", page);
            // Exactly one receipt PDF is archived under the Quittung_ prefix.
            Assert.Single(Directory.GetFiles(Manager.Settings.DirDokumentenarchiv, "Quittung_*.pdf"));
        }
    }
}
