/*
 * Builds reminder work lists from a data session: GetMahnungen and GetErinnerungen read unfinished
 * history records, and GetVormerkErinnerungen reads active reservations. Each method combines its
 * filters with And, loads an XPCollection and wraps every match in an ErinnerungDataCache tagged
 * with a MahnungErinnerungType. The Ausgabe flag on each entry is computed from the record's own
 * reminder fields at call time. The methods share no state and can be called in any order.
 */
using System;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Historie.Erinnerungen
{
    /// <summary>
    /// Counts for one message type, split into SMS, EMail and Brief; the ints start at zero and
    /// Nachrichtentyp at null.
    /// </summary>
    internal class ErinnerungStatCache
    {
        #region Properties

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Nachrichtentyp { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int SMS { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int EMail { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int Brief { get; set; }
        #endregion
    }
}

namespace VeldaLin.Verwaltung.Historie.Erinnerungen.Helper
{
    /// <summary>
    /// Stateless query helpers; every method takes a Session and returns a new list on each call.
    /// </summary>
    internal static class DataStoreErinnerungen
    {
      /// <summary>
      /// Returns unfinished history records already at Mahnstufe 1 or higher, so records at
      /// Mahnstufe 0 are left to GetErinnerungen.
      /// </summary>
      internal static System.Collections.Generic.List<ErinnerungDataCache> GetMahnungen(Session dataSession)
        {
            System.Collections.Generic.List<ErinnerungDataCache> erinnerungen = new System.Collections.Generic.List<ErinnerungDataCache>();
            
            System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator> criterias = new System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator>();
            criterias.Add(new DevExpress.Data.Filtering.BinaryOperator("Abgeschlossen", false));
            criterias.Add(new DevExpress.Data.Filtering.BinaryOperator("Mahnstufe", 1, DevExpress.Data.Filtering.BinaryOperatorType.GreaterOrEqual));  
            
            using(DevExpress.Xpo.XPCollection<dboHistory> col = new DevExpress.Xpo.XPCollection<dboHistory>(dataSession, DevExpress.Data.Filtering.CriteriaOperator.And(criterias)))
            {
                // Reading Count loads the collection, so the list is created with the capacity of
                // the matches.
                erinnerungen = new System.Collections.Generic.List<ErinnerungDataCache>(col.Count);

                foreach (dboHistory hst in col)
                {
                    // Ausgabe is true when no dunning flag at the current or a higher Mahnstufe is
                    // set: Mahnstufe 2 with only GemahntMahnstufe1 set gives true, and with
                    // GemahntMahnstufe2 set gives false. A Mahnstufe above 3 matches no branch and
                    // gives false.
                    erinnerungen.Add(new ErinnerungDataCache()
                    {
                        Historie = hst,
                        Ausgabe = ((hst.Mahnstufe == 1 && !(hst.GemahntMahnstufe1 || hst.GemahntMahnstufe2 || hst.GemahntMahnstufe3)) || (hst.Mahnstufe == 2 && !(hst.GemahntMahnstufe2 || hst.GemahntMahnstufe3)) || (hst.Mahnstufe == 3 && !hst.GemahntMahnstufe3)),
                        Typ = MahnungErinnerungType.Mahnung
                    });
                }
            }

            // Empty list, not null, when no record matches.
            return erinnerungen;
        }

        /// <summary>
        /// Returns unfinished, overdue records still at Mahnstufe 0, which keeps them apart from
        /// the GetMahnungen result.
        /// </summary>
        internal static System.Collections.Generic.List<ErinnerungDataCache> GetErinnerungen(Session dataSession)
        {

            System.Collections.Generic.List<ErinnerungDataCache> erinnerungen = new System.Collections.Generic.List<ErinnerungDataCache>();

            System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator> criterias = new System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator>();
            criterias.Add(new DevExpress.Data.Filtering.BinaryOperator("Abgeschlossen", false));
            criterias.Add(new DevExpress.Data.Filtering.BinaryOperator("Ueberfaelligkeit", 0, DevExpress.Data.Filtering.BinaryOperatorType.Greater));
            criterias.Add(new DevExpress.Data.Filtering.BinaryOperator("Mahnstufe", 0, DevExpress.Data.Filtering.BinaryOperatorType.Equal));

            using (DevExpress.Xpo.XPCollection<dboHistory> col = new DevExpress.Xpo.XPCollection<dboHistory>(dataSession, DevExpress.Data.Filtering.CriteriaOperator.And(criterias)))
            {
                erinnerungen = new System.Collections.Generic.List<ErinnerungDataCache>(col.Count);

                foreach (dboHistory hst in col)
                {
                    // Ausgabe is due when there was never a reminder or the last one is older than
                    // seven days: ErinnertAm ten days ago gives true, and three days ago with
                    // Erinnert set gives false. DateTime.Now is read again for each record.
                    erinnerungen.Add(new ErinnerungDataCache()
                    {
                        Historie = hst,
                        Ausgabe = (hst.Erinnert == false || hst.ErinnertAm < DateTime.Now.AddDays(-7.0)),
                        Typ = MahnungErinnerungType.Erinnerung
                    });
                }
            }

            return erinnerungen;
        }

        /// <summary>
        /// Returns reservations whose medium is not lent out and whose period includes now, with
        /// both bounds inclusive.
        /// </summary>
        internal static System.Collections.Generic.List<ErinnerungDataCache> GetVormerkErinnerungen(Session dataSession)
        {
            System.Collections.Generic.List<ErinnerungDataCache> erinnerungen = new System.Collections.Generic.List<ErinnerungDataCache>();

            System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator> criterias = new System.Collections.Generic.List<DevExpress.Data.Filtering.CriteriaOperator>();
            criterias.Add(new DevExpress.Data.Filtering.BinaryOperator("Medium.Verliehen", false));                // nicht verliehen
            criterias.Add(new DevExpress.Data.Filtering.BinaryOperator("VormerkungVon", DateTime.Now, DevExpress.Data.Filtering.BinaryOperatorType.LessOrEqual));     // vormerkungszeitraum begonnen
            criterias.Add(new DevExpress.Data.Filtering.BinaryOperator("VormerkungBis", DateTime.Now, DevExpress.Data.Filtering.BinaryOperatorType.GreaterOrEqual));        // vormerkungszeitraum aktiv

            using (DevExpress.Xpo.XPCollection<dboVormerkung> col = new DevExpress.Xpo.XPCollection<dboVormerkung>(dataSession, DevExpress.Data.Filtering.CriteriaOperator.And(criterias)))
            {
                erinnerungen = new System.Collections.Generic.List<ErinnerungDataCache>(col.Count);

                foreach (dboVormerkung vorm in col)
                {
                    // Same seven-day rule as for overdue reminders; only Vormerkung is set here,
                    // so Historie keeps its default.
                    erinnerungen.Add(new ErinnerungDataCache()
                    {
                        Vormerkung = vorm,
                        Ausgabe = (vorm.Erinnert == false || vorm.ErinnertAm < DateTime.Now.AddDays(-7.0)),
                        Typ = MahnungErinnerungType.Vormerkung
                    });
                }
            }

            // Empty list when no reservation is active.
            return erinnerungen;
        }
    }
}
