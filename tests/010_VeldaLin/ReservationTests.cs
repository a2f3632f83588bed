using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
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
    }
}
