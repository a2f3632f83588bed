/*
 * Runs the online search providers against a local catalogue server. It covers SRU, portal and
 * shop searches by ISBN, title, author and publisher, a background search object with a fallback,
 * searches across all catalogues, and the cover loader. CatalogueFixture starts the server once
 * for the class and points the program's proxy settings at it, so the providers' requests go
 * through it. Each test reads the results from the provider's Mediendaten after StartSearchProcess
 * returns.
 */
using System;
using System.Linq;
using System.Net;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Formats.SearchProvider.HTML;
using VeldaLin.Formats.SearchProvider.SRU;
using Xunit;

namespace VeldaLin.Tests.Formats
{
    /// <summary>
    /// Starts the local catalogue server (stubs/CatalogueServer) and points the program's proxy
    /// setting at it, so the providers' own addresses reach it.
    /// </summary>
    public class CatalogueFixture : IDisposable
    {
        /// <summary>
        /// One server serves the whole class, and its Port goes into the proxy settings.
        /// </summary>
        public readonly CatalogueServer.CatalogueServer Server = new CatalogueServer.CatalogueServer();

        public CatalogueFixture()
        {
            Server.Start();
            // Together, the three settings send the program's requests through the server.
            Manager.Settings.ProxyMode = eProxyMode.UserProxy;
            Manager.Settings.ProxyServer = "127.0.0.1";
            Manager.Settings.ProxyPort = Server.Port;
            // The https catalogues answer through the server's tunnel with its own certificate,
            // which this machine trusts as a CA (.ci/servers).
        }

        public void Dispose()
        {
            // Sets NoProxy rather than restoring an earlier mode, then stops the server.
            Manager.Settings.ProxyMode = eProxyMode.NoProxy;
            Server.Dispose();
        }
    }

    /// <summary>
    /// xUnit creates CatalogueFixture once for this class, hands it to each test instance and
    /// disposes it after the last test.
    /// </summary>
    public class OnlineSearchTests : IClassFixture<CatalogueFixture>
    {
        public OnlineSearchTests(CatalogueFixture fixture)
        {
        }

        [Fact]
        public void SruDnbIsbnSearchReturnsTheBook()
        {
            // Hyphens in the ISBN are accepted.
            var provider = new SearchProviderSruDnb { ISBN = "978-3-16-148410-0", MaximumResults = 5 };
            provider.StartSearchProcess();

            // Assert.Single returns the one hit for the field checks below.
            var book = Assert.Single(provider.Mediendaten);
            Assert.Equal("Der kleine Leuchtturm", book.Titel);
            Assert.Equal("eine Geschichte vom Meer", book.Untertitel);
            Assert.Equal("Berger, Anna", book.Autor);
            Assert.Equal("Lindenhof Verlag", book.Verlag);
            Assert.Equal("Hamburg", book.Publikationsort);
            Assert.Equal("Belletristik", book.Bereich);
        }

        [Fact]
        public void SearchObjectAsksProviderAndFallbackInTheBackground()
        {
            // Gvk is asked for a book, with Lcdb as the fallback; Tag comes back unchanged in the
            // finished event.
            var search = new MediaDataSearchObject(SearchProviderFactoryType.Gvk, SearchProviderMediaType.Book, SearchProviderFactoryType.Lcdb)
            {
                ISBN = "9783401100425", Tag = "mine"
            };
            ProviderFinishedEventArgs result = null;
            // Turned off for this test and set back to true in finally, the value the other tests
            // expect.
            Manager.Settings.QueryAllSuchanbieter = false;
            try
            {
                using (var finished = new System.Threading.ManualResetEventSlim())
                {
                    // The handler runs when the background search finishes, and the event lets the
                    // test thread wait for it.
                    search.OnProviderFinished += (sender, e) => { result = e; finished.Set(); };
                    search.StartSearchAsync();
                    // Fails after 30 seconds instead of waiting forever.
                    Assert.True(finished.Wait(30000));
                }
            }
            finally
            {
                Manager.Settings.QueryAllSuchanbieter = true;
            }

            Assert.True(result.Success);
            Assert.Equal("mine", result.Tag);
            // Two hits with the same title come back.
            Assert.Equal(new[] { "Das Geheimnis der Möwe", "Das Geheimnis der Möwe" }, result.Mediendaten.Select(m => m.Titel));
            // IsFinished is true once the finished event has been raised.
            Assert.True(search.IsFinished);
        }

        [Fact]
        public void IsbnSearchInAllCataloguesAsksEachCatalogueOnce()
        {
            // By default all catalogues are asked: Lcdb, Zdb, Gvk, Dnb and Swissbib each hold the
            // book once, and the DNB, reached under three names, counts once.
            var found = LocalServerSearchService.SearchForIsbn(SearchProviderFactoryType.Gvk, SearchProviderFactoryType.Lcdb,
                SearchProviderMediaType.Book, "9783161484100", 5);

            // Five hits, one for each catalogue, all of the same book.
            Assert.Equal(5, found.Count);
            Assert.All(found, m => Assert.Equal("Der kleine Leuchtturm", m.Titel));
        }

        [Theory]
        [InlineData("9783446000018", ImageLoaderFinishState.CoverFound, 120)]
        [InlineData("9783423700153", ImageLoaderFinishState.NoImageFound, 200)]
        public void ImageLoaderStoresTheShopsCoverOrADummy(string isbn, ImageLoaderFinishState state, int width)
        {
            // A new folder for each run, so a file left by an earlier run can't pass the check
            // below.
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "online-search-" + Guid.NewGuid().ToString("N"));
            var book = new VeldaLin.Data.XPO.dboBook(new DevExpress.Xpo.Session()) { Titel = "Rechnen mit Brüchen", ISBN13 = isbn, GUID = "b1" };
            using (var loader = new ImageLoader(book, 90, true, folder))
            {
                loader.LoadImage();

                Assert.Equal(state, loader.FinishState);
                // The cover is 120 pixels wide and the dummy 200, so the width tells which image
                // was loaded.
                Assert.Equal(width, loader.ResultImage.Width);
            }
            // Either way the image is saved under Medien, named after the book's GUID.
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(folder, "Medien", "b1.jpg")));
        }

        [Fact]
        public void SruDnbUnknownIsbnReturnsNothing()
        {
            var provider = new SearchProviderSruDnb { ISBN = "9783423700153", MaximumResults = 5 };
            provider.StartSearchProcess();

            // An unknown ISBN leaves Mediendaten null rather than empty.
            Assert.Null(provider.Mediendaten);
        }

        [Fact]
        public void SruDnbKeywordSearchAsksForBooksOnly()
        {
            // The comma of the author is sent as a space; the film of the same title is no book.
            var provider = new SearchProviderSruDnb { Titel = "Leuchtturm", Autor = "Berger, Anna", MaximumResults = 5 };
            provider.StartSearchProcess();

            // Single shows that only the book comes back, not the film.
            Assert.Equal("Der kleine Leuchtturm", Assert.Single(provider.Mediendaten).Titel);
        }

        [Fact]
        public void InventoryWizardCatalogueFindsTheIsbnOverHttps()
        {
            // Each of the wizard's catalogues falls through to the DNB portal, over https.
            var found = LocalServerSearchService.RetrieveBaseBookData(iISBN: "9783446000018", iTitle: "", iAuthor: "", iPublisher: "",
                iMaxNumberOfResults: 10, iFactoryType: SearchProviderFactoryType.StaBiBa, iMediaType: SearchProviderMediaType.Buch,
                iSearchOperation: SearchProviderSearchOperation.BarcodeSuche, searchIssn: false);

            // The ISBN search through StaBiBa with the barcode operation gives a single hit.
            Assert.Equal("Rechnen mit Brüchen", Assert.Single(found).Titel);
        }

        [Fact]
        public void DnbPortalPagesThroughAllHitsOfAPublisher()
        {
            // The publisher's hits are collected from all result pages, and the titles are sorted
            // before comparing.
            var provider = new SearchProviderDnb { Verlag = "Lindenhof", MaximumResults = 10 };
            provider.StartSearchProcess();

            Assert.Equal(new[] { "Das Geheimnis der Möwe", "Der kleine Leuchtturm" },
                provider.Mediendaten.Select(m => m.Titel).OrderBy(t => t).ToArray());
        }

        [Fact]
        public void DnbPortalStopsAtMaximumResults()
        {
            var provider = new SearchProviderDnb { Autor = "Berger", MaximumResults = 2 };
            provider.StartSearchProcess();

            // MaximumResults of 2 stops the search at two hits.
            Assert.Equal(2, provider.Mediendaten.Count);
        }

        [Fact]
        public void BuchDeReadsTheProductPage()
        {
            // A search by ISBN reads the product page directly.
            var provider = new SearchProviderBuchDe { ISBN = "9783446000018", MaximumResults = 5 };
            provider.StartSearchProcess();

            var book = Assert.Single(provider.Mediendaten);
            Assert.Equal("Rechnen mit Brüchen", book.Titel);
            Assert.Equal("Krause, Jonas", book.Autor);
            Assert.Equal("Schulbuchverlag Isar", book.Verlag);
            Assert.Equal("9783446000018", book.ISBN);
            // The price stays a text with its currency, not a number.
            Assert.Equal("EUR 22.00", book.Preis);
            // Sprache is a list that holds one language.
            Assert.Equal("Deutsch", book.Sprache.Single());
        }

        [Fact]
        public void BuchDeFollowsTheLinksOfAHitList()
        {
            var provider = new SearchProviderBuchDe { Titel = "Leuchtturm", MaximumResults = 5 };
            provider.StartSearchProcess();

            // The hit list for the title yields a book and a DVD; unlike the SRU keyword search,
            // this search doesn't filter out other media types.
            Assert.Equal(new[] { "Buch", "DVD" }, provider.Mediendaten.Select(m => m.Medientyp).OrderBy(t => t).ToArray());
        }
    }
}
