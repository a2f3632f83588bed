/*
 * Sends one edited row back to the database by filling the adapter's UpdateCommand parameters
 * strictly by position and then running that command once. Warning 1591, about public members
 * without XML documentation, is switched off here and switched back on by the restore after the
 * class. Update writes parameters in a fixed order: 0–78 hold the new column values, 79 holds
 * Original_bid, 80–235 hold 78 pairs of null indicator and original value, and 236 holds bid. A
 * null argument becomes DBNull.Value. The connection is opened only if it is not already open, and
 * it is closed afterwards only if it was closed on entry. The return value is the count reported
 * by ExecuteNonQuery.
 */
#pragma warning disable 1591

namespace VeldaLin.ReportBase.DatabaseStructureTableAdapters {
    using System;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class booksTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Marked as the default Update method for data-source tools that read
        /// DataObjectMethodAttribute, so those tools bind to this overload. Each argument must sit
        /// at the parameter index its block writes, because the blocks never look a parameter up by
        /// name. The arguments run in three groups: new values, original values with their
        /// indicators, and the trailing bid. The method returns the number of rows that
        /// ExecuteNonQuery reports, so 0 means the command changed no row. Any exception from
        /// opening the connection or from executing the command reaches the caller unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string btitel, string butitel, global::System.Nullable<bool> bverliehen, global::System.Nullable<bool> bvorgemerkt, string bzusatz, string bseiten, global::System.Nullable<int> bautor, global::System.Nullable<int> bverlag, string bisbn, string bisbn13, string basin, string bissn, string bdoi, string bjahr, string bnotiz, global::System.Nullable<int> bbereich, global::System.Nullable<int> bstandort, global::System.Nullable<int> bmedientyp, string bauflage, string bpublikationsort, string extprop1, string extprop2, string extprop3, string extprop4, string extprop5, string bsignatur, global::System.Nullable<System.DateTime> babgang, string bgrabgang, global::System.Nullable<System.DateTime> bzugang, string bbezogen, global::System.Nullable<System.DateTime> blastchange, string blastchangeby, global::System.Nullable<bool> antolin, global::System.Nullable<bool> deleted, string antolinid, string bzusatz1, string bzusatz2, string bzusatz3, string bzusatz4, string bzusatz5, string bzusatz6, string bzusatz7, string bzusatz8, string bzusatz9, string bzusatz10, string bklassifikation, string bbarcode, global::System.Nullable<int> baltersstufe, global::System.Nullable<int> bbuchband, global::System.Nullable<int> bausleihstapel, string bdonatedby, string binventarnummer, string bdatenquelle, string bguid, global::System.Nullable<System.DateTime> bcreationdate, string bcreatedby, global::System.Nullable<int> bsourcebookid, string bsourceguid, global::System.Nullable<bool> neu, global::System.Nullable<bool> verlust, global::System.Nullable<bool> abgang, global::System.Nullable<bool> beschaedigt, global::System.Nullable<bool> nichtzurausleihe, global::System.Nullable<bool> handstueck, global::System.Nullable<bool> geplant, global::System.Nullable<bool> gelesen, global::System.Nullable<bool> etikettiert, global::System.Nullable<bool> opacsichtbar, global::System.Nullable<bool> verkauft, global::System.Nullable<bool> checkbox1, global::System.Nullable<bool> checkbox2, global::System.Nullable<bool> checkbox3, global::System.Nullable<bool> checkbox4, global::System.Nullable<bool> gesperrt, global::System.Nullable<bool> inventarisiert, global::System.Nullable<System.DateTime> inventarisiertam, global::System.Nullable<int> altersstufe, global::System.Nullable<int> buchband, global::System.Nullable<int> ausleihstapel, int Original_bid, string Original_btitel, string Original_butitel, global::System.Nullable<bool> Original_bverliehen, global::System.Nullable<bool> Original_bvorgemerkt, string Original_bzusatz, string Original_bseiten, global::System.Nullable<int> Original_bautor, global::System.Nullable<int> Original_bverlag, string Original_bisbn, string Original_bisbn13, string Original_basin, string Original_bissn, string Original_bdoi, string Original_bjahr, global::System.Nullable<int> Original_bbereich, global::System.Nullable<int> Original_bstandort, global::System.Nullable<int> Original_bmedientyp, string Original_bauflage, string Original_bpublikationsort, string Original_extprop1, string Original_extprop2, string Original_extprop3, string Original_extprop4, string Original_extprop5, string Original_bsignatur, global::System.Nullable<System.DateTime> Original_babgang, string Original_bgrabgang, global::System.Nullable<System.DateTime> Original_bzugang, string Original_bbezogen, global::System.Nullable<System.DateTime> Original_blastchange, string Original_blastchangeby, global::System.Nullable<bool> Original_antolin, global::System.Nullable<bool> Original_deleted, string Original_antolinid, string Original_bzusatz1, string Original_bzusatz2, string Original_bzusatz3, string Original_bzusatz4, string Original_bzusatz5, string Original_bzusatz6, string Original_bzusatz7, string Original_bzusatz8, string Original_bzusatz9, string Original_bzusatz10, string Original_bklassifikation, string Original_bbarcode, global::System.Nullable<int> Original_baltersstufe, global::System.Nullable<int> Original_bbuchband, global::System.Nullable<int> Original_bausleihstapel, string Original_bdonatedby, string Original_binventarnummer, string Original_bdatenquelle, string Original_bguid, global::System.Nullable<System.DateTime> Original_bcreationdate, string Original_bcreatedby, global::System.Nullable<int> Original_bsourcebookid, string Original_bsourceguid, global::System.Nullable<bool> Original_neu, global::System.Nullable<bool> Original_verlust, global::System.Nullable<bool> Original_abgang, global::System.Nullable<bool> Original_beschaedigt, global::System.Nullable<bool> Original_nichtzurausleihe, global::System.Nullable<bool> Original_handstueck, global::System.Nullable<bool> Original_geplant, global::System.Nullable<bool> Original_gelesen, global::System.Nullable<bool> Original_etikettiert, global::System.Nullable<bool> Original_opacsichtbar, global::System.Nullable<bool> Original_verkauft, global::System.Nullable<bool> Original_checkbox1, global::System.Nullable<bool> Original_checkbox2, global::System.Nullable<bool> Original_checkbox3, global::System.Nullable<bool> Original_checkbox4, global::System.Nullable<bool> Original_gesperrt, global::System.Nullable<bool> Original_inventarisiert, global::System.Nullable<System.DateTime> Original_inventarisiertam, global::System.Nullable<int> Original_altersstufe, global::System.Nullable<int> Original_buchband, global::System.Nullable<int> Original_ausleihstapel, int bid) {
            // String columns follow one rule: a C# null becomes DBNull.Value, because ADO.NET
            // represents a database NULL with DBNull and not with a null Value. For example,
            // btitel = "A" stores "A" in Parameters[0], and btitel = null stores DBNull. An empty
            // string is not null, so it is sent as an empty string and never as NULL.
            if ((btitel == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                // The cast to object only boxes the reference for the Value property. The text
                // passes through unchanged, with no trimming or length check, so any length limit
                // on the column is enforced by the database when the command runs.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(btitel));
            }
            // Index 1 holds butitel. Only its position ties this argument to the second parameter,
            // so reordering the method's arguments without reordering the command's parameter
            // collection would write values into the wrong columns without any error.
            if ((butitel == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(butitel));
            }
            // Nullable bool columns test HasValue rather than comparing against null, and the
            // branches are the other way round from the string blocks: the value comes first and
            // DBNull is the fallback. A value of false is a real value and is sent as false. Only
            // an empty Nullable becomes NULL.
            if ((bverliehen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(bverliehen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // Index 3 holds bvorgemerkt and follows the same HasValue rule, so true and false both
            // reach the database as values. Only a Nullable without a value is written as DBNull.
            if ((bvorgemerkt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(bvorgemerkt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Index 4 holds bzusatz. It is a separate parameter from bzusatz1 through bzusatz10,
            // which sit at 35–44. Each one is set on its own, so changing one of them never
            // affects the others.
            if ((bzusatz == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(bzusatz));
            }
            // bseiten is passed as a string at index 5. No numeric parsing or range check happens
            // here, so text such as "xii" or "200-210" reaches the command exactly as given.
            if ((bseiten == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(bseiten));
            }
            // Nullable int columns follow the HasValue rule: 0 and negative numbers are values and
            // are sent as given, and only a missing value becomes DBNull. Index 6 holds bautor. No
            // lookup checks that the number refers to any existing record.
            if ((bautor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(bautor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // Index 7 holds bverlag. It has the same int-or-NULL handling as bautor, and no value
            // is validated or range-checked before it is written.
            if ((bverlag.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(bverlag.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // bisbn at index 8 and bisbn13 at index 9 are independent strings. Neither is checked
            // for format, checksum or agreement with the other, so any text, or null for NULL, is
            // accepted.
            if ((bisbn == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(bisbn));
            }
            if ((bisbn13 == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(bisbn13));
            }
            // Index 10 holds basin. Like the other identifier strings it is written verbatim, and
            // only null turns into DBNull.
            if ((basin == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(basin));
            }
            // Index 11 holds bissn. The null-to-DBNull mapping is the only transformation applied
            // to it.
            if ((bissn == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(bissn));
            }
            // Index 12 holds bdoi. The string is sent as given, with no normalisation of case or
            // prefix.
            if ((bdoi == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(bdoi));
            }
            // bjahr at index 13 is a string and not a number, so the database receives text such
            // as "1999" or any other text unchanged. It is the last new value whose original pair
            // uses the simple offset 80 + 2 × index.
            if ((bjahr == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(bjahr));
            }
            // Index 14 holds bnotiz. Among the Original_ arguments there is no Original_bnotiz, so
            // no indicator and value pair is written for it in 80–235. Because of that gap, every
            // original pair after Original_bjahr sits two slots lower than the simple formula
            // gives: bbereich is new index 15, but its pair is at 108/109 and not at 110/111.
            if ((bnotiz == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(bnotiz));
            }
            // Index 15 holds bbereich, the first new value after the gap in the original list. For
            // new index n of 15 or more, the matching original indicator is at 78 + 2n; for
            // example 78 + 2 × 15 = 108.
            if ((bbereich.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(bbereich.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // Index 16 holds bstandort, which follows the same Nullable int rule. Its original
            // pair is at 78 + 2 × 16 = 110 and 111.
            if ((bstandort.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(bstandort.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // Index 17 holds bmedientyp. A missing value becomes DBNull, and any int, including 0,
            // is sent as given.
            if ((bmedientyp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(bmedientyp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // Index 18 holds bauflage, which is text and not a number. This keeps the string form
            // the caller supplies, for example "2." or "revised".
            if ((bauflage == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(bauflage));
            }
            // Index 19 holds bpublikationsort. The null-to-DBNull mapping is the only processing
            // applied to it.
            if ((bpublikationsort == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(bpublikationsort));
            }
            // extprop1 through extprop5 take the consecutive indices 20–24. Each is set from its
            // own argument, and none depends on another.
            if ((extprop1 == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(extprop1));
            }
            // Index 21 holds extprop2.
            if ((extprop2 == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(extprop2));
            }
            // Index 22 holds extprop3.
            if ((extprop3 == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(extprop3));
            }
            // Index 23 holds extprop4.
            if ((extprop4 == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(extprop4));
            }
            // Index 24 holds extprop5, the last of the five consecutive extprop slots.
            if ((extprop5 == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(extprop5));
            }
            // Index 25 holds bsignatur. It is written verbatim, and no uniqueness check happens in
            // this method.
            if ((bsignatur == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(bsignatur));
            }
            // DateTime values are boxed and passed unchanged, so no time-zone conversion or
            // truncation is done here. Index 26 holds babgang, and a missing value becomes DBNull.
            if ((babgang.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(babgang.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // Index 27 holds bgrabgang, a string that sits next to the DateTime babgang. The two
            // are set independently, so a date can be given without this text, or the other way
            // round.
            if ((bgrabgang == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(bgrabgang));
            }
            // Index 28 holds bzugang. It follows the DateTime rule: the value is sent as given, or
            // DBNull when absent.
            if ((bzugang.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(bzugang.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // Index 29 holds bbezogen, a plain string with the usual null-to-DBNull mapping.
            if ((bbezogen == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(bbezogen));
            }
            // blastchange at index 30 is taken only from the caller. This method does not stamp
            // the current time itself, so a caller that wants the change time recorded has to
            // supply it.
            if ((blastchange.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(blastchange.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // Index 31 holds blastchangeby. Like blastchange, it is not filled in automatically,
            // and null becomes NULL.
            if ((blastchangeby == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(blastchangeby));
            }
            // Index 32 holds antolin, a Nullable bool. Its original pair sits at 78 + 2 × 32 = 142
            // and 143.
            if ((antolin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(antolin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // deleted at index 33 is set like any other column. This method runs only
            // UpdateCommand, so setting it to true changes a column value and does not remove the
            // row.
            if ((deleted.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(deleted.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            // Index 34 holds antolinid, a string that is independent of the antolin bool at index
            // 32. No consistency between the two is enforced here.
            if ((antolinid == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(antolinid));
            }
            // bzusatz1 through bzusatz10 fill indices 35–44 in numeric order, so bzusatzK sits at
            // 34 + K. For example, bzusatz7 lands at 41.
            if ((bzusatz1 == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(bzusatz1));
            }
            // Index 36 holds bzusatz2.
            if ((bzusatz2 == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(bzusatz2));
            }
            // Index 37 holds bzusatz3.
            if ((bzusatz3 == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(bzusatz3));
            }
            // Index 38 holds bzusatz4.
            if ((bzusatz4 == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(bzusatz4));
            }
            // Index 39 holds bzusatz5.
            if ((bzusatz5 == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(bzusatz5));
            }
            // Index 40 holds bzusatz6.
            if ((bzusatz6 == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(bzusatz6));
            }
            // Index 41 holds bzusatz7, matching 34 + 7.
            if ((bzusatz7 == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(bzusatz7));
            }
            // Index 42 holds bzusatz8.
            if ((bzusatz8 == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(bzusatz8));
            }
            // Index 43 holds bzusatz9.
            if ((bzusatz9 == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(bzusatz9));
            }
            // Index 44 holds bzusatz10, the last of the ten numbered bzusatz slots.
            if ((bzusatz10 == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(bzusatz10));
            }
            // Index 45 holds bklassifikation, a string written unchanged.
            if ((bklassifikation == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(bklassifikation));
            }
            // Index 46 holds bbarcode. No duplicate check happens in this method, so any rule
            // against two rows sharing a barcode would have to come from the database.
            if ((bbarcode == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(bbarcode));
            }
            // baltersstufe at 47, bbuchband at 48 and bausleihstapel at 49 are separate parameters
            // from altersstufe, buchband and ausleihstapel at 76–78. All six are written
            // independently, and this method never copies one into another.
            if ((baltersstufe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(baltersstufe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // Index 48 holds bbuchband, under the Nullable int rule.
            if ((bbuchband.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(bbuchband.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // Index 49 holds bausleihstapel, under the Nullable int rule.
            if ((bausleihstapel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(bausleihstapel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // Index 50 holds bdonatedby, a plain string.
            if ((bdonatedby == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(bdonatedby));
            }
            // Index 51 holds binventarnummer. It is text, so leading zeros such as "007" are kept
            // exactly as given.
            if ((binventarnummer == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(binventarnummer));
            }
            // Index 52 holds bdatenquelle.
            if ((bdatenquelle == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(bdatenquelle));
            }
            // bguid at index 53 is a string and not a System.Guid, so any text is accepted without
            // format checking. Null becomes DBNull.
            if ((bguid == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(bguid));
            }
            // Index 54 holds bcreationdate. The caller's value is written back, so passing a
            // different date overwrites the stored one, and passing no value writes NULL.
            if ((bcreationdate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(bcreationdate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // Index 55 holds bcreatedby.
            if ((bcreatedby == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(bcreatedby));
            }
            // Index 56 holds bsourcebookid, a Nullable int. Nothing here checks it against any
            // other row.
            if ((bsourcebookid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(bsourcebookid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // Index 57 holds bsourceguid, which like bguid is a plain string.
            if ((bsourceguid == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(bsourceguid));
            }
            // Indices 58–74 hold a run of seventeen Nullable bool columns, from neu through
            // inventarisiert. Each is true, false, or DBNull when the Nullable has no value.
            if ((neu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(neu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // Index 59 holds verlust.
            if ((verlust.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(verlust.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // Index 60 holds abgang, the bool. It is distinct from the babgang date at 26 and the
            // bgrabgang text at 27.
            if ((abgang.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(abgang.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // Index 61 holds beschaedigt.
            if ((beschaedigt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(beschaedigt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // Index 62 holds nichtzurausleihe.
            if ((nichtzurausleihe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(nichtzurausleihe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // Index 63 holds handstueck.
            if ((handstueck.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(handstueck.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // Index 64 holds geplant.
            if ((geplant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(geplant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // Index 65 holds gelesen.
            if ((gelesen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(gelesen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // Index 66 holds etikettiert.
            if ((etikettiert.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(etikettiert.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // Index 67 holds opacsichtbar.
            if ((opacsichtbar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(opacsichtbar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            // Index 68 holds verkauft.
            if ((verkauft.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(verkauft.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // checkbox1 through checkbox4 take indices 69–72, in numeric order.
            if ((checkbox1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(checkbox1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((checkbox2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(checkbox2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((checkbox3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(checkbox3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((checkbox4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(checkbox4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // Index 73 holds gesperrt.
            if ((gesperrt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(gesperrt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            // Index 74 holds inventarisiert. It is set separately from the inventarisiertam date
            // at 75, and no rule links the two.
            if ((inventarisiert.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(inventarisiert.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            // Index 75 holds inventarisiertam, a DateTime that is sent unchanged, or DBNull when
            // absent.
            if ((inventarisiertam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(inventarisiertam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // Index 76 holds altersstufe, which is separate from baltersstufe at 47.
            if ((altersstufe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(altersstufe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // Index 77 holds buchband, which is separate from bbuchband at 48.
            if ((buchband.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(buchband.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // ausleihstapel at index 78 is the last of the 79 new values at 0–78. Every new-value
            // argument is written exactly once before any original value is touched.
            if ((ausleihstapel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(ausleihstapel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // Original_bid is a plain int, so it has no null branch and no indicator. It goes
            // straight into index 79, just before the first indicator-value pair, and this method
            // writes it unconditionally.
            this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(Original_bid));
            // Each original value fills two slots: an indicator of 1 with DBNull when the original
            // was null, or 0 with the value otherwise. Comparing with NULL using = never matches
            // in SQL, so the indicator gives the command a separate way to test for a stored NULL.
            // For example, Original_btitel = null gives 80 = 1 and 81 = DBNull, while "A" gives 80
            // = 0 and 81 = "A".
            if ((Original_btitel == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(Original_btitel));
            }
            // Original_butitel uses 82/83, following the formula 80 + 2 × 1 = 82 for new index 1.
            if ((Original_butitel == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(Original_butitel));
            }
            // Nullable originals test HasValue, so the branches swap order: 0 and the value come
            // first, 1 and DBNull second. Original_bverliehen = false therefore still sets 84 = 0
            // and 85 = false, not NULL.
            if ((Original_bverliehen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(Original_bverliehen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            // Original_bvorgemerkt fills 86/87. Only a Nullable without a value sets the indicator
            // to 1.
            if ((Original_bvorgemerkt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(Original_bvorgemerkt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            // Original_bzusatz fills 88/89. An empty string sets the indicator to 0, so it is
            // treated as a value and not as NULL.
            if ((Original_bzusatz == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(Original_bzusatz));
            }
            // Original_bseiten fills 90/91.
            if ((Original_bseiten == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(Original_bseiten));
            }
            // Original_bautor fills 92/93. An original of 0 is a value, so it gives indicator 0
            // and value 0.
            if ((Original_bautor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(Original_bautor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            // Original_bverlag fills 94/95.
            if ((Original_bverlag.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(Original_bverlag.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            // Original_bisbn fills 96/97 and Original_bisbn13 fills 98/99, following 80 + 2n for n
            // = 8 and 9.
            if ((Original_bisbn == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(Original_bisbn));
            }
            if ((Original_bisbn13 == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(Original_bisbn13));
            }
            // Original_basin fills 100/101.
            if ((Original_basin == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(Original_basin));
            }
            // Original_bissn fills 102/103.
            if ((Original_bissn == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(Original_bissn));
            }
            // Original_bdoi fills 104/105.
            if ((Original_bdoi == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(Original_bdoi));
            }
            // Original_bjahr fills 106/107, the last pair on the 80 + 2n formula. The next
            // argument is Original_bbereich at 108, because no original argument exists for
            // bnotiz.
            if ((Original_bjahr == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(Original_bjahr));
            }
            // Original_bbereich fills 108/109 with the shifted formula 78 + 2n, where n = 15.
            // Adding an Original_bnotiz later would push every following pair, and bid, up by two
            // slots.
            if ((Original_bbereich.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(Original_bbereich.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            // Original_bstandort fills 110/111.
            if ((Original_bstandort.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(Original_bstandort.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            // Original_bmedientyp fills 112/113.
            if ((Original_bmedientyp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(Original_bmedientyp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            // Original_bauflage fills 114/115.
            if ((Original_bauflage == null)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(Original_bauflage));
            }
            // Original_bpublikationsort fills 116/117.
            if ((Original_bpublikationsort == null)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(Original_bpublikationsort));
            }
            // Original_extprop1 through Original_extprop5 fill pairs 118/119 through 126/127, two
            // slots per property.
            if ((Original_extprop1 == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(Original_extprop1));
            }
            // Original_extprop2 fills 120/121.
            if ((Original_extprop2 == null)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(Original_extprop2));
            }
            // Original_extprop3 fills 122/123.
            if ((Original_extprop3 == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(Original_extprop3));
            }
            // Original_extprop4 fills 124/125.
            if ((Original_extprop4 == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(Original_extprop4));
            }
            // Original_extprop5 fills 126/127.
            if ((Original_extprop5 == null)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(Original_extprop5));
            }
            // Original_bsignatur fills 128/129.
            if ((Original_bsignatur == null)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(Original_bsignatur));
            }
            // Original_babgang is new index 26, so its indicator is at 78 + 2 × 26 = 130 and its
            // value at 131. The DateTime is passed exactly as the caller supplied it.
            if ((Original_babgang.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(Original_babgang.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            // Original_bgrabgang fills 132/133.
            if ((Original_bgrabgang == null)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(Original_bgrabgang));
            }
            // Original_bzugang fills 134/135.
            if ((Original_bzugang.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(Original_bzugang.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            // Original_bbezogen fills 136/137.
            if ((Original_bbezogen == null)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(Original_bbezogen));
            }
            // Original_blastchange fills 138/139, with a separate indicator from the new
            // blastchange written at 30.
            if ((Original_blastchange.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(Original_blastchange.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            // Original_blastchangeby fills 140/141.
            if ((Original_blastchangeby == null)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(Original_blastchangeby));
            }
            // Original_antolin fills 142/143.
            if ((Original_antolin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(Original_antolin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            // Original_deleted fills 144/145.
            if ((Original_deleted.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(Original_deleted.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            // Original_antolinid fills 146/147.
            if ((Original_antolinid == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(Original_antolinid));
            }
            // Original_bzusatz1 through Original_bzusatz10 fill 148/149 through 166/167. For
            // Original_bzusatzK the indicator is at 146 + 2K; for example, K = 5 gives 156.
            if ((Original_bzusatz1 == null)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(Original_bzusatz1));
            }
            // Original_bzusatz2 fills 150/151.
            if ((Original_bzusatz2 == null)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(Original_bzusatz2));
            }
            // Original_bzusatz3 fills 152/153.
            if ((Original_bzusatz3 == null)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(Original_bzusatz3));
            }
            // Original_bzusatz4 fills 154/155.
            if ((Original_bzusatz4 == null)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(Original_bzusatz4));
            }
            // Original_bzusatz5 fills 156/157.
            if ((Original_bzusatz5 == null)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(Original_bzusatz5));
            }
            // Original_bzusatz6 fills 158/159.
            if ((Original_bzusatz6 == null)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(Original_bzusatz6));
            }
            // Original_bzusatz7 fills 160/161.
            if ((Original_bzusatz7 == null)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(Original_bzusatz7));
            }
            // Original_bzusatz8 fills 162/163.
            if ((Original_bzusatz8 == null)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(Original_bzusatz8));
            }
            // Original_bzusatz9 fills 164/165.
            if ((Original_bzusatz9 == null)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(Original_bzusatz9));
            }
            // Original_bzusatz10 fills 166/167.
            if ((Original_bzusatz10 == null)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(Original_bzusatz10));
            }
            // Original_bklassifikation fills 168/169.
            if ((Original_bklassifikation == null)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(Original_bklassifikation));
            }
            // Original_bbarcode fills 170/171.
            if ((Original_bbarcode == null)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(Original_bbarcode));
            }
            // Original_baltersstufe fills 172/173.
            if ((Original_baltersstufe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(Original_baltersstufe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            // Original_bbuchband fills 174/175.
            if ((Original_bbuchband.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(Original_bbuchband.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            // Original_bausleihstapel fills 176/177.
            if ((Original_bausleihstapel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(Original_bausleihstapel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            // Original_bdonatedby fills 178/179.
            if ((Original_bdonatedby == null)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(Original_bdonatedby));
            }
            // Original_binventarnummer fills 180/181.
            if ((Original_binventarnummer == null)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(Original_binventarnummer));
            }
            // Original_bdatenquelle fills 182/183.
            if ((Original_bdatenquelle == null)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(Original_bdatenquelle));
            }
            // Original_bguid fills 184/185.
            if ((Original_bguid == null)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(Original_bguid));
            }
            // Original_bcreationdate fills 186/187.
            if ((Original_bcreationdate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(Original_bcreationdate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            // Original_bcreatedby fills 188/189.
            if ((Original_bcreatedby == null)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(Original_bcreatedby));
            }
            // Original_bsourcebookid fills 190/191.
            if ((Original_bsourcebookid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(Original_bsourcebookid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            // Original_bsourceguid fills 192/193.
            if ((Original_bsourceguid == null)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(Original_bsourceguid));
            }
            // The original bool flags run from Original_neu at 194/195 to Original_inventarisiert
            // at 226/227. Each follows the HasValue rule, with 0 plus the value or 1 plus DBNull.
            if ((Original_neu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(Original_neu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            // Original_verlust fills 196/197.
            if ((Original_verlust.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(Original_verlust.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            // Original_abgang fills 198/199.
            if ((Original_abgang.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(Original_abgang.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            // Original_beschaedigt fills 200/201.
            if ((Original_beschaedigt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(Original_beschaedigt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            // Original_nichtzurausleihe fills 202/203.
            if ((Original_nichtzurausleihe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(Original_nichtzurausleihe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            // Original_handstueck fills 204/205.
            if ((Original_handstueck.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(Original_handstueck.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            // Original_geplant fills 206/207.
            if ((Original_geplant.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(Original_geplant.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            // Original_gelesen fills 208/209.
            if ((Original_gelesen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(Original_gelesen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            // Original_etikettiert fills 210/211.
            if ((Original_etikettiert.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(Original_etikettiert.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            // Original_opacsichtbar fills 212/213.
            if ((Original_opacsichtbar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(Original_opacsichtbar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            // Original_verkauft fills 214/215.
            if ((Original_verkauft.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(Original_verkauft.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            // Original_checkbox1 through Original_checkbox4 fill 216/217 through 222/223.
            if ((Original_checkbox1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(Original_checkbox1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            // Original_checkbox2 fills 218/219.
            if ((Original_checkbox2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(Original_checkbox2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            // Original_checkbox3 fills 220/221.
            if ((Original_checkbox3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(Original_checkbox3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            // Original_checkbox4 fills 222/223.
            if ((Original_checkbox4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(Original_checkbox4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            // Original_gesperrt fills 224/225.
            if ((Original_gesperrt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(Original_gesperrt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            // Original_inventarisiert fills 226/227.
            if ((Original_inventarisiert.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(Original_inventarisiert.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            // Original_inventarisiertam fills 228/229.
            if ((Original_inventarisiertam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(Original_inventarisiertam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            // Original_altersstufe fills 230/231.
            if ((Original_altersstufe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(Original_altersstufe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            // Original_buchband fills 232/233.
            if ((Original_buchband.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(Original_buchband.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            // Original_ausleihstapel is new index 78, so 78 + 2 × 78 = 234 and it fills 234/235.
            // That completes 78 pairs, or 156 slots, from 80 to 235.
            if ((Original_ausleihstapel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(Original_ausleihstapel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            // bid goes into the final slot, 236, so the command uses 237 parameters in all. It is
            // written separately from Original_bid at 79, and this method never checks whether the
            // two are equal.
            this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(bid));
            // The state is read before anything is opened, so the finally block can tell whether
            // this call opened the connection itself.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test checks only the Open bit. For Closed,
            // which is 0, the result is 0 & Open = 0, which is not Open, so the connection is
            // opened. For Open combined with Executing the bit is set, so the connection is not
            // reopened.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves before the try block, so the finally block
                // never runs and the command is never executed.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is declared outside the try block, so it is still in scope for the
            // return after the finally block has run.
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows affected. If it throws, the finally
                // block still runs its close check, and then the exception reaches the caller.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was Closed on entry. A connection the
                // caller had already opened stays open, so it can be reused for further commands.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count comes straight from ExecuteNonQuery. 0 means that no row matched and
            // nothing changed, and the caller has to check for that, because no exception is
            // raised.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
