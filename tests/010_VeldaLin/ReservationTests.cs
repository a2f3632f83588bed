/*
 * These tests drive frmStapelReservierung, each on its own SQLite file made by NewDatabase, which
 * also replaces Manager.Settings with a default Configuration. Records are saved first, and then
 * private members of the form are invoked by reflection with scanned barcodes of the form B plus
 * the medium ID. Results are read back in a new session, or checked on the form's focus and on the
 * filtered borrower list.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Editors;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Historie.Ausleihe;
using Xunit;

namespace VeldaLin.Tests.Main
{
    public class ReservationTests
    {
        private static void NewDatabase()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "reservations-" + Guid.NewGuid().ToString("N") + ".veldalin");
            // SQLiteConnectionStringBuilder builds the connection string from the GUID-named file,
            // so no earlier test's data is seen.
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            // Default settings replace whatever an earlier test left in the shared Manager.
            Manager.Settings = new VeldaLin.Configuration.Configuration();
        }

        [Fact]
        public void ScannedMediumIsReservedForTheChosenBorrowerOnSaving()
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

            using (var form = new frmStapelReservierung())
            {
                // A borrower is chosen before scanning, which is the case where CheckBarcode must
                // return true.
                form.leiherId = leiherId;
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // The barcode is not padded here; ID 1, for example, is scanned as "B1".
                Assert.True((bool)typeof(frmStapelReservierung).GetMethod("CheckBarcode", flags).Invoke(form, new object[] { "B" + bookId }));
                typeof(frmStapelReservierung).GetMethod("Save", flags).Invoke(form, new object[] { true });
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Exactly one reservation must exist, tying this borrower to this medium and
                // starting today.
                var vormerkung = Assert.Single(new XPCollection<dboVormerkung>(session));
                Assert.Equal(leiherId, vormerkung.Leiher.ID);
                Assert.Equal(bookId, vormerkung.Medium.ID);
                Assert.Equal(DateTime.Today, vormerkung.VormerkungVon.Date);
            }
        }

        [Fact]
        public void WindowKeepsTheKeysForTheNextScanAfterTheNoBorrowerHint()
        {
            NewDatabase();
            int bookId;
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = new dboBook(session) { Titel = "Buch", Medientyp = DataLayer.SearchMedientypByName("Buch", session, true) };
                session.Save(book);
                bookId = book.ID;
            }

            using (var form = new frmStapelReservierung())
            using (var timer = new Timer { Interval = 200 })
            {
                // The form is shown and messages are pumped so it has the focus before the scan.
                form.Show();
                Application.DoEvents();
                Assert.True(form.ContainsFocus);
                // The hint on a medium scanned with no borrower chosen is confirmed with OK.
                timer.Tick += (s, e) => { foreach (var hint in Application.OpenForms.OfType<AusleihInformationDialog>().ToList()) hint.DialogResult = DialogResult.OK; };
                timer.Start();
                // With no borrower chosen, CheckBarcode returns false once the hint is confirmed
                // by the timer.
                Assert.False((bool)typeof(frmStapelReservierung).GetMethod("CheckBarcode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { "B" + bookId }));
                // Stopped before the focus check, so the timer no longer acts on the open forms.
                timer.Stop();
                // The barcode filter takes only keys typed in the window of its own form.
                Assert.True(form.ContainsFocus);
                form.Close();
            }
        }

        [Fact]
        public void ANameTypedIntoTheBorrowerListsFindBoxKeepsTheBorrowersWithIt()
        {
            NewDatabase();
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var name in new[] { "Meier", "Schmidt", "Schneider" })
                    session.Save(new dboLeiher(session) { Name = name, Vorname = "A" });

            using (var form = new frmStapelReservierung())
            {
                form.Show();
                // The borrower picker is private. Its popup search control is reached below as the
                // control hosted in the first item of its drop-down.
                var edit = (SearchLookUpEdit)typeof(frmStapelReservierung).GetField("lookUpEditLeiherName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                edit.ShowPopup();
                var popup = (SearchEditLookUpPopup)((ToolStripControlHost)((ToolStripDropDown)edit.PopupWindow).Items[0]).Control;
                // Of the three names, Schmidt shares "Sch" but not "Schn", so only Schneider may
                // remain.
                popup.FindTextBox.Text = "Schn";
                Application.DoEvents();
                var view = edit.Properties.View;
                // The view's rows are read after DoEvents, once the find text has been applied.
                Assert.Equal(new[] { "Schneider" }, Enumerable.Range(0, view.RowCount).Select(i => ((dboLeiher)view.GetRow(i)).Name));
                edit.ClosePopup();
                popup.Dispose();
            }
        }
    }
}
