/*
 * Runs windows of the main program against a new SQLite database and drives them the way a user
 * would. The constructor builds the database, resets the settings and logs in as "system", and
 * Dispose logs out again. Each test first saves rows through a session of its own, then opens a
 * window. It finds the DataGridView inside a named grid control by reflection, reads the texts of
 * its columns and fakes clicks and keys by calling protected Control methods. Windows that load in
 * the background are waited for by pumping messages in a loop or from a WinForms Timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.Main
{
    /// <summary>
    /// Windows of the main program that show their data in a grid, each on a new SQLite database,
    /// driven through the grid's cells as a user clicks them.
    /// </summary>
    public class GridWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own database file; the
        /// GUID in its name keeps a file from being reused.
        /// </summary>
        public GridWindowTests()
        {
            // Sets TEMP when the environment lacks it, so code that reads the variable finds the
            // folder Path.GetTempPath returns.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "grid-window-" + Guid.NewGuid().ToString("N") + ".veldalin");
            // DatabaseAndSchema creates the file and its tables; the assertion reports the
            // connector's error message when the database is not valid. Every later session in
            // this class opens on XpoDefault.DataLayer, not on this connector.
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            // Manager is shared by all tests, so a setting one test changes (the contribution test
            // sets a yearly fee) would otherwise carry over into the next.
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            // Logged in as the new database's "system", as the program's start does.
            using (var session = new Session(XpoDefault.DataLayer))
                Manager.CurrentUser = new UserCache(session.FindObject<dboUser>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name = 'system'")));
            // Rights are worked out for the user set just above, so this call has to follow that
            // assignment.
            SecurityRightsManager.ChangedUser(Manager.CurrentUser);
        }

        public void Dispose()
        {
            // Rights are cleared before the user is, the reverse of the constructor's order.
            SecurityRightsManager.ChangedUser(null);
            Manager.CurrentUser = null;
        }

        [Fact]
        public void MediaListShowsTheMediaNotInTheBin()
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                new dboBook(session) { Titel = "Emil und die Detektive" }.Save();
                new dboBook(session) { Titel = "Momo" }.Save();
                // The archived book must not appear: the assertion below expects only the two
                // other titles.
                new dboBook(session) { Titel = "Alt", Archiviert = true }.Save();
            }

            using (var form = new VeldaLin.Verwaltung.Medien.Listen.frmBooks())
            {
                form.Show();
                // Lets the form's load and binding messages run before the table is read.
                Application.DoEvents();
                var table = Table(form, "booksGridControl");
                // Sorted before comparing, so the test does not depend on the grid's row order.
                Assert.Equal(new[] { "Emil und die Detektive", "Momo" }, Texts(table, "Titel").OrderBy(t => t));
                // The clicked medium can be edited and copied.
                ClickCell(table, Column(table, "Titel"), 1);
                // The copy button reflects the clicked row, so it is read only after the click has
                // been processed.
                Assert.True(Field<DevExpress.XtraBars.BarButtonItem>(form, "ctxButtonKopieren").Enabled);
            }
        }

        [Fact]
        public void DoubleClickedBorrowerIsOpened()
        {
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var name in new[] { "Albers", "Berger", "Claassen" })
                    new dboLeiher(session) { Name = name, Vorname = "A" }.Save();

            using (var form = new VeldaLin.Verwaltung.Leiher.frmLeiher())
            {
                form.Show();
                Application.DoEvents();
                var table = Table(form, "leiherGridControl");
                // The row is looked up by its shown text, because the grid may not keep the order
                // the rows were saved in.
                int row = Texts(table, "Name").ToList().IndexOf("Berger");
                // A double click on the row's indicator (its header), not on the focused row.
                ClickCell(table, -1, row);
                // A second click on the same header, as a double click raises.
                ClickCell(table, -1, row);
                // Single fails the test if no editor opened, or if more than one did.
                var dialog = Application.OpenForms.OfType<VeldaLin.Verwaltung.Leiher.frmEditLeiher>().Single();
                dialog.Close();
                // The dialog's field still holds the borrower it loaded after the dialog has been
                // closed, so it can be checked here.
                Assert.Equal("Berger", Field<dboLeiher>(dialog, "_dataSource").Name);
            }
        }

        [Fact]
        public void MediaListShowsAChangedMediumAfterRefreshAndF5()
        {
            using (var session = new Session(XpoDefault.DataLayer))
                new dboBook(session) { Titel = "Momo" }.Save();

            using (var form = new VeldaLin.Verwaltung.Medien.Listen.frmBooks())
            {
                form.Show();
                Application.DoEvents();
                var table = Table(form, "booksGridControl");
                // The title is changed in another session, so the window's loaded data is stale
                // until it reloads.
                Rename("Momo", "Krabat");
                // The refresh handler is called with null sender and args through the Invoke
                // helper.
                Invoke(form, "listeAktualisieren");
                Application.DoEvents();
                Assert.Equal(new[] { "Krabat" }, Texts(table, "Titel"));
                Rename("Krabat", "Emil");
                // F5 goes straight to the table's OnKeyDown, so it does not matter which control
                // has focus.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(table, new object[] { new KeyEventArgs(Keys.F5) });
                Application.DoEvents();
                Assert.Equal(new[] { "Emil" }, Texts(table, "Titel"));
            }
        }

        /// <summary>Changes a medium's title in a session of its own, as its dialog does.</summary>
        static void Rename(string titel, string neu)
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // The ? is filled with titel. If no title matches, book is null and the next line
                // throws, failing the test.
                var book = session.FindObject<dboBook>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Titel = ?", titel));
                book.Titel = neu;
                book.Save();
            }
        }

        [Fact]
        public void NewUserIsSavedWithTheRightsTickedInItsGrid()
        {
            using (var form = new VeldaLin.Verwaltung.Benutzer.frmEditSysUser())
            {
                form.Show();
                Application.DoEvents();
                // A user name is entered before OK.
                Field<Control>(form, "txtUserName").Text = "bibliothek";
                var table = Table(form, "gridControl1");
                // Column 1 is expected to be a checkbox column, so a click on it toggles the
                // right.
                Assert.IsType<DataGridViewCheckBoxColumn>(table.Columns[1]);
                // "Betrachten" of Leiherverwaltung, the third row, not the focused one.
                ClickCell(table, 1, 2);
                // The cell shows ticked after the click.
                Assert.Equal(true, table[1, 2].FormattedValue);
                // The OK handler saves the new user and its rights.
                Invoke(form, "cmdOK_Click");
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var user = session.FindObject<dboUser>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name = 'bibliothek'"));
                // Only the clicked row's area gets Betrachten, and Medienverwaltung stays None,
                // which shows that the click reached the third row and no other.
                Assert.Equal(SecurityUserRight.Betrachten, user.BerechtigungenLeiherverwaltung);
                Assert.Equal(SecurityUserRight.None, user.BerechtigungenMedienverwaltung);
            }
        }

        [Fact]
        public void StocktakingLogListsEachScannedMedium()
        {
            using (var session = new Session(XpoDefault.DataLayer))
                new dboBook(session) { Titel = "Momo", Benutzerbarcode = "4711" }.Save();

            using (var form = new VeldaLin.Verwaltung.Inventarisierung.frmInventarisierung())
            {
                form.Show();
                // The barcode box is read from the form's field; no DoEvents is needed before the
                // key handler is called directly.
                var barcode = Field<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode");
                barcode.Text = "4711";
                // The Enter handler is called with the barcode box as sender, as if the scanner
                // had ended its input.
                typeof(VeldaLin.Verwaltung.Inventarisierung.frmInventarisierung).GetMethod("txtBarcode_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { barcode, new KeyEventArgs(Keys.Enter) });
                Application.DoEvents();
                Assert.Equal(new[] { "Momo" }, Texts(Table(form, "gridLog"), "Titel"));
            }
        }

        [Fact]
        public void StocktakingFindsAMediumByItsProgramBarcode()
        {
            // Save gives the book its ID, which the barcode below is built from.
            var book = new dboBook(new Session(XpoDefault.DataLayer)) { Titel = "Momo" };
            book.Save();

            using (var form = new VeldaLin.Verwaltung.Inventarisierung.frmInventarisierung())
            {
                form.Show();
                var barcode = Field<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode");
                // "B" followed by the medium's ID is the program's own barcode for it.
                barcode.Text = "B" + book.ID;
                // A miss's message box is answered, so that a miss fails instead of waiting.
                using (var answer = new Timer { Interval = 100 })
                {
                    // A WinForms timer ticks only while messages are pumped, and a message box's
                    // modal loop does that. Each tick closes every open form whose type name is
                    // MessageBoxForm.
                    answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(box => box.Close());
                    answer.Start();
                    typeof(VeldaLin.Verwaltung.Inventarisierung.frmInventarisierung).GetMethod("txtBarcode_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { barcode, new KeyEventArgs(Keys.Enter) });
                }
            }
            // A new session reads the flag from the database, not from a cached object.
            using (var session = new Session(XpoDefault.DataLayer))
                Assert.True(session.GetObjectByKey<dboBook>(book.ID).Inventarisiert);
        }

        [Fact]
        public void RenewalWindowListsTheChosenLoans()
        {
            var ids = new List<int>();
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new dboLeiher(session) { Name = "Berger", Vorname = "Bernd" };
                foreach (var titel in new[] { "Momo", "Krabat" })
                {
                    // Each loan runs for 14 days from today and gets a book of the "Buch" media
                    // type.
                    var loan = new dboHistory(session) { Leiher = leiher, Medium = new dboBook(session) { Titel = titel, Medientyp = DataLayer.SearchMedientypByName("Buch", session, true) }, AusleiheVon = DateTime.Today, AusleiheBis = DateTime.Today.AddDays(14) };
                    loan.Save();
                    // The ID exists only after Save, and the window is built from these IDs.
                    ids.Add(loan.ID);
                }
            }

            using (var form = new VeldaLin.Verwaltung.Historie.Verlaengerung.frmMedienVerlaengern(ids))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "Krabat", "Momo" }, Texts(Table(form, "mainGrid"), "Titel").OrderBy(t => t));
            }
        }

        [Fact]
        public void ContributionsTickedInTheListAreBilledAndPaid()
        {
            // A yearly contribution of 12.
            Manager.Settings = new VeldaLin.Configuration.Configuration { BeitragsModus = VeldaLin.Configuration.BeitragsModus.Jährlich, Beitrag = 12 };
            // The program's start sets the culture its worker threads take.
            VeldaLin.Modules.Globals.Globals.GlobalCulture = System.Globalization.CultureInfo.CurrentCulture;
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var name in new[] { "Albers", "Berger" })
                    new dboLeiher(session) { Name = name, Vorname = "A", LetzteBeitragszahlung = DateTime.Today.AddYears(-2) }.Save();

            // The form is run by Application.Run below, which returns once the form closes, so it
            // is not wrapped in using.
            var form = new VeldaLin.Verwaltung.Gebühren.frmBeitraege();
            var table = Table(form, "mainGrid");
            string albersTickedAfterPayment = null;
            int step = 0;
            // A 60-second limit, after which the timer closes the form so the test fails instead
            // of hanging.
            DateTime end = DateTime.Now.AddSeconds(60);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // No step runs while the form's worker thread is alive or its work is in progress,
                // so each step sees the result of the one before.
                if (form.IsWorkInProgress || Field<System.Threading.Thread>(form, "_workerThread")?.IsAlive == true) return;
                // Step 0 starts the check of due payments, which fills the list.
                if (step == 0) { Invoke(form, "tlbrZahlungenPrüfen_ItemClick"); step = 1; }
                else if (step == 1 && table.RowCount == 2)
                {
                    // Both are due and ticked for billing: Berger is unticked, Albers marked paid.
                    int berger = Texts(table, "Leiher.CompleteName").ToList().FindIndex(t => t.Contains("Berger"));
                    // Clicking Berger's billing tick clears it, so Berger is charged nothing.
                    ClickCell(table, Column(table, "GebührenAbrechnen"), berger);
                    // With two rows, 1 - berger is the other row: berger = 0 gives Albers at row
                    // 1, and berger = 1 gives row 0.
                    ClickCell(table, Column(table, "BeitragBezahlt"), 1 - berger);
                    // Books the rows as they are ticked now.
                    Invoke(form, "tlbrZahlungDurchführen_ItemClick");
                    step = 2;
                }
                else if (step == 2)
                {
                    // The list is scanned again after the payment: Albers, who has just paid, is no longer ticked for billing.
                    int albers = Texts(table, "Leiher.CompleteName").ToList().FindIndex(t => t.Contains("Albers"));
                    // The checkbox's formatted value read as a string, "False" when unticked.
                    albersTickedAfterPayment = Texts(table, "GebührenAbrechnen").ElementAt(albers);
                    step = 3;
                }
                else if (step == 3 || DateTime.Now > end)
                {
                    // Reached at step 3 or when the limit has passed. In the second case step is
                    // below 3 and the assertion after Application.Run fails.
                    timer.Stop();
                    form.Close();
                }
            };
            // The timer starts only once the form is visible.
            form.Shown += (s, e) => timer.Start();
            Application.Run(form);
            timer.Dispose();

            Assert.Equal(3, step);
            Assert.Equal("False", albersTickedAfterPayment);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var albers = session.FindObject<dboLeiher>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name = 'Albers'"));
                // The payment sets Albers's last contribution date to today.
                Assert.Equal(DateTime.Today, albers.LetzteBeitragszahlung);
                // Albers gets two fee entries, -12 and +12, which cancel out.
                Assert.Equal(new[] { -12.0, 12.0 }, new XPCollection<dboGebuehren>(session).Where(g => g.Leiher == albers).Select(g => g.Betrag).OrderBy(b => b));
                // Berger, unticked, has no fee entries at all.
                Assert.Empty(new XPCollection<dboGebuehren>(session).Where(g => g.Leiher.Name == "Berger"));
            }
        }

        [Fact]
        public void AuthorPickerListsTheAuthors()
        {
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var name in new[] { "Ende, Michael", "Preußler, Otfried" })
                    new dboAutor(session) { Name = name }.Save();

            var shown = new List<string>();
            using (var dialog = new VeldaLin.Dialoge.Filter.Dialoge.frmComboBoxFilter())
            {
                // BeginInvoke runs the block from inside the dialog's modal loop, after Shown; the
                // names are read there and the dialog is closed, which lets ShowDialog return.
                dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
                {
                    shown.AddRange(Texts(Table(dialog, "mainGrid"), "Name"));
                    dialog.Close();
                }));
                dialog.ShowDialog(VeldaLin.Dialoge.Filter.Klassen.ComboFilterDialogType.Autor, "", null);
            }

            // The list also holds "keine Angabe" besides the saved authors, so that entry is left
            // out before comparing.
            Assert.Equal(new[] { "Ende, Michael", "Preußler, Otfried" }, shown.Where(n => n != "keine Angabe").OrderBy(n => n));
        }

        [Fact]
        public void AuthorPickerAddsNoAuthorForAnEmptyQuery()
        {
            // The number of authors before the dialog; it must be the same afterwards.
            int before = DataLayer.GetObjectCount<dboAutor>();
            using (var dialog = new VeldaLin.Dialoge.Filter.Dialoge.frmComboBoxFilter())
            {
                dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
                {
                    // F3 in the empty query box, then a click on Add.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(dialog, "txtQuery"), new object[] { new KeyEventArgs(Keys.F3) });
                    Field<DevExpress.XtraEditors.SimpleButton>(dialog, "cmdAdd").PerformClick();
                    dialog.Close();
                }));
                dialog.ShowDialog(VeldaLin.Dialoge.Filter.Klassen.ComboFilterDialogType.Autor, "", null);
            }

            Assert.Equal(before, DataLayer.GetObjectCount<dboAutor>());
        }

        [Fact]
        public void ReminderListShowsTheOverdueDays()
        {
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new dboLeiher(session) { Name = "Ben", Vorname = "B" };
                // A loan five days overdue at reminder level 1.
                new dboHistory(session) { Leiher = leiher, Medium = new dboBook(session) { Titel = "Momo" }, AusleiheVon = DateTime.Today.AddDays(-30), AusleiheBis = DateTime.Today.AddDays(-5), Ueberfaelligkeit = 5, Mahnstufe = 1 }.Save();
            }

            using (var form = new VeldaLin.Verwaltung.Historie.Erinnerungen.frmErinnerungen())
            {
                // Showing the window reads the tasks in the background.
                form.Show();
                var table = Table(form, "gridMahnungen");
                // Pumps messages every 50 ms until rows arrive and the background work has
                // finished, for at most 30 seconds.
                for (DateTime end = DateTime.Now.AddSeconds(30); (table.RowCount == 0 || form.IsWorkInProgress) && DateTime.Now < end; System.Threading.Thread.Sleep(50))
                    Application.DoEvents();
                // The overdue days are shown with the word "Tage".
                Assert.Equal(new[] { "5 Tage" }, Texts(table, "Historie.Ueberfaelligkeit"));
            }
        }

        static T Field<T>(object owner, string name)
        {
            // GetField with NonPublic does not return private fields declared in base classes, so
            // each base type is searched in turn.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            // Reached when no type in the chain declares the field; the exception names both the
            // type and the field.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        static void Invoke(object owner, string method)
        {
            // Looks only at the runtime type's non-public instance methods and passes null for
            // both parameters, which fits event handlers taking sender and args.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, null });
        }

        /// <summary>The table a grid shows its rows in.</summary>
        static DataGridView Table(object form, string grid) => Field<Control>(form, grid).Controls.OfType<DataGridView>().Single();

        /// <summary>The table's column of a field (or caption).</summary>
        internal static int Column(DataGridView table, string column) =>
            table.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == column || ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == column).Index;

        /// <summary>The texts a column shows, top to bottom.</summary>
        internal static IEnumerable<string> Texts(DataGridView table, string column)
        {
            int index = Column(table, column);
            // ToList takes the texts at the time of the call, so later changes to the grid do not
            // alter the result.
            return Enumerable.Range(0, table.RowCount).Select(r => Convert.ToString(table[index, r].FormattedValue)).ToList();
        }

        /// <summary>A left click in the middle of a cell.</summary>
        internal static void ClickCell(DataGridView table, int column, int row)
        {
            // A column of -1 gives the row header's rectangle.
            var r = table.GetCellDisplayRectangle(column, row, false);
            var args = new MouseEventArgs(MouseButtons.Left, 1, r.Left + r.Width / 2, r.Top + r.Height / 2, 0);
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Calls the four protected handlers in the order a real left click raises them.
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnClick", "OnMouseClick" })
                typeof(Control).GetMethod(name, flags).Invoke(table, new object[] { args });
            // Processes anything the click posted before the caller checks the result.
            Application.DoEvents();
        }
    }
}
