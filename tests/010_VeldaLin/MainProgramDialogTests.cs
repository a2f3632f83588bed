using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Systematik;
using VeldaLin.Web.Antolin;
using Xunit;

namespace VeldaLin.Tests.MainProgram
{
    /// <summary>
    /// The main program's quick search, classification import, catalogue comparison and Antolin
    /// lookup, each on a new SQLite database.
    /// </summary>
    public class MainProgramDialogTests
    {
        public MainProgramDialogTests()
        {
            if (Environment.GetEnvironmentVariable("TEMP") == null) Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            string file = Path.Combine(Path.GetTempPath(), "main-dialogs-" + Guid.NewGuid().ToString("N") + ".veldalin");
            var cs = new System.Data.SQLite.SQLiteConnectionStringBuilder { DataSource = file }.ToString();
            using (var connector = new DatabaseConnector("Provider.SQLite", cs, AutoCreateOption.DatabaseAndSchema))
                Assert.True(connector.ValidDatabase, connector.ErrorMessage);
        }

        [Fact]
        public void QuickSearchFindsMediaByKeywordAndMediaType()
        {
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var jazz = new dboBook(uow) { Titel = "Jazz für Anfänger", Medientyp = DataLayer.SearchMedientypByName("CD", uow, true) };
                new dboBook(uow) { Titel = "Blues-Geschichte", Medientyp = DataLayer.SearchMedientypByName("Buch", uow, true) };
                uow.CommitChanges();
                DataLayer.StichwortZuweisen(jazz, "Jazz", uow);
                uow.CommitChanges();
            }

            CriteriaOperator query = null;
            using (var form = new frmSchnellsuche())
            {
                form.OnSearchInvoked += c => query = c;
                form.Show();
                Main.Mouse.Type(Field<DevExpress.XtraEditors.MemoEdit>(form, "txtSchlagwörter"), " Jazz \\ Klassik");
                Main.Mouse.Type(Field<DevExpress.XtraEditors.TextEdit>(form, "txtMedientyp"), "CD");
                Main.Mouse.Click(Field<DevExpress.XtraEditors.SimpleButton>(form, "cmdSearch"));
            }

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal(new[] { "Jazz für Anfänger" }, new XPCollection<dboBook>(session, query).Select(b => b.Titel));
        }

        [Fact]
        public void FilterDialogFindsTheAuthorTypedIntoItsFirstRow()
        {
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                new dboAutor(uow) { Name = "Berger, Anna" };
                new dboAutor(uow) { Name = "Krause, Jonas" };
                uow.CommitChanges();
            }

            CriteriaOperator query = null;
            using (var form = new frmFilter(typeof(dboAutor)))
            {
                form.onFilterChanged += e => query = e.CriteriaQuery;
                form.Show();
                // The first of the five rows searches the name.
                var row = form.Controls.OfType<System.Windows.Forms.Panel>().Single().Controls.Cast<System.Windows.Forms.Control>().OrderBy(c => c.Top).First();
                Main.Mouse.Type(Field<DevExpress.XtraEditors.TextEdit>(row, "textInput"), "Berger");
                Main.Mouse.Click(Field<DevExpress.XtraEditors.SimpleButton>(form, "cmdSearch"));
            }

            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal(new[] { "Berger, Anna" }, new XPCollection<dboAutor>(session, query).Select(a => a.Name));
        }

        [Fact]
        public void ClassificationImportKeepsOneAreaPerCodeAndNestsKeywords()
        {
            using (var asb = new AsbMittel())
                asb.ImportSystematik(true);
            int areas = DataLayer.GetObjectCount<dboBereich>(CriteriaOperator.Parse("Systematik <> ''"));
            using (var asb = new AsbMittel())
                asb.ImportSystematik(true);

            Assert.Equal(areas, DataLayer.GetObjectCount<dboBereich>(CriteriaOperator.Parse("Systematik <> ''")));
            using (var session = new Session(XpoDefault.DataLayer))
                Assert.Equal("A", session.FindObject<dboStichwort>(CriteriaOperator.Parse("Systematik = 'Ab'")).ParentKeyword.Systematik);
        }

        [Fact]
        public void CatalogueRecordShowsTheFieldsItWouldChange()
        {
            using (var catalogue = new VeldaLin.Tests.Formats.CatalogueFixture())
            {
                var provider = new VeldaLin.Formats.SearchProvider.SRU.SearchProviderSruDnb { ISBN = "978-3-16-148410-0", MaximumResults = 5 };
                provider.StartSearchProcess();
                var session = new Session(XpoDefault.DataLayer);
                var stored = new dboBook(session)
                {
                    Titel = "Der kleine Leuchtturm", Autor = DataLayer.SearchAutorByName("Berger, Anna", session, true),
                    Verlag = DataLayer.SearchVerlagByName("keine Angabe", session), Bereich = DataLayer.SearchBereichByName("keine Angabe", session),
                    Standort = DataLayer.SearchStandortByName("keine Angabe", session), Medientyp = DataLayer.SearchMedientypByName("Buch", session, true)
                };

                var diff = new VeldaLin.Web.Suche.DiffWorkerItem(stored, provider.Mediendaten.Single());

                Assert.Equal(new[] { "Untertitel", "Verlag", "Publikationsort" }, diff.Fields.Where(f => f.SaveChanges).Select(f => f.FieldName).Intersect(new[] { "Titel", "Untertitel", "Autor", "Verlag", "Publikationsort" }));
                Assert.False(diff.Fields.Single(f => f.FieldName == "Titel").FieldHasDifferences);
            }
        }

        [Fact]
        public void AntolinRecordIsFoundByEitherIsbnForm()
        {
            Assert.False(AntolinCache.DataFileAvailable);
            Directory.CreateDirectory(Path.GetDirectoryName(AntolinCache.AntolinDataFile));
            File.WriteAllText(AntolinCache.AntolinDataFile,
                "book_id;Titel;ISBN;ISBN13;ISBN-10;ISBN-13;Klasse\n" +
                "4711;Der kleine Leuchtturm;3161484100;9783161484100;3-16-148410-0;978-3-16-148410-0;2\n" +
                "4712;Ohne Klasse;3401100420;9783401100425;3-401-10042-0;978-3-401-10042-5\n");
            try
            {
                var cache = new AntolinCache();
                Assert.Equal("4711", cache.GetRecordForIsbn(null, "978-3-16-148410-0").BookId);
                Assert.Equal("4711", cache.GetRecordForIsbn("3161484100", null).BookId);
                // A row that lacks one of the named columns is left out.
                Assert.Null(cache.GetRecordForIsbn("9783401100425", null));
                Assert.Equal(1, cache.RecordCount);
            }
            finally
            {
                File.Delete(AntolinCache.AntolinDataFile);
            }
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
