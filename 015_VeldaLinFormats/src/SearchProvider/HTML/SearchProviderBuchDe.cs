/*
 * Searches the buch.de web shop and turns its product pages into TransferData records.
 * StartSearchProcess builds a query URL from the ISBN, or else from title, author and publisher.
 * It passes the first result page to LoadResultLinks, which follows next-page links to gather
 * product links, or parses the page directly when it is already a product page. Each gathered link
 * is then downloaded and parsed by HandleResult, which reads fixed XPath nodes plus a key/value
 * detail table. Results collect in Mediendaten, and IsConnected and IsSearchFinished mark the
 * state of the run.
 */
using HtmlAgilityPack;

using System;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.BaseLib.Web;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Configuration;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Logging;
using System.Web;
using VeldaLin.Data.XPO.ISBN;

namespace VeldaLin.Formats.SearchProvider.HTML
{
    public class SearchProviderBuchDe : SearchProviderBaseClass
    {
        private string XPathTitle = "//h1[@class='ncTitle']";
        private string XPathAutor = "//a[@class='oAuthorLink']";
        /// <summary>
        /// Selects the rows of the product detail table. GetDetailInformationFromTable turns each
        /// row into one key/value pair.
        /// </summary>
        private string XPathDetailTags = "//div[@class='row columns moduleRow produktdetailszeile']/div[@class='row collapse']/div/table/tbody/tr";
        private string XPathUntertitel = "//span[@class='oSubTitle']";
        private string XPathNotiz = "//dd[@class='cTypeBeschreibung']";
        private string XPathImage = "//img[@id='elevateZoom']";
        /// <summary>
        /// The "next page" link on a result list. LoadResultLinks follows it while more links are
        /// wanted.
        /// </summary>
        private string XPathNextPage = "//a[@class='gl b9ButtonSprite pager_next']";
        private string XPathPreis = "//span[@class='oPrice']";
        private string XPathResultLink = "//div[@class='ncProductBox']/div/a";
        /// <summary>
        /// {0} takes the URL-encoded search text and is used for both ISBN and free-text queries.
        /// Each result page lists up to 50 products.
        /// </summary>
        private string QueryURLISBN = "/shop/home/suche/?sswg=ANY&sq={0}&pagesize=50&suchen=Daten+absenden";
        private string BaseURL = "https://www.buch.de";

        public bool IsConnected { get; set; }
        public bool ConnectionError { get; set; }
        public bool IsSearchFinished { get; set; }
        public bool UseISSNSearch { get; set; }

        private string PrepareUri()
        {
            var uri = "";
            // A non-empty ISBN takes priority, and the title, author and publisher are then
            // ignored.
            if (!string.IsNullOrEmpty(ISBN))
            {
                uri = string.Format(BaseURL + QueryURLISBN, HttpUtility.UrlEncode(ISBN));
            }
            else
            {
                var suchText = "";
                if (!string.IsNullOrEmpty(Titel) && Titel != "keine Angabe")
                    suchText += " " + Titel;
                if (!string.IsNullOrEmpty(Autor) && Autor != "keine Angabe")
                    if (string.IsNullOrEmpty(suchText))
                        suchText = Autor;
                    else
                        suchText = suchText + ", " + Autor;
                if (!string.IsNullOrEmpty(Verlag) && Verlag != "keine Angabe")
                    if (string.IsNullOrEmpty(suchText))
                        suchText = Verlag;
                    else
                        suchText = suchText + ", " + Verlag;
                // Example: Titel "Faust" and Autor "Goethe" give " Faust, Goethe", which is
                // trimmed to "Faust, Goethe" and then URL-encoded. If every field is empty or
                // "keine Angabe", the query text is empty.
                uri = string.Format(BaseURL + QueryURLISBN, HttpUtility.UrlEncode(suchText.Trim()));
            }
            return uri;
        }

        public override void StartSearchProcess()
        {
            // IsConnected is true only while this method runs. The finally block clears it and
            // sets IsSearchFinished, even after an exception.
            IsConnected = true;
            try
            {
                // PrepareUri is called twice: once to download the first page and once as the URL
                // passed with it. LoadResultLinks replaces Mediendaten, so it must run before the
                // detail pages below are added.
                List<string> lstLinks = LoadResultLinks(WebDownloader.GetStringAsBrowser(PrepareUri()), PrepareUri());
                if (lstLinks != null && lstLinks.Count > 0)
                {
                    int total = lstLinks.Count;
                    int counter = 0;
                    foreach (string link in lstLinks)
                    {
                        //Fortschritt melden
                        ReportProgress(new ReportProgressArgs()
                        {
                            CurrentStep = counter,
                            TotalSteps = MaximumResults > -1 && total > MaximumResults ? MaximumResults : total
                        });

                        counter++;
                        var tmpData = HandleResult(WebDownloader.GetStringAsBrowser(link), link);

                        if (tmpData != null)
                        {
                            Mediendaten.Add(tmpData);
                        }

                        // MaximumResults -1 means no limit. Otherwise the loop stops after that
                        // many pages have been downloaded, whether or not each page gave a result.
                        if (MaximumResults > -1 && counter >= MaximumResults) break;
                    }
                }
                else
                {
                    // An empty link list can still come with one record in Mediendaten, added by
                    // LoadResultLinks when the first page was itself a product page. That case is
                    // not logged.
                    if (Mediendaten.Count == 0)
                        Singleton.Manager.LogInfo("SearchProviderBuchDe", "StartSearchProcess", "Keine Detail-Links erhalten");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed download, ends the search. Records collected up
                // to that point stay in Mediendaten.
                Singleton.Manager.LogError("SearchProviderBuchDe", "StartSearchProcess", ex);
            }
            finally
            {
                IsConnected = false;
                IsSearchFinished = true;
            }
        }

        public delegate void dResultsReceived(object sender);

        public List<string> LoadResultLinks(string htmlResult, string URL)
        {
            List<string> lstLinks = new List<string>();
            // Each pass handles one result page and decides whether the next one should be loaded.
            bool load_more = false;
            //Es können mehrere Seiten bei der Suche herauskommen also Suche ob man die nächste Seite laden kann
            //Wenn man die nächste Seite laden kann dann nochmal das gleiche Vorgehen wie oben beschrieben
            do
            {
                load_more = false;
                HtmlDocument document = new HtmlDocument();
                document.LoadHtml(htmlResult);

                // Mediendaten is replaced on every pass, so it holds at most the direct hit from
                // the last page read.
                Mediendaten = new List<TransferData>();
                // A page containing this text yields no links and no record, but its next-page
                // link is still checked.
                if (!htmlResult.Contains("Erweiterte Suche für"))
                {
                    // Without the product list container, the page is treated as a single product
                    // detail page and parsed with HandleResult.
                    var productListNode = document.DocumentNode.SelectNodes("//div[@class='productList socs_product_list']");
                    if (productListNode != null)
                    {
                        var resultLinks = document.DocumentNode.SelectNodes(XPathResultLink);
                        if (resultLinks != null && resultLinks.Count > 0)
                        {
                            foreach (var result in resultLinks)
                            {
                                // Links without an href are skipped. The href value is added
                                // exactly as it appears in the page.
                                if (result.Attributes != null && result.Attributes.Contains("href"))
                                    lstLinks.Add(result.Attributes["href"].Value);
                            }
                        }
                    }
                    else
                    {
                        var tmpData = HandleResult(htmlResult, URL);
                        if (tmpData != null)
                        {
                            Mediendaten.Add(tmpData);
                        }
                    }
                }

                var nextPageNodes = document.DocumentNode.SelectNodes(XPathNextPage);
                if (nextPageNodes != null && nextPageNodes.Any() && nextPageNodes.First().Attributes.Contains("href"))
                {
                    // The href is HTML-decoded before downloading so entities such as &amp; in the
                    // query string become plain characters.
                    htmlResult = WebDownloader.GetStringAsBrowser(HttpUtility.HtmlDecode(nextPageNodes.First().Attributes["href"].Value));
                    if (!string.IsNullOrEmpty(htmlResult))
                        load_more = true;
                }
            }
            while (load_more && (MaximumResults == -1 || MaximumResults > -1 && lstLinks.Count < MaximumResults));

            return lstLinks;
        }

        public TransferData HandleResult(string htmlResult, string URL)
        {
            TransferData tmpData = null;
            var htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(htmlResult);
            // Returns null when the page has no title heading, so pages that are not product pages
            // produce no record.
            if (!string.IsNullOrEmpty(htmlResult) && htmlDocument.DocumentNode != null)
            {
                if (htmlDocument.DocumentNode.SelectSingleNode(XPathTitle) == null)
                    return null;

                tmpData = new TransferData();
                tmpData.Titel = FindNodeByPath(htmlDocument, XPathTitle);
                tmpData.Untertitel = FindNodeByPath(htmlDocument, XPathUntertitel);
                // The "keine Angabe" default passes through the Autor setter without being
                // reordered. A found name is turned into "Nachname, Vorname".
                tmpData.Autor = FindNodeByPath(htmlDocument, XPathAutor, "keine Angabe");
                tmpData.Notiz = FindNodeByPath(htmlDocument, XPathNotiz);
                // Prefers the zoom image URL and falls back to the plain src when that attribute
                // is missing.
                tmpData.ImageUrl = FindNodeByPath(htmlDocument, XPathImage, "", "data-zoom-image");
                if (string.IsNullOrEmpty(tmpData.ImageUrl))
                {
                    tmpData.ImageUrl = FindNodeByPath(htmlDocument, XPathImage, "", "src");
                }
                tmpData.Preis = FindNodeByPath(htmlDocument, XPathPreis);

                var details = GetDetailInformationFromTable(htmlDocument);
                if (details != null)
                {
                    foreach (KeyValuePair<string, string> pair in details)
                    {
                        switch (pair.Key)
                        {
                            //Buch
                            case "Seitenzahl":
                                // The detail table holds raw InnerText, so each value is
                                // HTML-decoded here. FindNodeByPath values are decoded already.
                                tmpData.Seitenanzahl = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "Erscheinungsdatum":
                                tmpData.Veröffentlichung = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "Sprache":
                                // Not decoded. DetailStringToSprache removes any bracketed suffix.
                                tmpData.Sprache.Add(DetailStringToSprache(pair.Value));
                                break;
                            case "Reihe":
                                tmpData.Reihe = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "Verlag":
                                tmpData.Verlag = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "Originaltitel":
                                tmpData.Zusatzfeld2 = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "Auflage":
                                tmpData.Auflage = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "ISBN":
                                // Keeps the text after the first colon: "ISBN: 123" gives "123".
                                // Without a colon, IndexOf returns -1 and the whole value is kept.
                                // If both ISBN rows exist, the one handled later wins.
                                tmpData.ISBN = HttpUtility.HtmlDecode(pair.Value.Substring(pair.Value.IndexOf(":") + 1).Trim());
                                break;
                            case "ISBN-13":
                                tmpData.ISBN = HttpUtility.HtmlDecode(pair.Value.Substring(pair.Value.IndexOf(":") + 1).Trim());
                                break;
                            //Musik
                            case "Studio":
                                // Music pages reuse book fields: the studio goes into Verlag and
                                // the playing time into Seitenanzahl.
                                tmpData.Verlag = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "Genre":
                                tmpData.Bereich = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "Spieldauer":
                                tmpData.Seitenanzahl = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            //Haupt
                            case "Medium":
                                // The Medientyp setter capitalises the first letter and throws on
                                // an empty value.
                                tmpData.Medientyp = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "FSK":
                                tmpData.Altersgruppe = HttpUtility.HtmlDecode(pair.Value);
                                break;
                            case "EAN":
                                tmpData.ISBN13 = HttpUtility.HtmlDecode(pair.Value.Substring(pair.Value.IndexOf(":") + 1).Trim());
                                break;
                        }
                    }
                }

                tmpData.Format = "Buch.de";
                tmpData.ImageSearched = true;
            }
            return tmpData;
        }

        private string DetailStringToSprache(string value)
        {
            if (value.Contains("("))
            {
                // Cuts off the bracket and the character just before it. For "Deutsch (x)",
                // IndexOf returns 8 and "Deutsch" is kept. A "(" at index 0 gives a negative
                // length and throws.
                value = value.Substring(0, value.IndexOf("(") - 1).Trim();
            }
            return value;
        }

        private Dictionary<string, string> GetDetailInformationFromTable(HtmlDocument document)
        {
            Dictionary<string, string> retVal = new Dictionary<string, string>();
            try
            {
                var tableRows = document.DocumentNode.SelectNodes(XPathDetailTags);
                if (tableRows != null && tableRows.Any())
                {
                    foreach (var row in tableRows)
                    {
                        //Es muss genau einen td und genau einen th geben
                        if (row.ChildNodes.Where(n => n.Name == "td").Count() == 1)
                        {
                            if (row.ChildNodes.Where(n => n.Name == "th").Count() == 1)
                            {
                                var key = row.ChildNodes.Where(n => n.Name == "th").First().InnerText.Trim();
                                var value = row.ChildNodes.Where(n => n.Name == "td").First().InnerText.Trim();
                                // A repeated label makes Add throw. The catch below then returns
                                // the pairs read so far and skips the remaining rows.
                                retVal.Add(key, value);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return retVal;
        }

        private void ParseSchlagworte(TransferData retVal, HtmlDocument Document, string XPath)
        {
            try
            {
                // Appends every non-empty trimmed node text to Stichworte. The getter creates that
                // list if it is null.
                var schlagworte = Document.DocumentNode.SelectNodes(XPath);

                if (schlagworte != null)
                    foreach (var schlagwort in schlagworte)
                    {
                        string line = schlagwort.InnerText.Trim();

                        if (!string.IsNullOrEmpty(line))
                        {
                            retVal.Stichworte.Add(line);
                        }
                    }
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogWarning("SearchProviderBuchDe", "ParseSchlagworte", ex);
            }
        }

        private string FindNodeByPath(HtmlDocument Document, string XPath, string DefaultValue = "", string Attribute = "")
        {
            try
            {
                var node = Document.DocumentNode.SelectSingleNode(XPath);

                // DefaultValue is returned for a missing node, for empty text when no attribute is
                // asked for, for a missing attribute, and for any exception.
                if (node == null)
                    return DefaultValue;

                // Whitespace-only text is not empty here, so it returns "" after Trim instead of
                // DefaultValue.
                if (string.IsNullOrEmpty(Attribute) && string.IsNullOrEmpty(node.InnerText))
                    return DefaultValue;
                else if (string.IsNullOrEmpty(Attribute))
                    return HttpUtility.HtmlDecode(node.InnerText.Trim());
                else if (!string.IsNullOrEmpty(Attribute))
                {
                    if (!node.Attributes.Contains(Attribute))
                        return DefaultValue;
                    // The attribute value is trimmed and HTML-decoded, in the same way as the
                    // inner text.
                    return HttpUtility.HtmlDecode(node.Attributes[Attribute].Value.Trim());
                }
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogWarning("SearchProviderBuchDe", "FindNodeByPath", ex);
                return DefaultValue;
            }
            return DefaultValue;
        }
    }
}
