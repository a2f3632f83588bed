/*
 * Runs a bibliographic search against one or more catalogue providers and merges their records.
 * SearchForIsbn and SearchForTitleAuthor choose a provider list: either the chosen and fallback
 * providers, or a fixed set when the global QueryAllSuchanbieter setting is on. They call
 * RetrieveBaseBookData once per provider, in list order. RetrieveBaseBookData builds the provider
 * object for a factory type, fills in the search terms, runs it synchronously and keeps only
 * complete records. Progress from whichever provider is running is forwarded through the static
 * OnReportProgress event, which all callers in the process share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.BaseLib;
using System.Web;
using VeldaLin.Formats.MarcXml;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider.HTML;
using VeldaLin.Formats.SearchProvider.SRU;
using VeldaLin.Configuration;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Formats.SearchProvider
{
    public class LocalServerSearchService
    {
        public delegate void dReportProgress(object sender, ReportProgressArgs e);
        /// <summary>
        /// Static, so a handler attached here receives progress from every search in the process
        /// until it is removed.
        /// </summary>
        public static event dReportProgress OnReportProgress;

        public static void ReportProgress(object sender, ReportProgressArgs e)
        {
            OnReportProgress?.Invoke(sender, e);
        }

        #region Static

        /// <summary>
        /// Returns the concatenated, filtered results of all pooled providers. A provider that
        /// fails or finds nothing contributes nothing, and an exception escaping the query gives an
        /// empty list.
        /// </summary>
        public static List<TransferData> SearchForIsbn(SearchProviderFactoryType iFactoryType,
                                                            SearchProviderFactoryType iFallbackFactoryType,
                                                            SearchProviderMediaType iMediaType, string isbn, int maxSearchResults)
        {

            List<SearchProviderFactoryType> searchProviderPool = new List<SearchProviderFactoryType>();
            bool queryAllProviders = Singleton.Manager.Settings.QueryAllSuchanbieter;//Einstellung global nach allen providern suchen
            if (!queryAllProviders)
            {
                #region EinzelSearch
                //Einzelsuche nach dem Set Such-Provider.
                //zusätzlich wird der Fallback-Suchanbieter angehängt.

                searchProviderPool.Add(iFactoryType);
                // The fallback may equal the chosen provider. Then that provider is queried twice
                // and its records appear twice in the result.
                searchProviderPool.Add(iFallbackFactoryType);
                #endregion
            }
            else
            {
                #region QueryALL Search
                //Alle vorhandenen Anbieter sammeln
                searchProviderPool.Add(SearchProviderFactoryType.Lcdb);
                searchProviderPool.Add(SearchProviderFactoryType.Zdb);
                searchProviderPool.Add(SearchProviderFactoryType.Gvk);
                // Dnb has no branch of its own in RetrieveBaseBookData. It reaches the final
                // branches there, which pick the HTML or the SRU provider depending on whether an
                // access token is configured.
                searchProviderPool.Add(SearchProviderFactoryType.Dnb);
                searchProviderPool.Add(SearchProviderFactoryType.Swissbib);

                #endregion

            }


            try
            {
                // The query is lazy, so providers are only called when ToList runs inside this
                // try, one after another. Without the Z3950 filter, a Z3950 entry would fall
                // through to the Dnb branches of RetrieveBaseBookData.
                return searchProviderPool.Where(searchProvider => searchProvider != SearchProviderFactoryType.Z3950).Select(searchProvider =>
                       RetrieveBaseBookData(isbn, String.Empty, string.Empty, string.Empty, maxSearchResults, searchProvider,
                                   iMediaType, SearchProviderSearchOperation.EAN, false)).Where(firstResults => firstResults != null && firstResults.Count > 0).SelectMany(t=>t)
                                   .ToList();
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogError("LocalServerSearchService", "SearchForIsbn", ex);
                return new List<TransferData>();
            }
        }

        /// <summary>
        /// Same pooling as SearchForIsbn, but with an empty ISBN, so providers build a keyword
        /// query from title, author and publisher. The all-providers list adds Bvb and takes DnbWeb
        /// for Dnb.
        /// </summary>
        public static List<TransferData> SearchForTitleAuthor(SearchProviderFactoryType iFactoryType,
                                                            SearchProviderFactoryType iFallbackFactoryType,
                                                            SearchProviderMediaType iMediaType, string autor, string verlag, string titel, int maxResults)
        {

            List<SearchProviderFactoryType> searchProviderPool = new List<SearchProviderFactoryType>();
            bool queryAllProviders = Singleton.Manager.Settings.QueryAllSuchanbieter;//Einstellung global nach allen providern suchen
            if (!queryAllProviders)
            {
                #region EinzelSearch
                //Einzelsuche nach dem Set Such-Provider.
                //zusätzlich wird der Fallback-Suchanbieter angehängt.

                searchProviderPool.Add(iFactoryType);
                // As in SearchForIsbn, identical chosen and fallback providers are both queried
                // and their results duplicated.
                searchProviderPool.Add(iFallbackFactoryType);
                #endregion
            }
            else
            {
                #region QueryALL Search
                //Alle vorhandenen Anbieter sammeln
                searchProviderPool.Add(SearchProviderFactoryType.Bvb);
                // DnbWeb also lands in the final branches of RetrieveBaseBookData, so a configured
                // access token switches it to SearchProviderSruDnb as well.
                searchProviderPool.Add(SearchProviderFactoryType.DnbWeb);
                searchProviderPool.Add(SearchProviderFactoryType.Lcdb);
                searchProviderPool.Add(SearchProviderFactoryType.Zdb);
                searchProviderPool.Add(SearchProviderFactoryType.Gvk);
                searchProviderPool.Add(SearchProviderFactoryType.Swissbib);

                #endregion

            }


            try
            {
                // The empty ISBN makes each provider use its keyword query.
                // SearchProviderSearchOperation.EAN is passed here too.
                return searchProviderPool.Where(searchProvider => searchProvider != SearchProviderFactoryType.Z3950).Select(searchProvider =>
                       RetrieveBaseBookData(String.Empty, titel, autor, verlag, maxResults, searchProvider,
                                   iMediaType, SearchProviderSearchOperation.EAN, false)).Where(firstResults => firstResults != null && firstResults.Count > 0).SelectMany(t=>t)
                                   .ToList();
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogError("LocalServerSearchService", "SearchForTitleAuthor", ex);
                return new List<TransferData>();
            }
        }


        /// <summary>
        /// Erste Suche nach generischen Daten
        /// </summary>
        /// <param name="iISBN">ISBN</param>
        /// <param name="iTitle">Titel</param>
        /// <param name="iMaxNumberOfResults">Maximale Anzahl!</param>
        /// <param name="iFactoryType">Welcher Such-Provider (DNB, GVK, LCDB, ZDB, Swissbib, BVB)</param>
        /// <param name="iMediaType">Der MedienTyp</param>
        /// <param name="iSearchOperation">Die Suchoperation</param>
        /// <returns>null ... keine Mediendaten geliefert. Leere Liste ... keine Suchbegriffe oder Fehler</returns>

        public static List<TransferData> RetrieveBaseBookData(string iISBN, string iTitle, string iAuthor, string iPublisher, int iMaxNumberOfResults,
                                                                    SearchProviderFactoryType iFactoryType,
                                                                    SearchProviderMediaType iMediaType, SearchProviderSearchOperation iSearchOperation, bool searchIssn)
        {

            // With no term at all, it returns an empty list without creating a provider. This
            // differs from the null returned when a provider leaves Mediendaten unset.
            if (string.IsNullOrEmpty(iISBN) && string.IsNullOrEmpty(iTitle) && string.IsNullOrEmpty(iAuthor) && string.IsNullOrEmpty(iPublisher)) return new List<TransferData>();

            try
            {

                SearchProviderBaseClass searchProviderBaseClass = null;

                // Zero is raised to one, so a provider asks for at least one record. Negative
                // values pass through unchanged.
                if (iMaxNumberOfResults == 0)
                {
                    iMaxNumberOfResults = 1;
                }

                // Each factory type is mapped to a provider class. Every type not matched by the
                // first five branches, including Dnb and DnbWeb, reaches the token check.
                if (iFactoryType == SearchProviderFactoryType.Gvk)
                {
                    searchProviderBaseClass = new SearchProviderSruGbv
                    {
                        ISBN = iISBN,
                        SearchMediaType = iMediaType,
                        SearchOperation = iSearchOperation,
                        SearchFactoryType = iFactoryType,
                        Autor = iAuthor,
                        Verlag = iPublisher,
                        Titel = iTitle,
                        MaximumResults = iMaxNumberOfResults
                    };
                }
                else if (iFactoryType == SearchProviderFactoryType.Lcdb)
                {
                    searchProviderBaseClass = new SearchProviderSruLcdb
                    {
                        ISBN = iISBN,
                        SearchMediaType = iMediaType,
                        SearchOperation = iSearchOperation,
                        SearchFactoryType = iFactoryType,
                        Autor = iAuthor,
                        Verlag = iPublisher,
                        Titel = iTitle,
                        MaximumResults = iMaxNumberOfResults
                    };
                }
                else if (iFactoryType == SearchProviderFactoryType.Zdb)
                {
                    searchProviderBaseClass = new SearchProviderSruZdb
                    {
                        ISBN = iISBN,
                        SearchMediaType = iMediaType,
                        SearchOperation = iSearchOperation,
                        SearchFactoryType = iFactoryType,
                        Autor = iAuthor,
                        Verlag = iPublisher,
                        Titel = iTitle,
                        MaximumResults = iMaxNumberOfResults
                    };
                }
                else if (iFactoryType == SearchProviderFactoryType.Swissbib)
                {
                    searchProviderBaseClass = new SearchProviderSwissBib
                    {
                        ISBN = iISBN,
                        SearchMediaType = iMediaType,
                        SearchOperation = iSearchOperation,
                        SearchFactoryType = iFactoryType,
                        Autor = iAuthor,
                        Verlag = iPublisher,
                        Titel = iTitle,
                        MaximumResults = iMaxNumberOfResults
                    };
                }
                else if (iFactoryType == SearchProviderFactoryType.Bvb)
                {
                    searchProviderBaseClass = new SearchProviderSruBvb
                    {
                        ISBN = iISBN,
                        SearchMediaType = iMediaType,
                        SearchOperation = iSearchOperation,
                        SearchFactoryType = iFactoryType,
                        Autor = iAuthor,
                        Verlag = iPublisher,
                        Titel = iTitle,
                        MaximumResults = iMaxNumberOfResults
                    };
                }
                else if (String.IsNullOrEmpty(Singleton.Manager.Settings.DnbAccessToken))
                {
                    // Without a configured access token the HTML-scraping SearchProviderDnb is
                    // used. With one, SearchProviderSruDnb is used, and its own static Token can
                    // still override the setting.
                    searchProviderBaseClass = new SearchProviderDnb
                    {
                        ISBN = iISBN,
                        SearchMediaType = iMediaType,
                        SearchOperation = iSearchOperation,
                        SearchFactoryType = iFactoryType,
                        Autor = iAuthor,
                        Verlag = iPublisher,
                        Titel = iTitle,
                        MaximumResults = iMaxNumberOfResults
                    };
                }
                else
                {
                    searchProviderBaseClass = new SearchProviderSruDnb
                    {
                        ISBN = iISBN,
                        SearchMediaType = iMediaType,
                        SearchOperation = iSearchOperation,
                        SearchFactoryType = iFactoryType,
                        Autor = iAuthor,
                        Verlag = iPublisher,
                        Titel = iTitle,
                        MaximumResults = iMaxNumberOfResults
                    };
                }

                if (searchProviderBaseClass != null)
                {
                    try
                    {
                        // The handler is attached only while this one search runs and is removed
                        // in finally. Removing it with a new delegate instance works because
                        // delegates compare equal by target and method.
                        searchProviderBaseClass.OnReportProgress += new SearchProviderBaseClass.dReportProgress(providerBuchDe_OnReportProgress);

                        searchProviderBaseClass.StartSearchProcess();
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the provider are written to the console, not logged.
                        // Processing then continues with whatever Mediendaten holds.
                        Console.WriteLine(ex.ToString());
                    }
                    finally
                    {
                        searchProviderBaseClass.OnReportProgress -= new SearchProviderBaseClass.dReportProgress(providerBuchDe_OnReportProgress);
                    }
                    if (searchProviderBaseClass.Mediendaten != null)
                    {
                        // Only records with non-empty Titel, Autor, Standort, Bereich and
                        // Medientyp are returned. For example, a record without Standort is
                        // dropped even if every other field is filled.
                        return searchProviderBaseClass.Mediendaten.Where(result => !string.IsNullOrEmpty(result.Titel) && !string.IsNullOrEmpty(result.Autor) && !string.IsNullOrEmpty(result.Standort) && !string.IsNullOrEmpty(result.Bereich) && !string.IsNullOrEmpty(result.Medientyp)).ToList();
                    }
                    else
                    { 
                        // Null means the provider never set Mediendaten, as when an SRU request
                        // does not succeed. Both search methods filter null out like an empty
                        // list.
                        return null;
                    }
                }
                return null;

            }
            catch (Exception ex)
            {
                // Failures outside the provider run are logged here and give an empty list.
                Singleton.Manager.LogError("LocalServerSearchService", "RetrieveBaseBookData", ex);
                return new List<TransferData>();
            }

        }

        /// <summary>
        /// Relays each provider report unchanged to the static event, with the provider object as
        /// sender.
        /// </summary>
        private static void providerBuchDe_OnReportProgress(object sender, ReportProgressArgs args)
        {
            ReportProgress(sender, args);
        }



        #endregion

    }

}
