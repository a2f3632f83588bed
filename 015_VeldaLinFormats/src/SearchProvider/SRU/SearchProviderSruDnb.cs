/*
 * Queries an SRU endpoint for records with an access token added to the request, and stores them
 * in Mediendaten when the request succeeds with results.
 */
using System;
using VeldaLin.Formats.Protocols.SRU;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using Singleton = VeldaLin.BaseLib.Singleton;
using VeldaLin.Formats.SearchProvider;

namespace VeldaLin.Formats.SearchProvider.SRU
{
    public class SearchProviderSruDnb : SearchProviderBaseClass
    {
        /// <summary>
        /// Shared by all instances. When non-empty, it takes precedence over the DnbAccessToken
        /// setting.
        /// </summary>
        public static string Token;

        public override void StartSearchProcess()
        {

            // Commas in author, publisher and title become spaces before the terms are joined.
            // This changes the properties themselves, so the caller sees the altered values
            // afterwards.
            if (!String.IsNullOrEmpty(Autor) && Autor.Contains(","))
            {
                Autor = Autor.Replace(",", " ");
            }
            if (!String.IsNullOrEmpty(Verlag) && Verlag.Contains(","))
            {
                Verlag = Verlag.Replace(",", " ");
            }
            if (!String.IsNullOrEmpty(Titel) && Titel.Contains(","))
            {
                Titel = Titel.Replace(",", " ");
            }
            // An ISBN is searched in index dnb.num and keywords in index dnb.woe. The last two
            // arguments carry the token parameter and the extra ' and dnb.mat=books' clause.
            VeldaLin.Formats.Protocols.SRU.SRU sru = new VeldaLin.Formats.Protocols.SRU.SRU("http://services.dnb.de/sru/dnb", !string.IsNullOrEmpty(ISBN) ? ISBN : String.Format("{0} {1} {2}", Titel, Autor, Verlag), !string.IsNullOrEmpty(ISBN) ? "dnb.num" : "dnb.woe", SRUSchema.Marc21Xml, MaximumResults, SRURecordPacking.XML, String.Format("&accessToken={0}", !string.IsNullOrEmpty(Token) ? Token : Singleton.Manager.Settings.DnbAccessToken), " and dnb.mat=books");
            sru.DownloadResults();
            if (sru.Results.Success && sru.Results.Results != null)
            {
                Mediendaten = sru.Results.Results;
            }
        }
    }
}
