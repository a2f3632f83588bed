using System.Data;

namespace VeldaLin.ReportBase.Structure
{
    /// <summary>
    /// The data set behind the reports (ReportData): one table per database table that
    /// ReportDataSource reads, their columns as its queries return them, and the three statistics
    /// tables (Verwendung with Medientyp, Standort or Bereich). The relations that ReportData's field
    /// names give (fk_history_bid, fk_history_lid, fk_vormerkungen_bid, fk_vormerkungen_lid,
    /// fk_gebuehren_lid) lead from a loan, reservation or fee to its medium and borrower; they
    /// check nothing, as a table may be filled with fewer media or borrowers than it refers to.
    /// </summary>
    public class DataModel : DataSet
    {
        public DataModel()
        {
            DataSetName = "DatabaseStructure";
            foreach (var name in new[]
                     {
                         "books", "leiher", "history", "gebuehren", "vormerkungen", "altersstufen", "ausleihstapel", "autor", "bereiche",
                         "buchband", "medientyp", "standorte", "verlage", "besucher", "statistikmedientypen", "statistikstandorte", "statistikbereiche"
                     })
            {
                Tables.Add(name);
            }
            books.Columns.Add("bid", typeof(int));
            leiher.Columns.Add("lid", typeof(int));
            foreach (var child in new[] { history, vormerkungen, gebuehren })
            {
                if (child != gebuehren)
                {
                    child.Columns.Add("bid", typeof(int));
                    Relations.Add(new DataRelation("fk_" + child.TableName + "_bid", books.Columns["bid"], child.Columns["bid"], false));
                }
                child.Columns.Add("lid", typeof(int));
                Relations.Add(new DataRelation("fk_" + child.TableName + "_lid", leiher.Columns["lid"], child.Columns["lid"], false));
            }
        }

        public DataTable books { get { return Tables["books"]; } }
        public DataTable leiher { get { return Tables["leiher"]; } }
        public DataTable history { get { return Tables["history"]; } }
        public DataTable gebuehren { get { return Tables["gebuehren"]; } }
        public DataTable vormerkungen { get { return Tables["vormerkungen"]; } }
        public DataTable altersstufen { get { return Tables["altersstufen"]; } }
        public DataTable ausleihstapel { get { return Tables["ausleihstapel"]; } }
        public DataTable autor { get { return Tables["autor"]; } }
        public DataTable bereiche { get { return Tables["bereiche"]; } }
        public DataTable buchband { get { return Tables["buchband"]; } }
        public DataTable medientyp { get { return Tables["medientyp"]; } }
        public DataTable standorte { get { return Tables["standorte"]; } }
        public DataTable verlage { get { return Tables["verlage"]; } }
        public DataTable besucher { get { return Tables["besucher"]; } }
        public DataTable statistikmedientypen { get { return Tables["statistikmedientypen"]; } }
        public DataTable statistikstandorte { get { return Tables["statistikstandorte"]; } }
        public DataTable statistikbereiche { get { return Tables["statistikbereiche"]; } }
    }
}
