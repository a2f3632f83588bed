/*
 * Holds one MAB2 field of a record: its number, an optional subfield letter, a comment, the
 * current text, and a list for repeated values. Every assignment to FieldData passes through
 * FormatClass.TrimStrings.
 */
using System;
using System.Collections.Generic;
using VeldaLin.Formats.SearchFormats;

namespace VeldaLin.Formats.MAB2
{
    public class MAB2DataField
    {
        private string _fieldData = "";
        private List<string> _fieldDataArray = new List<string>();

        public int FieldNumber { get; set; }

        public char FieldIndex { get; set; }

        public string FieldData 
        {
            get { return _fieldData; }
            set { _fieldData = FormatClass.TrimStrings(value); }
        }

        public List<String> FieldDataArray
        {
            get { return _fieldDataArray; }
            set { _fieldDataArray = value; }
        }

        public string Kommentar { get; set; }

        public bool IsFieldEmpty
        {
            // A new field starts with "" and so reads as empty.
            get { return String.IsNullOrEmpty(FieldData); }
        }

        public bool IsArrayField { get; set; }

        public override string ToString()
        {
            return FieldData;
        }
    }
}
