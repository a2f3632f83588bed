/*
 * Checks the XPO data layer against new databases. It covers creating a SQLite or MariaDB database
 * with its schema, and storing and finding media, borrowers and locations. It also covers
 * reporting a missing SQLite file, ISBN search and conversion, keyword assignment, and storing
 * several new publishers in one unit of work. DatabaseConnector sets up the connection, and the
 * code after it uses XpoDefault.DataLayer and XpoDefault.Session, so each test opens its own
 * database first and then works on that shared global connection.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Data.XPO.ISBN;
using Xunit;

namespace VeldaLin.Tests.DataXpo
{
    public class DataXpoTests
    {
        public DataXpoTests()
        {
            // The default logger of 014 writes into %TEMP%.
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
        }

        /// <summary>
        /// Each call builds a new random file name, so no two tests share a database; the file
        /// itself is not created here.
        /// </summary>
        static string NewSqliteConnectionString()
        {
            string file = Path.Combine(Path.GetTempPath(), "hxpo-" + Guid.NewGuid().ToString("N") + ".veldalin");
            return new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString();
        }

        /// <summary>
        /// Connects with the given provider and stores a book with an author, a borrower and a
        /// location in one unit of work. It then reads them back in a new session and checks the
        /// quick search and the location lookup.
        /// </summary>
        static void RoundTrip(string provider, string connectionString)
        {
            using (var connector = new DatabaseConnector(provider, connectionString, AutoCreateOption.DatabaseAndSchema))
            {
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
                // IsConnected is static, so it reports the global connection, not this connector
                // alone.
                Assert.True(DatabaseConnector.IsConnected);
            }
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // No author of that name exists yet, and the later search by Autor.Name finds one,
                // so the true argument lets the lookup create it.
                new dboBook(uow) { Titel = "Der kleine Hobbit", Autor = DataLayer.SearchAutorByName("Tolkien", uow, true) };
                new dboLeiher(uow) { Name = "Muster", Vorname = "Erika" };
                // The result is discarded: the call only has to leave a location named Keller
                // behind for the lookup below.
                DataLayer.SearchStandortByName("Keller", uow, true);
                // Nothing reaches the database before CommitChanges, and the later session reads
                // only committed data.
                uow.CommitChanges();
            }
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // The criteria follows the Autor reference to its Name, and the parameters fill
                // the question marks in order.
                var book = session.FindObject<dboBook>(CriteriaOperator.Parse("Titel = ? And Autor.Name = ?", "Der kleine Hobbit", "Tolkien"));
                Assert.NotNull(book);
                // No publisher was set, yet the stored book has one named "keine Angabe".
                Assert.Equal("keine Angabe", book.Verlag.Name);
                var leiher = new XPCollection<dboLeiher>(session, CriteriaOperator.And(new BinaryOperator("Name", "Muster"), new BinaryOperator("Vorname", "Erika")));
                // Single also fails on duplicates, so the borrower was stored exactly once.
                Assert.Single(leiher);
                // The quick search writes Contains, which the SQLite provider of 014 turns into LIKE.
                var found = new XPCollection<dboBook>(session, DefaultFilters.FilterSchnellsucheMedien("kleine hob"));
                // "kleine hob" finds "Der kleine Hobbit": the lower-case "hob" matches "Hobbit",
                // so the search ignores case and matches parts of words.
                Assert.Equal(book.ID, found.Single().ID);
                // A location is found whatever its case, beside locations that have no short code.
                Assert.Equal("Keller", DataLayer.SearchStandortByName("keller", session, false)?.Name);
            }
        }

        [Fact]
        public void SqliteDatabaseIsCreatedAndKeepsMediaAndBorrowers()
        {
            string cs = NewSqliteConnectionString();
            RoundTrip("Provider.SQLite", cs);
            // One medium was stored, so GetMedienzahlForMru gives 1 for this connection string.
            Assert.Equal(1, DatabaseHelper.GetMedienzahlForMru("Provider.SQLite", cs));
            // RoundTrip adds no users, so the three users come with the newly created database.
            Assert.Equal(3, DataLayer.GetObjectCount<dboUser>(XpoDefault.Session));
        }
    
        [Fact]
        public void MissingSqliteFileIsReportedAndNotCreated()
        {
            string cs = NewSqliteConnectionString();
            // SchemaOnly does not create a missing database, so the fresh random file name gives
            // an invalid connection.
            using (var connector = new DatabaseConnector("Provider.SQLite", cs, AutoCreateOption.SchemaOnly))
            {
                Assert.False(connector.ValidDatabase);
                Assert.False(DatabaseConnector.IsConnected);
                Assert.Contains("konnte nicht gefunden werden", connector.ErrorMessage);
            }
            // The media count reports -99 for this database instead of throwing.
            Assert.Equal(-99, DatabaseHelper.GetMedienzahlForMru("Provider.SQLite", cs));
            // The file name is read back from the connection string, and neither call left a file
            // behind.
            Assert.False(File.Exists(new System.Data.SQLite.SQLiteConnectionStringBuilder(cs).DataSource));
        }

        [Fact]
        public void IsbnTenSearchFindsTheMediumStoredWithItsIsbnThirteen()
        {
            // Only ISBN-13 values are stored, while the search below passes an ISBN-10 with
            // hyphens.
            using (var connector = new DatabaseConnector("Provider.SQLite", NewSqliteConnectionString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                new dboBook(uow) { Titel = "Gefunden", ISBN13 = "9783161484100" };
                new dboBook(uow) { Titel = "Anderes", ISBN13 = "9783161484117" };
                uow.CommitChanges();
            }
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var found = new XPCollection<dboBook>(session, DefaultFilters.FilterSchnellsucheMedien("3-16-148410-X"));
                // The last test shows that 3-16-148410-X converts to 9783161484100, so only the
                // first book matches; the second differs in its last digits.
                Assert.Equal("Gefunden", found.Single().Titel);
            }
        }

        [Fact]
        public void EveryChildKeywordIsAssignedWhenTheFirstIsAlreadyLinked()
        {
            using (var connector = new DatabaseConnector("Provider.SQLite", NewSqliteConnectionString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            using (var session = new Session(XpoDefault.DataLayer))
            {
                // Finds or creates the parent keyword Musik, then two child keywords are created
                // under it.
                var musik = DataLayer.SearchStichwortByName("Musik", true, session);
                new dboStichwort(session) { Name = "Jazz", ParentKeyword = musik }.Save();
                new dboStichwort(session) { Name = "Klassik", ParentKeyword = musik }.Save();
                var book = new dboBook(session) { Titel = "Musiklexikon" };
                book.Save();
                // The book first gets only the child Jazz, so one child is already linked when the
                // parent is assigned.
                DataLayer.StichwortZuweisen(book, "Jazz", session);
                // Assigning the parent with the flags false and true returns true and adds the
                // parent and its remaining child.
                Assert.True(DataLayer.StichwortZuweisen(book, musik, session, false, true));
            }
            using (var session = new Session(XpoDefault.DataLayer))
            {
                var book = session.FindObject<dboBook>(new BinaryOperator("Titel", "Musiklexikon"));
                // The sorted names list each keyword once, so Jazz was not linked twice.
                Assert.Equal(new[] { "Jazz", "Klassik", "Musik" }, book.Stichworte.Select(s => s.Stichwort.Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void NewPublishersOfOneUnitOfWorkAreAllStored()
        {
            using (var connector = new DatabaseConnector("Provider.SQLite", NewSqliteConnectionString(), AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // Both publishers are new within the same unit of work, and after the commit each
                // must be found by name.
                new dboVerlag(uow) { Name = "Carlsen" };
                new dboVerlag(uow) { Name = "Ravensburger" };
                uow.CommitChanges();
            }
            using (var session = new Session(XpoDefault.DataLayer))
            {
                Assert.NotNull(DataLayer.SearchVerlagByName("Carlsen", session, false));
                Assert.NotNull(DataLayer.SearchVerlagByName("Ravensburger", session, false));
            }
        }

        [Fact]
        public void MariaDbDatabaseIsCreatedAndKeepsMediaAndBorrowers()
        {
            // .ci/servers starts MariaDB on this machine with the database veldalin_test.
            const string cs = "server=localhost;database=veldalin_test;uid=veldalin;pwd=veldalin";
            // This first connection names no database, because veldalin_test may not exist yet.
            using (var cn = new MySql.Data.MySqlClient.MySqlConnection("server=localhost;uid=veldalin;pwd=veldalin;SslMode=None"))
            {
                cn.Open();
                // Drops and recreates the database, so RoundTrip starts on an empty one in every
                // run.
                new MySql.Data.MySqlClient.MySqlCommand("DROP DATABASE IF EXISTS veldalin_test; CREATE DATABASE veldalin_test", cn).ExecuteNonQuery();
            }
            RoundTrip("Provider.MySQL", cs);
        }

        [Fact]
        public void IsbnTenAndThirteenAreCheckedAndConverted()
        {
            // The same number in both forms; hyphens are accepted.
            Assert.Equal(IsbnCodeType.ISBN10, ISBN.CheckISBNType("3-16-148410-X"));
            Assert.Equal(IsbnCodeType.ISBN13, ISBN.CheckISBNType("978-3-16-148410-0"));
            // IsbnWithoutMinus gives the digits without hyphens, and converting back gives the
            // ISBN-10 with its final X.
            Assert.Equal("9783161484100", ISBN10.IsbnToEan13("3-16-148410-X", IsbnFormatType.IsbnWithoutMinus));
            Assert.Equal("316148410X", ISBN13.Isbn13ToIsbn10("9783161484100", IsbnFormatType.IsbnWithoutMinus));
            // Same digits as the valid ISBN-10 above, but with the check character 1 instead of X,
            // so validation fails; the next line does the same for the ISBN-13 with 9 instead of
            // 0.
            Assert.False(ISBN.Validate("3-16-148410-1"));
            Assert.False(ISBN.Validate("978-3-16-148410-9"));
        }
    }
}
