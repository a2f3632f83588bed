namespace VeldaLin.ReportBase.DatabaseStructureTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class booksTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    string btitel, 
                    string butitel, 
                    global::System.Nullable<bool> bverliehen, 
                    global::System.Nullable<bool> bvorgemerkt, 
                    string bzusatz, 
                    string bseiten, 
                    global::System.Nullable<int> bautor, 
                    global::System.Nullable<int> bverlag, 
                    string bisbn, 
                    string bisbn13, 
                    string basin, 
                    string bissn, 
                    string bdoi, 
                    string bjahr, 
                    string bnotiz, 
                    global::System.Nullable<int> bbereich, 
                    global::System.Nullable<int> bstandort, 
                    global::System.Nullable<int> bmedientyp, 
                    string bauflage, 
                    string bpublikationsort, 
                    string extprop1, 
                    string extprop2, 
                    string extprop3, 
                    string extprop4, 
                    string extprop5, 
                    string bsignatur, 
                    global::System.Nullable<global::System.DateTime> babgang, 
                    string bgrabgang, 
                    global::System.Nullable<global::System.DateTime> bzugang, 
                    string bbezogen, 
                    global::System.Nullable<global::System.DateTime> blastchange, 
                    string blastchangeby, 
                    global::System.Nullable<bool> antolin, 
                    global::System.Nullable<bool> deleted, 
                    string antolinid, 
                    string bzusatz1, 
                    string bzusatz2, 
                    string bzusatz3, 
                    string bzusatz4, 
                    string bzusatz5, 
                    string bzusatz6, 
                    string bzusatz7, 
                    string bzusatz8, 
                    string bzusatz9, 
                    string bzusatz10, 
                    string bklassifikation, 
                    string bbarcode, 
                    global::System.Nullable<int> baltersstufe, 
                    global::System.Nullable<int> bbuchband, 
                    global::System.Nullable<int> bausleihstapel, 
                    string bdonatedby, 
                    string binventarnummer, 
                    string bdatenquelle, 
                    string bguid, 
                    global::System.Nullable<global::System.DateTime> bcreationdate, 
                    string bcreatedby, 
                    global::System.Nullable<int> bsourcebookid, 
                    string bsourceguid, 
                    global::System.Nullable<bool> neu, 
                    global::System.Nullable<bool> verlust, 
                    global::System.Nullable<bool> abgang, 
                    global::System.Nullable<bool> beschaedigt, 
                    global::System.Nullable<bool> nichtzurausleihe, 
                    global::System.Nullable<bool> handstueck, 
                    global::System.Nullable<bool> geplant, 
                    global::System.Nullable<bool> gelesen, 
                    global::System.Nullable<bool> etikettiert, 
                    global::System.Nullable<bool> opacsichtbar, 
                    global::System.Nullable<bool> verkauft, 
                    global::System.Nullable<bool> checkbox1, 
                    global::System.Nullable<bool> checkbox2, 
                    global::System.Nullable<bool> checkbox3, 
                    global::System.Nullable<bool> checkbox4, 
                    global::System.Nullable<bool> gesperrt, 
                    global::System.Nullable<bool> inventarisiert, 
                    global::System.Nullable<global::System.DateTime> inventarisiertam, 
                    global::System.Nullable<int> altersstufe, 
                    global::System.Nullable<int> buchband, 
                    global::System.Nullable<int> ausleihstapel) {
            if ((btitel == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(btitel));
            }
            if ((butitel == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(butitel));
            }
            if ((bverliehen.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((bool)(bverliehen.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((bvorgemerkt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((bool)(bvorgemerkt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((bzusatz == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(bzusatz));
            }
            if ((bseiten == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(bseiten));
            }
            if ((bautor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(bautor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((bverlag.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(bverlag.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((bisbn == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(bisbn));
            }
            if ((bisbn13 == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(bisbn13));
            }
            if ((basin == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(basin));
            }
            if ((bissn == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(bissn));
            }
            if ((bdoi == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(bdoi));
            }
            if ((bjahr == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(bjahr));
            }
            if ((bnotiz == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(bnotiz));
            }
            if ((bbereich.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(bbereich.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((bstandort.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(bstandort.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((bmedientyp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((int)(bmedientyp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((bauflage == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(bauflage));
            }
            if ((bpublikationsort == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(bpublikationsort));
            }
            if ((extprop1 == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(extprop1));
            }
            if ((extprop2 == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(extprop2));
            }
            if ((extprop3 == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(extprop3));
            }
            if ((extprop4 == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(extprop4));
            }
            if ((extprop5 == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(extprop5));
            }
            if ((bsignatur == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(bsignatur));
            }
            if ((babgang.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((System.DateTime)(babgang.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((bgrabgang == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(bgrabgang));
            }
            if ((bzugang.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((System.DateTime)(bzugang.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((bbezogen == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(bbezogen));
            }
            if ((blastchange.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((System.DateTime)(blastchange.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((blastchangeby == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(blastchangeby));
            }
            if ((antolin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(antolin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((deleted.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(deleted.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((antolinid == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(antolinid));
            }
            if ((bzusatz1 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(bzusatz1));
            }
            if ((bzusatz2 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(bzusatz2));
            }
            if ((bzusatz3 == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(bzusatz3));
            }
            if ((bzusatz4 == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(bzusatz4));
            }
            if ((bzusatz5 == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(bzusatz5));
            }
            if ((bzusatz6 == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(bzusatz6));
            }
            if ((bzusatz7 == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(bzusatz7));
            }
            if ((bzusatz8 == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(bzusatz8));
            }
            if ((bzusatz9 == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(bzusatz9));
            }
            if ((bzusatz10 == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(bzusatz10));
            }
            if ((bklassifikation == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(bklassifikation));
            }
            if ((bbarcode == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(bbarcode));
            }
            if ((baltersstufe.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(baltersstufe.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((bbuchband.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((int)(bbuchband.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((bausleihstapel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((int)(bausleihstapel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((bdonatedby == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(bdonatedby));
            }
            if ((binventarnummer == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(binventarnummer));
            }
            if ((bdatenquelle == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(bdatenquelle));
            }
            if ((bguid == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(bguid));
            }
            if ((bcreationdate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((System.DateTime)(bcreationdate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((bcreatedby == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(bcreatedby));
            }
            if ((bsourcebookid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((int)(bsourcebookid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((bsourceguid == null)) {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = ((string)(bsourceguid));
            }
            if ((neu.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((bool)(neu.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((verlust.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((bool)(verlust.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((abgang.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((bool)(abgang.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((beschaedigt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((bool)(beschaedigt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((nichtzurausleihe.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((bool)(nichtzurausleihe.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((handstueck.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((bool)(handstueck.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((geplant.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((bool)(geplant.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((gelesen.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((bool)(gelesen.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((etikettiert.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((bool)(etikettiert.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((opacsichtbar.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((bool)(opacsichtbar.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((verkauft.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((bool)(verkauft.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((checkbox1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((bool)(checkbox1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((checkbox2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((bool)(checkbox2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((checkbox3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((bool)(checkbox3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((checkbox4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((bool)(checkbox4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((gesperrt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((bool)(gesperrt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((inventarisiert.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((bool)(inventarisiert.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((inventarisiertam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((System.DateTime)(inventarisiertam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((altersstufe.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((int)(altersstufe.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((buchband.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((int)(buchband.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((ausleihstapel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((int)(ausleihstapel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
