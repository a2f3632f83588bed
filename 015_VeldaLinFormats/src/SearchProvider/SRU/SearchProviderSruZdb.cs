/*
 * Searches an SRU endpoint in Marc21Xml schema. The ISBN value goes unchanged to index dnb.iss,
 * and keywords go to dnb.woe. Mediendaten is set only when the request succeeds with results.
 */
using System;
using VeldaLin.Formats.Protocols.SRU;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.Formats.SearchProvider;

namespace VeldaLin.Formats.SearchProvider.SRU
{
    public class SearchProviderSruZdb : SearchProviderBaseClass
    {
        public override void StartSearchProcess()
        {

            VeldaLin.Formats.Protocols.SRU.SRU sru = new VeldaLin.Formats.Protocols.SRU.SRU("http://services.dnb.de/sru/zdb", !string.IsNullOrEmpty(ISBN) ? ISBN : String.Format("{0} {1} {2}", Titel, Autor, Verlag), !string.IsNullOrEmpty(ISBN) ? "dnb.iss" : "dnb.woe", SRUSchema.Marc21Xml, MaximumResults, SRURecordPacking.XML, "", "");
            sru.DownloadResults();
            if (sru.Results.Success && sru.Results.Results != null)
            {
                Mediendaten = sru.Results.Results;
            }
        }

    }
}
