/*
 * Searches an SRU endpoint and stores the records in Mediendaten. An ISBN is sent alone with index
 * marcxml.isbn. Otherwise title, author and publisher are joined with spaces and sent with an
 * empty index name. Mediendaten is set only when the request succeeds with results.
 */
using System;
using VeldaLin.Formats.Protocols.SRU;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.Formats.SearchProvider;

namespace VeldaLin.Formats.SearchProvider.SRU
{
    public class SearchProviderSruBvb : SearchProviderBaseClass
    {
        public override void StartSearchProcess()
        {

            VeldaLin.Formats.Protocols.SRU.SRU sru = new VeldaLin.Formats.Protocols.SRU.SRU("http://bvbr.bib-bvb.de:5661/bvb01sru", !string.IsNullOrEmpty(ISBN) ? ISBN : String.Format("{0} {1} {2}", Titel, Autor, Verlag), !string.IsNullOrEmpty(ISBN) ? "marcxml.isbn" : string.Empty, SRUSchema.MARCXML, MaximumResults, SRURecordPacking.XML, "", "");
            sru.DownloadResults();
            if (sru.Results.Success && sru.Results.Results != null)
            {
                Mediendaten = sru.Results.Results;
            }
        }

    }
}
