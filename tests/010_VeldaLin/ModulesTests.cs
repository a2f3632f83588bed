/*
 * Exercises several program modules: automatic shelf marks, saving merged lookup data, the Antolin
 * cache, inventory scanning, the appointment dialog, printing a media report, and the macro
 * editor, properties dialog and compiler. Tests that need data call NewDatabase first, which
 * creates a fresh SQLite file and replaces Manager.Settings. Private controls and handlers are
 * reached by reflection through Field and Flags, and results are read back through new XPO
 * sessions. Several tests change process-wide state: Manager.Settings, Configuration.AppDataPath,
 * AppDomain data and the shared program log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Signaturen;
using VeldaLin.Verwaltung.Historie.Termine;
using VeldaLin.Verwaltung.Inventarisierung;
using DevExpress.XtraReports.UI;
using VeldaLin.ReportBase;
using Xunit;

namespace VeldaLin.Tests.Main
{
    /// <summary>
    /// Has no constructor, unlike the medium dialog tests; each data test creates its own database,
    /// and the macro tests run without one.
    /// </summary>
    public class ModulesTests
    {
        /// <summary>
        /// Matches only non-public instance members, so neither Field nor the handler lookups find
        /// public or static ones.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Creates a GUID-named SQLite file with its schema and new settings; called first in every
        /// test here that reads or writes records.
        /// </summary>
        private static void NewDatabase()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "modules-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Manager.Settings = new VeldaLin.Configuration.Configuration();
        }

        /// <summary>
        /// Looks only on the runtime type, not its base types, and only at non-public fields; a
        /// missing field makes GetValue throw NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Flags).GetValue(form);
        }

        [Fact]
        public void ShelfMarkIsMadeFromAuthorTitleAndIdWhenThatSchemeIsSet()
        {
            NewDatabase();
            // The setting stores the scheme as its int value.
            Manager.Settings.SignaturModus = (int)SignaturMethodik.AutorKuerzel3TitelKuerzel3MedienId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var autor = new dboAutor(session) { Name = "Goethe" };
                session.Save(autor);
                var book = new dboBook(session) { Titel = "Faust", Autor = autor };
                session.Save(book);

                var handler = new AutoSignaturHandler(book);
                Assert.True(handler.GenerateSignature(true));
                // Three letters of the author, three of the title, upper-cased, then the saved
                // medium's ID: with ID 1 the result is "GOE-FAU-1".
                Assert.Equal("GOE-FAU-" + book.ID, handler.Signatur);
            }
        }

        [Fact]
        public void MergedLookupWithoutShelfMarkKeepsTheStoredOne()
        {
            NewDatabase();
            dboBook stored;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // stored keeps its ID after the session is disposed; the test reads it again by
                // that key.
                stored = new dboBook(session) { Titel = "Faust", Signatur = "GOE-1" };
                session.Save(stored);
            }

            // As the online merge saves a found record over the stored medium.
            VeldaLin.Modules.Globals.MediaDataLayer.CreateBookFromTransferData(new VeldaLin.Formats.SearchFormats.TransferData { Titel = "Faust", ImageSearched = true }, true, stored);

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal("GOE-1", session.GetObjectByKey<dboBook>(stored.ID).Signatur);
        }

        [Fact]
        public void AntolinLookupBeforeAnyDownloadFindsNothing()
        {
            NewDatabase();
            // Checks the precondition first: no downloaded data file exists, so the lookup below
            // cannot depend on an earlier download.
            Assert.False(VeldaLin.Web.Antolin.AntolinCache.DataFileAvailable);
            // The ISBN-10 and ISBN-13 of the same book are passed together.
            Assert.Null(new VeldaLin.Web.Antolin.AntolinCache().GetRecordForIsbn("3161484100", "9783161484100"));
        }

        [Fact]
        public void ScannedCodeMarksTheMediumInventoriedWithTheChosenCondition()
        {
            NewDatabase();
            int bookId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = new dboBook(session) { Titel = "Atlas", Benutzerbarcode = "INV-7" };
                session.Save(book);
                bookId = book.ID;
            }

            using (var form = new frmInventarisierung())
            {
                // The condition is chosen before the scan; the asserts expect the matching
                // Beschädigt flag.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboZustand").SelectedItem = InventarisierungMedienZustand.Beschädigt;
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode").Text = "INV-7";
                // Runs the KeyDown handler directly with Enter, passing null as the sender.
                typeof(frmInventarisierung).GetMethod("txtBarcode_KeyDown", Flags).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Enter) });
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = session.GetObjectByKey<dboBook>(bookId);
                Assert.True(book.Inventarisiert);
                Assert.True(book.Beschädigt);
                // Compares dates only, because the stored value carries the time of the scan.
                Assert.Equal(DateTime.Today, book.InventarisiertAm.Date);
            }
        }

        [Fact]
        public void AppointmentEnteredInTheDialogIsSavedOnOk()
        {
            NewDatabase();
            // Two days ahead at 18:00; the end passed next is 20:00.
            var beginn = DateTime.Today.AddDays(2).AddHours(18);
            using (var form = new frmTermin(-1, beginn, beginn.AddHours(2), 0, 0))
            {
                // Runs the Shown handler without showing the form, so its setup is done before the
                // subject is typed.
                typeof(frmTermin).GetMethod("frmTermin_Shown", Flags).Invoke(form, new object[] { form, EventArgs.Empty });
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtBetreff").Text = "Elternabend";
                typeof(frmTermin).GetMethod("cmdOK_Click", Flags).Invoke(form, new object[] { null, EventArgs.Empty });
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Assert.Single fails unless exactly one appointment is stored.
                var termin = Assert.Single(new XPCollection<dboTermin>(session));
                Assert.Equal("Elternabend", termin.Betreff);
                Assert.Equal(beginn, termin.Beginn);
                Assert.Equal(beginn.AddHours(2), termin.Ende);
            }
        }
            [Fact]
        public void MediaReportIsFilledWithTheChosenMedia()
        {
            // The report data source reads the database named in the saved settings.
            var folder = Path.Combine(Path.GetTempPath(), "modules-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // A static value that stays set for any test that runs later in the process.
            VeldaLin.Configuration.Configuration.AppDataPath = folder;
            var settings = new VeldaLin.Configuration.Configuration { DatabaseProvider = "Provider.SQLite", UnencryptedConnectionString = "Data Source=" + Path.Combine(folder, "r.veldalin") };
            // Saved to disk because the report's data source reads the database from the saved
            // settings, not from Manager.Settings.
            Assert.True(settings.Save());
            using (var connector = new DatabaseConnector(settings.DatabaseProvider, settings.UnencryptedConnectionString, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Manager.Settings = settings;
            var ids = new List<int>();
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var titel in new[] { "Alpha", "Beta", "Gamma" })
                {
                    var book = new dboBook(session) { Titel = titel };
                    session.Save(book);
                    // Beta is left out of the chosen IDs, so the report should hold only Alpha and
                    // Gamma.
                    if (titel != "Beta") ids.Add(book.ID);
                }
            string file = Path.Combine(folder, "medien.repx");
            // The smallest layout that binds the report to the "books" table.
            File.WriteAllText(file, "<XtraReport DataMember=\"books\" />");

            // The test answers the preview: it reads the rows the report got, then closes it.
            List<string> titles = null;
            // The timer ticks on this thread while PrintReport shows the preview; every 100 ms it
            // looks for the preview form by type name and, once found, stops itself before reading
            // and closing it.
            using (var answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    var preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "DevExpress.XtraReports.UI.Native.ReportPreviewForm");
                    if (preview == null) return;
                    answer.Stop();
                    // The report object is read from the preview form's private "report" field.
                    var report = (XtraReport)preview.GetType().GetField("report", Flags).GetValue(preview);
                    // Sorting the titles makes the comparison independent of row order.
                    titles = ((DataSet)report.DataSource).Tables["books"].Rows.Cast<DataRow>().Select(r => (string)r["btitel"]).OrderBy(t => t).ToList();
                    preview.Close();
                };
                answer.Start();
                Assert.Equal(PrintHelperError.None, VeldaLin.Modules.Reports.PrintHelper.PrintReport(file, "", reportFilterType.Medien, ids, true));
            }
            // titles stays null if the preview never appeared, so this comparison fails.
            Assert.Equal(new[] { "Alpha", "Gamma" }, titles);
        }
        [Fact]
        public void MacroStartedFromTheEditorBuildsAndRuns()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // A new macro names its assemblies in the program's folder (Application.StartupPath); under
            // the test runner that is the runner's folder, so they are pointed at bin/.
            string bin = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(VeldaLin.Database.Macros.MacroItem).Assembly.Location), "..", "..", "..", "bin"));
            using (var editor = new VeldaLin.Database.Macros.frmMacroEditor())
            {
                editor.Show();
                var macro = Field<VeldaLin.Database.Macros.MacroItem>(editor, "_macro");
                macro.ReferencedAssembyls = macro.ReferencedAssembyls.Select(r => r.Replace(Application.StartupPath, bin)).ToList();
                // Execute stores a criteria string in AppDomain data, so the test can see that the
                // macro ran and what it produced.
                Field<TextBox>(editor, "txtSource").Text = "namespace VeldaLin { public class Script : VeldaLin.Database.Macros.Macro {\n" +
                    "public event System.EventHandler MacroStarted; public event System.EventHandler MacroFinished;\n" +
                    "public void Execute() { System.AppDomain.CurrentDomain.SetData(\"macro\", DevExpress.Data.Filtering.CriteriaOperator.Parse(\"Ort = ?\", \"Aachen\").ToString()); } } }";
                Field<DevExpress.XtraEditors.SimpleButton>(editor, "cmdRun").PerformClick();

                Assert.Equal("Makro beendet", Field<ListBox>(editor, "lstLog").Items.Cast<string>().Last());
                // CriteriaOperator writes the property in brackets and the parameter as a quoted
                // string.
                Assert.Equal("[Ort] = 'Aachen'", AppDomain.CurrentDomain.GetData("macro"));
            }
        }

        [Fact]
        public void MacroPropertiesDialogKeepsWhatIsEnteredOnOk()
        {
            var macro = new VeldaLin.Database.Macros.MacroItem("");
            using (var dialog = new VeldaLin.Database.Macros.frmMakroProperties(macro))
            {
                dialog.Show();
                Mouse.Type(Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtMakroName"), "Jahresabschluss");
                Mouse.Type(Field<DevExpress.XtraEditors.TextEdit>(dialog, "txtMakroAutor"), "Anna Berger");
                Mouse.Type(Field<DevExpress.XtraEditors.MemoEdit>(dialog, "txtReferenzen"), "System.dll" + Environment.NewLine + "System.Xml.dll");
                // One click checks start-on-exit while start-on-start stays unchecked, giving the
                // false, true pair asserted below.
                Mouse.Click(Field<DevExpress.XtraEditors.CheckEdit>(dialog, "chkStartOnExit"));
                Mouse.Click(Field<DevExpress.XtraEditors.SimpleButton>(dialog, "cmdOK"));
            }
            Assert.Equal(("Jahresabschluss", "Anna Berger", false, true), (macro.MakroName, macro.MakroAutor, macro.StartOnVeldaLinStart, macro.StartOnVeldaLinExit));
            // The memo's two lines become one reference each.
            Assert.Equal(new[] { "System.dll", "System.Xml.dll" }, macro.ReferencedAssembyls);
        }

            [Fact]
        public void MacroThatFailsToBuildIsReportedAndWrittenToTheProgramLog()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            var logger = Manager.BaseLibLogger;
            // Flushing before the length is measured counts earlier buffered entries as "before",
            // so only lines from this build are searched.
            logger.EnsureFlushed(0);
            long before = File.Exists(logger.FileName) ? new FileInfo(logger.FileName).Length : 0;
            var messages = new List<string>();
            var compiler = new VeldaLin.Database.Macros.MacroCompiler();
            compiler.OnLogMessage += (s, e) => messages.Add(e.Message);

            // "kaputt" is not valid C#, so the build fails and reports errors.
            compiler.CompileScript(new VeldaLin.Database.Macros.MacroItem("namespace VeldaLin { public class Script : Macro { kaputt } }"), true);

            // C# compiler error codes start with "CS".
            Assert.Contains(messages, m => m.StartsWith("CS"));
            logger.EnsureFlushed(0);
            // FileShare.ReadWrite allows reading while the logger may still have the file open for
            // writing.
            using (var log = new FileStream(logger.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Skips what the log held before the build.
                log.Seek(before, SeekOrigin.Begin);
                Assert.Contains("MacroCompiler", new StreamReader(log).ReadToEnd());
            }
        }
    }
}
