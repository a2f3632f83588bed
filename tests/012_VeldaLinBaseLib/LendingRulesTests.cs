/*
 * Exercises the lending service Ausleihe against a new SQLite database: lending, reserving,
 * returning and renewing media, and the checks PruefeAusleihwunsch makes before a loan. Each test
 * creates its own database file through DatabaseConnector. It then works in a Session on
 * XpoDefault.DataLayer, which must still point at that file after the connector is disposed.
 * Manager.Settings is replaced in each test, and the first test turns on the setting under which a
 * reservation blocks other borrowers.
 */
using System;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.BaseLib
{
    public class LendingRulesTests
    {
        [Fact]
        public void MediumLentOrReservedToAnotherBorrowerIsRefusedAndAFreeOneAccepted()
        {
            // Sets TEMP only when it is missing, so code that reads it gets a directory.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // A unique file name for each run keeps tests from sharing a database.
            string file = Path.Combine(Path.GetTempPath(), "lending-rules-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            // With this flag a reservation refuses other borrowers, while the reserving borrower
            // may still lend the medium, as the checks below show.
            Manager.Settings = new VeldaLin.Configuration.Configuration { VormerkungBlockAusleiheAndereLeiher = true };

            using (var session = new Session(XpoDefault.DataLayer))
            using (var ausleihe = new Ausleihe(session))
            {
                var lent = new dboBook(session) { Titel = "Verliehen" };
                var reserved = new dboBook(session) { Titel = "Vorgemerkt" };
                var free = new dboBook(session) { Titel = "Frei" };
                var anna = new dboLeiher(session) { Name = "Anna", Vorname = "A" };
                var ben = new dboLeiher(session) { Name = "Ben", Vorname = "B" };
                foreach (var o in new PersistentBase[] { lent, reserved, free, anna, ben }) session.Save(o);

                // Lent to the first borrower for 14 days; the Success flag of the result reports
                // the outcome.
                Assert.True(ausleihe.BuchAusleihen(lent, anna, DateTime.Today, DateTime.Today.AddDays(14), false).Success);
                Assert.True(ausleihe.BuchVormerken(reserved, anna, DateTime.Today, DateTime.Today.AddDays(7)));

                // Each refusal has its own result code, so a lent medium and a reserved one are
                // told apart.
                Assert.Equal(AusleihHelperErrorResults.FehlerMediumBereitsVerliehen, ausleihe.PruefeAusleihwunsch(lent, ben));
                Assert.Equal(AusleihHelperErrorResults.FehlerMediumBereitsVorgemerkt, ausleihe.PruefeAusleihwunsch(reserved, ben));
                // The reserving borrower passes the check for their own reservation.
                Assert.Equal(AusleihHelperErrorResults.None, ausleihe.PruefeAusleihwunsch(reserved, anna));
                Assert.Equal(AusleihHelperErrorResults.None, ausleihe.PruefeAusleihwunsch(free, ben));
                // PruefeAusleihwunsch only reports the problem, while BuchAusleihen throws
                // AusleihException in the same case.
                Assert.Throws<AusleihException>(() => ausleihe.BuchAusleihen(lent, ben, DateTime.Today, DateTime.Today.AddDays(14), false));

                // A return closes the loan and frees the medium; returning it again is refused.
                Assert.True(ausleihe.BuchRueckgabe(lent).Success);
                // BuchAusgeliehen is static and reads the lending state from the medium alone.
                Assert.False(Ausleihe.BuchAusgeliehen(lent));
                // After the return, the other borrower may lend the medium.
                Assert.Equal(AusleihHelperErrorResults.None, ausleihe.PruefeAusleihwunsch(lent, ben));
                // A second return of the same medium throws.
                Assert.Throws<AusleihException>(() => ausleihe.BuchRueckgabe(lent));
            }
        }

        [Fact]
        public void ALoanRenewedAsPermanentLoanKeepsItsStartAndIsNoLongerDue()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "lending-rules-" + Guid.NewGuid().ToString("N") + ".veldalin");
            using (var connector = new DatabaseConnector("Provider.SQLite", new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            // Default settings, without the reservation flag of the first test.
            Manager.Settings = new VeldaLin.Configuration.Configuration();

            using (var session = new Session(XpoDefault.DataLayer))
            using (var ausleihe = new Ausleihe(session))
            {
                // The medium type is looked up by name within this session.
                var book = new dboBook(session) { Titel = "Dauerleihgabe", Medientyp = DataLayer.SearchMedientypByName("Buch", session, true) };
                var anna = new dboLeiher(session) { Name = "Anna", Vorname = "A" };
                foreach (var o in new PersistentBase[] { book, anna }) session.Save(o);
                // The loan started 20 days ago and was due 6 days ago, so it is overdue when
                // renewed.
                Assert.True(ausleihe.BuchAusleihen(book, anna, DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-6), false).Success);

                // Renews with the same start and a new end 8 days ahead; the last argument true
                // makes it a permanent loan, and Historie gives the loan record.
                var loan = ausleihe.BuchVerlaengern(book, DateTime.Today.AddDays(-20), DateTime.Today.AddDays(8), true).Historie;
                Assert.Equal(DateTime.Today.AddDays(-20), loan.AusleiheVon.Date);
                // The end date becomes AusleihHelper.DauerleihgabeDateTime instead of the
                // requested date 8 days ahead.
                Assert.Equal(AusleihHelper.DauerleihgabeDateTime, loan.AusleiheBis.Date);
            }
        }
    }
}
