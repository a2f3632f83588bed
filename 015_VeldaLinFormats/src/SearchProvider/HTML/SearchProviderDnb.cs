/*
 * Finds catalogue records by scraping the HTML result pages of a web catalogue and then
 * downloading the MARC21-XML record behind each hit. StartSearchProcess builds the first page
 * address with PrepareSearchQueryUri and hands it to RetrieveMarcXmlLinks. That method walks hit
 * by hit through the detail pages and collects one DnbResultLink per page. StartSearchProcess then
 * parses each linked record into TransferData in Mediendaten. ISBN, Titel, Autor, Verlag and
 * MaximumResults come from the base class and must be set before StartSearchProcess runs.
 * IsConnected and IsSearchFinished show the state of the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using HtmlAgilityPack;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Web;
using VeldaLin.Configuration;
using Singleton = VeldaLin.BaseLib.Singleton;
using VeldaLin.Formats.MarcXml;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Formats.SearchProvider;

namespace VeldaLin.Formats.SearchProvider.HTML
{
    public class SearchProviderDnb : SearchProviderBaseClass
    {
        public delegate void dResultsReceived(object sender);

        /// <summary>
        /// Query path appended to BaseURL for an ISBN search. The single {0} receives the
        /// URL-encoded ISBN, and all other index terms stay empty.
        /// </summary>
        private string QueryURLISBN = "/opac.htm?index=num&term={0}&operator=and&index=per&term=&operator=and&index=inh&term=&operator=and&index=sw&term=&operator=and&index=jhr&term=&index=wvn&wvnStart=&wvnEnd=&method=enhancedSearch";
        /// <summary>
        /// Keyword query path whose three placeholders take, in order, the encoded title, author
        /// and publisher.
        /// </summary>
        private string QueryUrlKeywords = "/opac.htm?index=tit&term={0}&operator=and&index=per&term={1}&operator=and&index=vlg&term={2}&operator=and&index=sw&term=&operator=and&index=jhr&term=&index=wvn&wvnStart=&wvnEnd=&method=enhancedSearch";
        private string BaseURL = "https://portal.dnb.de";

        #region Instances
        WebDownloader downloader = new WebDownloader();

        /// <summary>
        /// Passed with every result-page request. Nothing in this class adds entries, so it stays
        /// empty.
        /// </summary>
        Dictionary<string, string> ParamHashTable = new Dictionary<string, string>();


        #endregion

        #region Properties
        public bool IsConnected { get; set; }
        public bool ConnectionError { get; set; }
        public bool IsSearchFinished { get; set; }
        public bool UseISSNSearch { get; set; }
        #endregion

        #region Methods

        #region Get Query Url
        /// <summary>
        /// Erstellt eine Query an Hand der Suche
        /// </summary>
        /// <returns></returns>
        public override string PrepareSearchQueryUri()
        {
            string url = "";
            // A present ISBN takes priority, and title, author and publisher are then ignored.
            // UrlEncode returns null for a null term, and String.Format writes null as empty, so a
            // missing keyword field gives an empty term instead of an error.
            if (!string.IsNullOrEmpty(ISBN))
                url = String.Format(BaseURL + QueryURLISBN, HttpUtility.UrlEncode(ISBN));
            else
            {
                url = String.Format(BaseURL + QueryUrlKeywords, HttpUtility.UrlEncode(Titel), HttpUtility.UrlEncode(Autor), HttpUtility.UrlEncode(Verlag));
            }

            return url;
        }

        #endregion

        #region Get MarcXmlLinks

        public override List<DnbResultLink> RetrieveMarcXmlLinks(string pageUrl)
        {
            List<DnbResultLink> results = new List<DnbResultLink>();

            // Requested on the same downloader before the result page. Its response is discarded,
            // and only the following page is parsed.
            downloader.WebClient.Get(BaseURL + "/opac.htm?method=checkCategory&categoryId=books");
            string response = downloader.WebClient.Get(pageUrl, ParamHashTable);

            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(response);



            // The element whose class contains 'amount' carries the hit counter. How many numbers
            // its text holds decides whether the page is treated as a single-hit detail page or as
            // a list of hits.
            HtmlNode pageAmountNode = doc.DocumentNode.SelectSingleNode("//*[contains(@class, 'amount')]");




            if (pageAmountNode != null)
            {

                MatchCollection regexParserMatches = Regex.Matches(pageAmountNode.InnerText, @"(\d+)");

                // Two numbers are read as a detail page for one hit: the first is that hit's
                // position and the second is the server's total.
                if (regexParserMatches != null && regexParserMatches.Count == 2)
                {
                    // Int32.Parse throws on a digit run too large for int. The exception leaves
                    // this method and, when called from StartSearchProcess, is caught and logged
                    // there.
                    int currentState = Int32.Parse(regexParserMatches[0].Value);
                    int maximumServerEntries = Int32.Parse(regexParserMatches[1].Value);

                    HtmlNode marcXmlLink = doc.DocumentNode.SelectSingleNode("//*[contains(@title, 'MARC21-XML-Repräsentation')]");
                    HtmlNode imageLink = doc.DocumentNode.SelectSingleNode("//*[contains(@title, 'Cover')]");
                    if (marcXmlLink != null)
                    {
                        if (marcXmlLink.Attributes["href"] != null)
                        {
                            // At most one link pair is added per page. A missing cover gives an
                            // empty ImageUri, not null.
                            results.Add(new DnbResultLink
                                            {
                                                MarcXmlUri = marcXmlLink.Attributes["href"].Value,
                                                ImageUri = imageLink != null && imageLink.Attributes["href"] != null ? imageLink.Attributes["href"].Value : ""
                                            });

                        }
                    }
                    else
                    {
                        Singleton.Manager.LogError("SearchProviderWebDnb", "StartSearchProcess", "marcXmlLink is null");
                    }

                    HtmlNode nextPageLink = doc.DocumentNode.SelectSingleNode("//*[contains(@title, 'zum nächsten Treffer blättern')]");

                    // Paging stops at the server's last hit or once the position reaches
                    // MaximumResults. Example: position 3, server total 12 and MaximumResults 5
                    // follow the next link and report TotalSteps 5. At position 5 the recursion
                    // ends. Each further hit adds one level of recursion.
                    if (nextPageLink != null && currentState < maximumServerEntries && currentState < MaximumResults)
                    {
                        ReportProgress(new ReportProgressArgs()
                        {
                            CurrentStep = currentState,
                            TotalSteps = maximumServerEntries < MaximumResults ? maximumServerEntries : MaximumResults
                        });
                        // The href of the next link is appended to BaseURL. The recursive call
                        // returns that page's link and all later ones, so hit order is kept.
                        results.AddRange(RetrieveMarcXmlLinks(BaseURL + nextPageLink.Attributes["href"].Value));
                    }

                }
                else if (regexParserMatches != null && regexParserMatches.Count == 3)
                {
                    HtmlNode recordLink = doc.DocumentNode.SelectSingleNode("//*[contains(@id, 'recordLink')]");
                    if (recordLink != null)
                    {
                        List<DnbResultLink> retrieveMarcXml = RetrieveMarcXmlLinks(BaseURL + recordLink.Attributes["href"].Value);
                        if (retrieveMarcXml != null)
                        {
                            results.AddRange(retrieveMarcXml);
                        }
                    }
                }
                else
                {
                    Singleton.Manager.LogError("SearchProviderWebDnb", "StartSearchProcess", "No regexParserMatches");
                }


            }
            else
            {
                Singleton.Manager.LogError("SearchProviderWebDnb", "StartSearchProcess", "No pageAmountNode");
            }

            return results;
        }




        #endregion



        /// <summary>
        /// Runs the whole search synchronously. It always ends with IsConnected false and
        /// IsSearchFinished true, whether it succeeded or failed.
        /// </summary>
        public override void StartSearchProcess()
        {
            IsConnected = true;
            // Mediendaten is replaced by a fresh list before anything is fetched. A failed run
            // therefore leaves it empty or partly filled, never null.
            Mediendaten = new List<TransferData>();
            try
            {
                List<DnbResultLink> marcXmlResultFiles = RetrieveMarcXmlLinks(PrepareSearchQueryUri());

                if (marcXmlResultFiles != null && marcXmlResultFiles.Any())
                {
                    int total = marcXmlResultFiles.Count;
                    int i = 0;
                    // Records are fetched one after another. An exception from any download or
                    // parse ends the loop, and the records already added stay in Mediendaten.
                    foreach (DnbResultLink marcXmlFile in marcXmlResultFiles)
                    {
                        // CurrentStep counts from zero, so with five links the last report is step
                        // 4 of 5.
                        ReportProgress(new ReportProgressArgs
                        {
                            CurrentStep = i,
                            TotalSteps = total < MaximumResults ? total : MaximumResults
                        });
                        // MarcXmlUri is used exactly as found in the page, without BaseURL. An
                        // empty response skips that link.
                        string response = WebDownloader.GetStringAsBrowser(marcXmlFile.MarcXmlUri);
                        if (!string.IsNullOrEmpty(response))
                        {
                            MarcXml.MarcXml result = MarcXml.MarcXml.LoadDocumentFromXml(response); ;
                            // One downloaded document can hold several records, and each one
                            // becomes its own TransferData.
                            Mediendaten.AddRange(result.RecordCollection.Select(t => t.ToTransferData()).ToArray());
                        }
                        i++;
                    }

                }
                else
                {
                    Singleton.Manager.LogError("SearchProviderWebDnb", "StartSearchProcess", "No marcXmlResultFiles");
                }
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogError("SearchProviderBuchDe", "StartSearchProcess", ex);
            }
            finally
            {
                IsConnected = false;
                IsSearchFinished = true;
            }
        }

        #endregion

    }



    /// <summary>
    /// One hit's links as read from a detail page: the MARC21-XML record and, when present, the
    /// cover.
    /// </summary>
    public class DnbResultLink
    {
        public string MarcXmlUri { get; set; }

        public string ImageUri { get; set; }
    }
}
