using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Editors;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Historie.Ausleihe;
using Xunit;

namespace VeldaLin.Tests.Main
{
    public class ReservationTests
    {
        [Fact]
        public void ScannedMediumIsReservedForTheChosenBorrowerOnSaving()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "reservations-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Manager.Settings = new VeldaLin.Configuration.Configuration();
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
                form.leiherId = leiherId;
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                Assert.True((bool)typeof(frmStapelReservierung).GetMethod("CheckBarcode", flags).Invoke(form, new object[] { "B" + bookId }));
                typeof(frmStapelReservierung).GetMethod("Save", flags).Invoke(form, new object[] { true });
            }

            using (var session = new Session(XpoDefault.DataLayer))
            {
                var vormerkung = Assert.Single(new XPCollection<dboVormerkung>(session));
                Assert.Equal(leiherId, vormerkung.Leiher.ID);
                Assert.Equal(bookId, vormerkung.Medium.ID);
                Assert.Equal(DateTime.Today, vormerkung.VormerkungVon.Date);
            }
        }

        [Fact]
        public void ANameTypedIntoTheBorrowerListsFindBoxKeepsTheBorrowersWithIt()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "reservations-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            using (var session = new Session(XpoDefault.DataLayer))
                foreach (var name in new[] { "Meier", "Schmidt", "Schneider" })
                    session.Save(new dboLeiher(session) { Name = name, Vorname = "A" });

            using (var form = new frmStapelReservierung())
            {
                form.Show();
                var edit = (SearchLookUpEdit)typeof(frmStapelReservierung).GetField("lookUpEditLeiherName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                edit.ShowPopup();
                var popup = (SearchEditLookUpPopup)((ToolStripControlHost)((ToolStripDropDown)edit.PopupWindow).Items[0]).Control;
                popup.FindTextBox.Text = "Schn";
                Application.DoEvents();
                var view = edit.Properties.View;
                Assert.Equal(new[] { "Schneider" }, Enumerable.Range(0, view.RowCount).Select(i => ((dboLeiher)view.GetRow(i)).Name));
                edit.ClosePopup();
                popup.Dispose();
            }
        }
    }
}
