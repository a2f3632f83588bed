/*
 * Searches an SRU endpoint in index bath.isbn for an ISBN, or bath.any for the space-joined title,
 * author and publisher. Mediendaten is set only when the request succeeds with results.
 */
using System;
using VeldaLin.Formats.Protocols.SRU;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.Formats.SearchProvider;

namespace VeldaLin.Formats.SearchProvider.SRU
{
    public class SearchProviderSruLcdb : SearchProviderBaseClass
    {
        public override void StartSearchProcess()
        {
            

            // A null keyword term is written as empty by String.Format, so only author and
            // publisher given produces a query starting with a space.
            VeldaLin.Formats.Protocols.SRU.SRU sru = new VeldaLin.Formats.Protocols.SRU.SRU("http://lx2.loc.gov:210/LCDB", !string.IsNullOrEmpty(ISBN) ? ISBN : String.Format("{0} {1} {2}", Titel, Autor, Verlag), !string.IsNullOrEmpty(ISBN) ? "bath.isbn" : "bath.any", SRUSchema.MARCXML, MaximumResults, SRURecordPacking.XML, "", "");
            sru.DownloadResults();
            if (sru.Results.Success && sru.Results.Results != null)
            {
                Mediendaten = sru.Results.Results;
            }
        }

    }
}
