/*
 * Holds one compared field between a stored book and a fetched record: the old and new values, the
 * MergeField it maps to, a save flag and a link to the DiffWorkerItem that built it.
 * FieldHasDifferences decides by RecordType. For single strings it delegates to
 * MergeHandling.CompareStringFields. For lists it checks whether any new entry is absent from the
 * old entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.Formats.SearchFormats;
using VeldaLin.Modules.Globals;

namespace VeldaLin.Web.Suche
{
    internal class DiffRecord
    {
        /// <summary>
        /// Separate MergeHandling instance, used here only by the String branch of
        /// FieldHasDifferences.
        /// </summary>
        private MergeHandling handler = new MergeHandling();

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DiffRecordType RecordType { get; set; } = DiffRecordType.String;

        /// <summary>
        /// The getters below return these live lists, so callers that change OldValueList or
        /// NewValueList change the record itself.
        /// </summary>
        private List<string> _oldValueList = new List<string>();
        private List<string> _newValueList = new List<string>();

        public DiffRecord()
        {
            _newValueList = new List<string>();
            _oldValueList = new List<string>();
        }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public String FieldName { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public MergeField Field { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public String OldValue { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public String NewValue { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool SaveChanges { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public ICollection<string> OldValueList
        {
            get { return _oldValueList; }
        }

        /// <summary>
        /// Replaces the contents rather than the list instance, so a reference taken earlier from
        /// OldValueList sees the new entries; a null argument makes AddRange throw.
        /// </summary>
        public void SetOldValueList(ICollection<string> data)
        {
            _oldValueList.Clear();
            _oldValueList.AddRange(data);
        }

        public void SetNewValueList(ICollection<string> data)
        {
            _newValueList.Clear();
            _newValueList.AddRange(data);
        }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public ICollection<string> NewValueList
        {
            get { return _newValueList; }
        }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DiffWorkerItem Parent { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string NewValueString
        {
            get
            {
                return NewValue;
            }
        }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string OldValueString
        {
            get
            {
                return OldValue;
            }
        }

        /// <summary>
        /// Only new entries missing from the old list count. Extra old entries are ignored.
        /// </summary>
        public bool FieldHasDifferences
        {
            get
            {
                switch (RecordType)
                {
                    case DiffRecordType.String:
                        return handler.CompareStringFields(OldValueString, NewValueString, Field);
                    case DiffRecordType.StringList:
                        // Entries are trimmed on both sides and compared case-sensitively, so they
                        // must be non-null. Example: old ["Krimi", "Roman "] and new [" Roman"]
                        // gives false; new ["Krimi", "Essay"] gives true because "Essay" has no
                        // match.
                        foreach (string newRecord in NewValueList)
                        {
                            if (!OldValueList.Any(p => p.Trim().Equals(newRecord.Trim())))
                                return true;
                        }
                        return false;
                }
                // Any RecordType other than String or StringList reports no differences.
                return false;
            }
        }
    }
}
