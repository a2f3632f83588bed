using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using VeldaLin.Data.XPO.Import;

namespace VeldaLin.Database.Import
{
    /// <summary>
    /// One row of the column mapping: the target property with its import attribute and the
    /// source column assigned to it.
    /// </summary>
    class ImportSpalte
    {
        public ImportSpalte(ImportAttribute sourceColumn, SourceDataColumn destinationColumnName, string propertyName)
        {
            SourceColumn = sourceColumn;
            DestinationColumnName = destinationColumnName;
            PropertyName = propertyName;
        }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public ImportAttribute SourceColumn { get; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public SourceDataColumn DestinationColumnName { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string PropertyName { get; }
    }

    /// <summary>
    /// A saved mapping entry: target property and the source column assigned to it.
    /// </summary>
    public class ImportColumnEntry
    {
        public string PropertyName { get; set; }
        public int SourceColumnIndex { get; set; }
        public string SourceColumnName { get; set; }
    }

    /// <summary>
    /// Writes and reads a column mapping (the *.dat assignment file) as XML.
    /// </summary>
    public class ImportColumnsSettingSerializerHelper
    {
        public ImportColumnsSettingSerializerHelper()
        {
            DataColumnsList = new List<ImportColumnEntry>();
        }

        internal ImportColumnsSettingSerializerHelper(IEnumerable<ImportSpalte> spalten)
        {
            DataColumnsList = spalten.Select(x => new ImportColumnEntry { PropertyName = x.PropertyName, SourceColumnIndex = x.DestinationColumnName.ColumnIndex, SourceColumnName = x.DestinationColumnName.ColumnName }).ToList();
        }

        public List<ImportColumnEntry> DataColumnsList { get; set; }

        public void SerializeTo(string path)
        {
            using (var stream = File.Create(path))
                new XmlSerializer(typeof(ImportColumnsSettingSerializerHelper)).Serialize(stream, this);
        }

        public static ImportColumnsSettingSerializerHelper SerializeFrom(string path)
        {
            using (var stream = File.OpenRead(path))
                return (ImportColumnsSettingSerializerHelper)new XmlSerializer(typeof(ImportColumnsSettingSerializerHelper)).Deserialize(stream);
        }
    }
}
