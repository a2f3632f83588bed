/*
 * Pairs a display name with a report grouping field built from a separate field name. ToString
 * returns the display name, so anything that shows the object as text shows that name.
 */
using DevExpress.XtraReports.UI;

namespace VeldaLin.Verwaltung.Berichte.Etiketten
{
    class GroupFieldContainer
    {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Name { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public GroupField GroupingField { get; set; }


        /// <summary>
        /// FieldName goes only into the new GroupField, and DisplayName becomes Name.
        /// </summary>
        public GroupFieldContainer(string FieldName, string DisplayName)
        {
            Name = DisplayName;
            GroupingField = new GroupField(FieldName);
        }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public override string ToString()
        {
            return Name;
        }
    }
}
