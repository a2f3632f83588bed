/*
 * Tests barcode key handling, fee and contribution booking, the borrower editor's saves, returns
 * from the main window, batch lending and how overdue loans are sorted into reminders and dunning
 * notices. There is no constructor: each test that needs data calls NewDatabase, which makes a new
 * SQLite file and resets the settings. Tests whose windows check rights log in as "system"
 * themselves and log out at the end. Dialogs are driven by calling their handlers through
 * reflection, and by a WinForms Timer that answers message boxes while a modal loop pumps
 * messages.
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
using VeldaLin.Modules.Barcode;
using VeldaLin.Verwaltung.Historie.Erinnerungen.Helper;
using Xunit;

namespace VeldaLin.Tests.Main
{
    public class LendingAndFeesTests
    {
        /// <summary>
        /// Returns the file's path so a test can point saved settings at the same database.
        /// </summary>
        private static string NewDatabase()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "lending-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            return file;
        }

        [Fact]
        public void ScannerKeysMakeOneBorrowerCodeEndedByReturn()
        {
            // No database here; only the settings are reset.
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            var handler = new BarcodeHandler();
            string data = "";
            foreach (var key in new[] { Keys.L, Keys.D1, Keys.NumPad2 })
                Assert.False(handler.BuildBarcodeString(ref data, new KeyEventArgs(key)));
            // Return ends the code and returns true.
            Assert.True(handler.BuildBarcodeString(ref data, new KeyEventArgs(Keys.Return)));
            Assert.Equal("L12", data);
            // For the borrower type, "L12" gives the number 12.
            Assert.Equal(12, BarcodeHandler.ValidateVeldaLinBarcode(data, BarcodeType.LeiherBarcode));
        }

        [Fact]
        public void ScannerPlusKeyOfEachLayoutStartsACommandCode()
        {
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            var handler = new BarcodeHandler();
            // "+" on the German layout (Keys.OemCloseBrackets under Mono), Shift+"=" on the US
            // layout and the number pad's plus.
            foreach (var plus in new[] { Keys.OemCloseBrackets, Keys.Oemplus | Keys.Shift, Keys.Add })
            {
                // Cleared for each layout, so each plus key is checked on its own.
                string data = "";
                foreach (var key in new[] { plus, Keys.D0, Keys.D1, Keys.NumPad0, Keys.D0 })
                    Assert.False(handler.BuildBarcodeString(ref data, new KeyEventArgs(key)));
                Assert.True(handler.BuildBarcodeString(ref data, new KeyEventArgs(Keys.Return)));
                // Each of the three plus keys gives "+", followed by the digits 0100.
                Assert.Equal("+0100", data);
            }
        }

        [Fact]
        public void PaymentForAReturnSettlesItsFees()
        {
            NewDatabase();
            int leiherId, historieId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new dboLeiher(session) { Name = "Anna", Vorname = "A" };
                var book = new dboBook(session) { Titel = "Buch" };
                // The loan's open fees total 1.5 + 2 = 3.5.
                var loan = new dboHistory(session) { Leiher = leiher, Medium = book, Ausleihgebühr = 1.5, Mahngebühr = 2, AusleiheVon = DateTime.Today, AusleiheBis = DateTime.Today };
                foreach (var o in new PersistentBase[] { leiher, book, loan }) session.Save(o);
                // A fee entry of -3.5 puts the borrower's balance at -3.5 before the payment.
                new dboGebuehren(session) { Leiher = leiher, Betrag = -3.5, Datum = DateTime.Now, Notiz = "Abzug" }.Save();
                leiherId = leiher.ID;
                historieId = loan.ID;
            }

            // The amount is preset to the loan's open fees; OK books it.
            using (var dialog = new frmKontobewegung(leiherId, "Einzahlung", 0, new List<int> { historieId }))
                typeof(frmKontobewegung).GetMethod("cmdOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var loan = session.GetObjectByKey<dboHistory>(historieId);
                Assert.True(loan.AusleihgebuehrBezahlt && loan.MahngebuehrBezahlt);
                // Paying the preset 3.5 brings the balance from -3.5 to 0.
                Assert.Equal(0, session.GetObjectByKey<dboLeiher>(leiherId).Kontostand);
            }
        }

        [Fact]
        public void APaymentBookedWhileTheBorrowerEditorIsOpenIsKeptAndReloadedIntoIt()
        {
            NewDatabase();
            // A yearly contribution of 12, so the new borrower is due when the editor opens.
            Manager.Settings.BeitragsModus = VeldaLin.Configuration.BeitragsModus.Jährlich;
            Manager.Settings.Beitrag = 12;
            int leiherId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new dboLeiher(session) { Name = "Becker", Vorname = "B" };
                leiher.Save();
                leiherId = leiher.ID;
            }

            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            string answered = null;
            using (var timer = new Timer { Interval = 100 })
            using (var editor = new VeldaLin.Verwaltung.Leiher.frmEditLeiher(leiherId))
            {
                // The due contribution offered on opening is declined; the conflict is answered with reload.
                timer.Tick += (s, e) =>
                {
                    // Closing the "Beitragszahlung" box declines the payment. The "Datensatz
                    // geändert" box is answered with Retry, and its text is recorded to show that
                    // the conflict was raised.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f.Text == "Beitragszahlung" || f.Text == "Datensatz geändert")).ToList())
                    {
                        if (box.Text == "Beitragszahlung") box.Close();
                        else { answered = box.Text; box.DialogResult = DialogResult.Retry; }
                    }
                };
                timer.Start();
                editor.Show();
                Application.DoEvents();
                var klasse = editor.txtKlasse;
                // An unsaved change in the editor.
                klasse.Text = "6c";
                // Meanwhile the contribution is booked as paid, as Beitragszahlungen does it.
                using (var session = new Session(XpoDefault.DataLayer))
                    VeldaLin.BaseLib.Beiträge.BeitragBase.GetFactory(session.GetObjectByKey<dboLeiher>(leiherId)).DoPayment(true);

                var save = typeof(VeldaLin.Verwaltung.Leiher.frmEditLeiher).GetMethod("SaveData", flags);
                // The save still reports success after the conflict has been answered.
                Assert.True((bool)save.Invoke(editor, null));
                Assert.Equal("Datensatz geändert", answered);
                using (var session = new Session(XpoDefault.DataLayer))
                {
                    var leiher = session.GetObjectByKey<dboLeiher>(leiherId);
                    // The payment booked meanwhile is kept, and the class typed in the editor is
                    // not written.
                    Assert.Equal(DateTime.Today, leiher.LetzteBeitragszahlung);
                    Assert.Equal("", leiher.Klasse ?? "");
                }

                // The editor shows the record reloaded; saved again, the change is kept with the payment.
                Assert.Equal("", klasse.Text);
                klasse.Text = "6c";
                // The second save goes through with no conflict, because the editor reloaded the
                // record.
                Assert.True((bool)save.Invoke(editor, null));
                using (var session = new Session(XpoDefault.DataLayer))
                {
                    var leiher = session.GetObjectByKey<dboLeiher>(leiherId);
                    Assert.Equal(DateTime.Today, leiher.LetzteBeitragszahlung);
                    Assert.Equal("6c", leiher.Klasse);
                }
                editor.Close();
            }
        }

        [Fact]
        public void ALendingRightsLevelClearedOrRetypedInTheBorrowerEditorIsSavedAsShown()
        {
            NewDatabase();
            int leiherId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var stufe = new dboAusleihrechteStufe(session) { Name = "Schüler" };
                stufe.Save();
                new dboAusleihrechteStufe(session) { Name = "Lehrer" }.Save();
                var leiher = new dboLeiher(session) { Name = "Becker", Vorname = "B", AusleihrechteStufe = stufe };
                leiher.Save();
                leiherId = leiher.ID;
                // Logged in as "system" so the editor grants the rights it checks.
                Manager.CurrentUser = new UserCache(session.FindObject<dboUser>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name = 'system'")));
            }
            SecurityRightsManager.ChangedUser(Manager.CurrentUser);

            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var editor = new VeldaLin.Verwaltung.Leiher.frmEditLeiher(leiherId))
            {
                editor.Show();
                Application.DoEvents();
                var rechte = (Control)typeof(VeldaLin.Verwaltung.Leiher.frmEditLeiher).GetField("txtAusleihrechte", flags).GetValue(editor);
                Assert.Equal("Schüler", rechte.Text);
                // Clearing the field removes the borrower's level when saved.
                rechte.Text = "";
                Assert.True((bool)typeof(VeldaLin.Verwaltung.Leiher.frmEditLeiher).GetMethod("SaveData", flags).Invoke(editor, null));
                using (var session = new Session(XpoDefault.DataLayer))
                    Assert.Null(session.GetObjectByKey<dboLeiher>(leiherId).AusleihrechteStufe);

                // Another level's name typed in, then the field is left: that level is stored.
                rechte.Text = "Lehrer";
                // Calling OnLeave raises Leave, where the typed name is taken up before the save.
                typeof(Control).GetMethod("OnLeave", flags).Invoke(rechte, new object[] { EventArgs.Empty });
                Assert.True((bool)typeof(VeldaLin.Verwaltung.Leiher.frmEditLeiher).GetMethod("SaveData", flags).Invoke(editor, null));
                editor.Close();
            }

            // Logged out before the last check, in the reverse order of the login.
            SecurityRightsManager.ChangedUser(null);
            Manager.CurrentUser = null;
            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal("Lehrer", session.GetObjectByKey<dboLeiher>(leiherId).AusleihrechteStufe?.Name);
        }

        [Fact]
        public void AContributionBilledButNotPaidIsChargedOnceAndNotDueAgain()
        {
            NewDatabase();
            Manager.Settings.BeitragsModus = VeldaLin.Configuration.BeitragsModus.Jährlich;
            Manager.Settings.Beitrag = 12;
            int leiherId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new dboLeiher(session) { Name = "Schmidt", Vorname = "S" };
                leiher.Save();
                leiherId = leiher.ID;
            }
            // "Zahlungen abrechnen" twice in Beitragszahlungen, the contribution not ticked as paid;
            // the window's own session, which read the balance before, shows the new one.
            using (var session = new Session(XpoDefault.DataLayer))
            {
                Assert.Equal(0, session.GetObjectByKey<dboLeiher>(leiherId).Kontostand);
                // Billed twice; the second time BeitragFällig is false, so DoPayment is not called
                // again and the balance is -12, not -24.
                for (int i = 0; i < 2; i++)
                {
                    var beitrag = VeldaLin.BaseLib.Beiträge.BeitragBase.GetFactory(new XPCollection<dboLeiher>(session).Single());
                    if (beitrag.BeitragFällig) beitrag.DoPayment(false);
                }
                Assert.Equal(-12, new XPCollection<dboLeiher>(session).Single().Kontostand);
            }
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = session.GetObjectByKey<dboLeiher>(leiherId);
                // A new session finds the contribution no longer due, and the charge is still on
                // the balance.
                Assert.False(VeldaLin.BaseLib.Beiträge.BeitragBase.GetFactory(leiher).BeitragFällig);
                Assert.Equal(-12, leiher.Kontostand);
            }
        }

        [Fact]
        public void AReturnWithFeesFromTheBarcodeBarIsBookedAndItsFeePaid()
        {
            string file = NewDatabase();
            // The receipt reads the database of the saved settings.
            VeldaLin.Configuration.Configuration.AppDataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The saved connection points at the same file NewDatabase created.
            Manager.Settings = new VeldaLin.Configuration.Configuration { DatabaseProvider = "Provider.SQLite", UnencryptedConnectionString = "Data Source=" + file };
            Assert.True(Manager.Settings.Save());
            int bookId, historieId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                Manager.CurrentUser = new UserCache(session.FindObject<dboUser>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name = 'system'")));
                var leiher = new dboLeiher(session) { Name = "Anna", Vorname = "A" };
                // The book is marked as lent, so the scan is treated as a return.
                var book = new dboBook(session) { Titel = "Buch", Verliehen = true };
                var loan = new dboHistory(session) { Leiher = leiher, Medium = book, Ausleihgebühr = 1, AusleiheVon = DateTime.Today, AusleiheBis = DateTime.Today };
                foreach (var o in new PersistentBase[] { leiher, book, loan }) session.Save(o);
                bookId = book.ID;
                historieId = loan.ID;
            }
            SecurityRightsManager.ChangedUser(Manager.CurrentUser);

            // "Rückgabe + Gebühren", then OK in fee entry; any other box is closed.
            var answered = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            using (var main = new VeldaLin.Main.frmMain())
            {
                timer.Tick += (s, e) =>
                {
                    // Every visible form other than the main window is handled: the return notice
                    // gets OK, the fee entry has its OK handler called, and anything else is
                    // recorded and closed.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != main).ToList())
                    {
                        if (box is VeldaLin.Main.frmRückgabeHinweis) box.DialogResult = DialogResult.OK;
                        else if (box is frmKontobewegung) typeof(frmKontobewegung).GetMethod("cmdOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { null, EventArgs.Empty });
                        else { answered.Add(box.Text); box.Close(); }
                    }
                };
                timer.Start();
                using (var session = new Session(XpoDefault.DataLayer))
                    typeof(VeldaLin.Main.frmMain).GetMethod("BarcodeScannedMedia", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { session.GetObjectByKey<dboBook>(bookId) });
            }

            // No box other than the two expected ones appeared.
            Assert.Empty(answered);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var loan = session.GetObjectByKey<dboHistory>(historieId);
                // The loan is closed and its fee paid, and the book is no longer lent.
                Assert.True(loan.Abgeschlossen && loan.AusleihgebuehrBezahlt);
                Assert.False(loan.Medium.Verliehen);
            }
            SecurityRightsManager.ChangedUser(null);
            Manager.CurrentUser = null;
        }

        [Fact]
        public void TheMainWindowTakesInputAgainAfterTheBatchLendingIsSavedOnClosing()
        {
            NewDatabase();
            int leiherId, bookId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new dboLeiher(session) { Name = "Anna", Vorname = "A" };
                var book = new dboBook(session) { Titel = "Buch", Medientyp = DataLayer.SearchMedientypByName("Buch", session, true) };
                foreach (var o in new PersistentBase[] { leiher, book }) session.Save(o);
                leiherId = leiher.ID;
                bookId = book.ID;
            }

            // As for a borrower scanned in the main window, the batch lending is shown modal over
            // it; a medium is scanned, the window closed and "Vor dem Schließen speichern?"
            // answered with Yes.
            var closing = false;
            using (var timer = new Timer { Interval = 100 })
            using (var main = new Form())
            using (var batch = new VeldaLin.Verwaltung.Historie.Ausleihe.frmMehrfachleihe(leiherId))
            {
                // A plain form stands in as the owner of the modal batch window.
                main.Show();
                timer.Tick += (s, e) =>
                {
                    if (closing)
                        Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList().ForEach(box => box.DialogResult = DialogResult.Yes);
                    else if (batch.Visible)
                    {
                        closing = true;
                        // CheckBarcode takes the medium's own "B" barcode and returns true.
                        Assert.True((bool)batch.GetType().GetMethod("CheckBarcode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(batch, new object[] { "B" + bookId }));
                        // BeginInvoke runs Close after the tick handler returns, from the batch
                        // window's modal loop; the question asked while closing is answered on a
                        // later tick.
                        batch.BeginInvoke(new MethodInvoker(batch.Close));
                    }
                };
                timer.Start();
                batch.ShowDialog(main);
                timer.Stop();
                Assert.True(closing);
                // The owner must be enabled again once ShowDialog has returned.
                Assert.True(main.Enabled);
            }

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal(leiherId, Assert.Single(new XPCollection<dboHistory>(session)).Leiher.ID);
        }

        [Fact]
        public void OverdueLoansAreRemindedOrDunnedByLevel()
        {
            NewDatabase();
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var leiher = new dboLeiher(session) { Name = "Ben", Vorname = "B" };
                session.Save(leiher);
                // Two loans overdue in the same way, one at level 0 and one at level 1.
                foreach (var stufe in new[] { 0, 1 })
                {
                    var book = new dboBook(session) { Titel = "Stufe " + stufe };
                    session.Save(book);
                    session.Save(new dboHistory(session) { Leiher = leiher, Medium = book, AusleiheVon = DateTime.Today.AddDays(-30), AusleiheBis = DateTime.Today.AddDays(-5), Ueberfaelligkeit = 5, Mahnstufe = stufe });
                }

                var mahnungen = DataStoreErinnerungen.GetMahnungen(session);
                var erinnerungen = DataStoreErinnerungen.GetErinnerungen(session);
                // Only the level-1 loan is listed as a dunning notice.
                Assert.Equal("Stufe 1", Assert.Single(mahnungen).Medium.Titel);
                Assert.True(mahnungen[0].Ausgabe);
                Assert.Equal("Mahnung", mahnungen[0].TypString);
                // The level-0 loan is listed as a reminder instead.
                Assert.Equal("Stufe 0", Assert.Single(erinnerungen).Medium.Titel);
            }
        }
    }
}
