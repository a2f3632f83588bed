/*
 * Maps source columns, each with a name and an index, onto import columns, and saves or restores
 * that mapping at a file path through a helper. Serialize passes the current Spalten list to the
 * helper. Deserialize only updates entries already in Spalten, so the list must be filled before
 * restoring.
 */
using System.Collections.Generic;
using System.Linq;

namespace VeldaLin.Database.Import
{
    class SourceDataColumn
    {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string ColumnName { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int ColumnIndex { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public override string ToString()
        {
            return ColumnName;
        }
    }

    class ImportColumnSettings
    {


        public ImportColumnSettings()
        {
            this.Spalten = new List<ImportSpalte>();
        }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public List<ImportSpalte> Spalten { get; }

        public void Serialize(string Path)
        {
            ImportColumnsSettingSerializerHelper helper = new ImportColumnsSettingSerializerHelper(Spalten);
          
            helper.SerializeTo(Path);
        }

        public void Deserialize(string Path)
        {
            ImportColumnsSettingSerializerHelper helper = ImportColumnsSettingSerializerHelper.SerializeFrom(Path);
            foreach (var columnImport in helper.DataColumnsList)
            {
                // Saved entries whose property name matches no existing column are skipped. If
                // several columns match, only the first one is updated.
                if(Spalten.Any(x=>x.PropertyName == columnImport.PropertyName))
                {
                    var temp = Spalten.Where(x => x.PropertyName == columnImport.PropertyName).First();
                    // A new SourceDataColumn built from the saved index and name replaces any
                    // earlier mapping.
                    temp.DestinationColumnName = new SourceDataColumn() { ColumnIndex = columnImport.SourceColumnIndex, ColumnName = columnImport.SourceColumnName };
                }
            }
        }

    }
}
