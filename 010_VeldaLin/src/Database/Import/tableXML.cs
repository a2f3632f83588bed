using System.Data;

namespace VeldaLin.Database.Import
{
    /// <summary>
    /// XML source: the first table of the file as DataSet reads it.
    /// </summary>
    internal class tableXML : tableBase
    {
        protected override string FileFilter => "XML-Dateien (*.xml)|*.xml|Alle Dateien (*.*)|*.*";

        protected override DataTable ReadTable(string fileName)
        {
            var dataSet = new DataSet();
            dataSet.ReadXml(fileName);
            return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
        }
    }
}
