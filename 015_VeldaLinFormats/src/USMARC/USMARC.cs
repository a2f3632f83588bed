using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using VeldaLin.Formats.MarcXml;
using VeldaLin.Formats.SearchFormats;

namespace VeldaLin.Formats.USMARC
{
    /// <summary>
    /// One record of a USMARC file (MARC 21 in the exchange format of ISO 2709): a 24-character
    /// leader, a directory of 12-character entries (tag, length, start) and the fields, ended by
    /// 0x1E, subfields led by 0x1F, records ended by 0x1D. Read as UTF-8. The fields are read like
    /// a MARC XML record (MarcRecord).
    /// </summary>
    public class USMARC
    {
        private readonly MarcRecord _record;

        public USMARC(byte[] data)
        {
            var baseAddress = int.Parse(Encoding.ASCII.GetString(data, 12, 5));
            var record = new XElement("record");
            for (int entry = 24; entry + 12 <= baseAddress - 1; entry += 12)
            {
                var tag = Encoding.ASCII.GetString(data, entry, 3);
                var length = int.Parse(Encoding.ASCII.GetString(data, entry + 3, 4));
                var start = int.Parse(Encoding.ASCII.GetString(data, entry + 7, 5));
                var field = Encoding.UTF8.GetString(data, baseAddress + start, length).TrimEnd('\x1e');
                // Control fields (001 to 009) have neither indicators nor subfields.
                if (string.CompareOrdinal(tag, "010") < 0 || field.Length < 2) continue;
                record.Add(new XElement("datafield",
                    new XAttribute("tag", tag), new XAttribute("ind1", field.Substring(0, 1)), new XAttribute("ind2", field.Substring(1, 1)),
                    field.Substring(2).Split(new[] { '\x1f' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(subfield => new XElement("subfield", new XAttribute("code", subfield.Substring(0, 1)), subfield.Substring(1)))));
            }
            _record = new MarcRecord(record);
        }

        /// <summary>
        /// Every record of the file; bytes between records (line ends) are skipped.
        /// </summary>
        public static List<USMARC> ParseMultiTextFile(string fileName)
        {
            var records = new List<USMARC>();
            var data = File.ReadAllBytes(fileName);
            int start = 0;
            while (start < data.Length)
            {
                int end = Array.IndexOf(data, (byte)0x1d, start);
                if (end < 0) end = data.Length;
                while (start < end && (data[start] == '\r' || data[start] == '\n')) start++;
                if (end - start > 24)
                {
                    var recordData = new byte[end - start];
                    Array.Copy(data, start, recordData, 0, recordData.Length);
                    records.Add(new USMARC(recordData));
                }
                start = end + 1;
            }
            return records;
        }

        /// <summary>
        /// The title proper (245 $a) as a field, as a MAB2 record gives it.
        /// </summary>
        public MAB2.MAB2DataField Hauptsachtitel => new MAB2.MAB2DataField { FieldNumber = 245, FieldData = _record.Hauptsachtitel, Kommentar = "Hauptsachtitel" };

        public TransferData ToExchangeData()
        {
            return _record.ToTransferData();
        }

        public override string ToString()
        {
            return _record.Hauptsachtitel;
        }
    }
}
