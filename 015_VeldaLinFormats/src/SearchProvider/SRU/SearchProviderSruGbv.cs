/*
 * Searches an SRU endpoint in index pica.isb for an ISBN, or pica.all for the space-joined title,
 * author and publisher, requesting MARCXML. Mediendaten is set only when the request succeeds with
 * results.
 */
using System;
using VeldaLin.Formats.Protocols.SRU;
using VeldaLin.BaseLib;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Configuration;

namespace VeldaLin.Formats.SearchProvider.SRU
{
    public class SearchProviderSruGbv : SearchProviderBaseClass
    {
        public override void StartSearchProcess()
        {
            VeldaLin.Formats.Protocols.SRU.SRU sru = new VeldaLin.Formats.Protocols.SRU.SRU("http://sru.gbv.de/gvk", !string.IsNullOrEmpty(ISBN) ? ISBN : String.Format("{0} {1} {2}", Titel, Autor, Verlag), !string.IsNullOrEmpty(ISBN) ? "pica.isb" : "pica.all", SRUSchema.MARCXML, MaximumResults, SRURecordPacking.XML, "", "");
            sru.DownloadResults();
            if (sru.Results.Success && sru.Results.Results != null)
            {
                Mediendaten = sru.Results.Results;
            }
        }
    }
}
