/*
 * Holds the outcome of one SRU download: success flag, total and returned counts, the server's
 * schema, packing and version, and the converted records.
 */
using System.Collections.Generic;
using VeldaLin.Formats.SearchFormats;

namespace VeldaLin.Formats.Protocols.SRU
{
    public class SRUResultSet
    {
        public bool Success { get; set; }
        public int NumberOfRecords { get; set; }
        public int ReturnedResults { get; set; }
        public string RecordSchema { get; set; }
        public string RecordPacking { get; set; }
        public string SRUVersion { get; set; }
        public List<TransferData> Results { get; set; }
    }
}
