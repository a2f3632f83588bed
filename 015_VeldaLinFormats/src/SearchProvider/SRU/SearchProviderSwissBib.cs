/*
 * Searches an SRU endpoint in index dc.identifier for an ISBN, or dc.anywhere for the space-joined
 * title, author and publisher, requesting MARCXMLLite. Mediendaten is set only when the request
 * succeeds with results.
 */
using System;
using VeldaLin.Formats.Protocols.SRU;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.Formats.SearchProvider;

namespace VeldaLin.Formats.SearchProvider.SRU
{
    public class SearchProviderSwissBib : SearchProviderBaseClass
    {
        public override void StartSearchProcess()
        {
            VeldaLin.Formats.Protocols.SRU.SRU sru = new VeldaLin.Formats.Protocols.SRU.SRU("http://sru.swissbib.ch/sru/search/defaultdb", !string.IsNullOrEmpty(ISBN) ? ISBN : String.Format("{0} {1} {2}", Titel, Autor, Verlag), !string.IsNullOrEmpty(ISBN) ? "dc.identifier" : "dc.anywhere", SRUSchema.MARCXMLLite, MaximumResults, SRURecordPacking.XML, "", "");
            sru.DownloadResults();
            if (sru.Results.Success && sru.Results.Results != null)
            {
                Mediendaten = sru.Results.Results;
            }
        }
    }
}
