using DevExpress.Xpo;

namespace VeldaLin.Verwaltung.Gebühren
{      
    /// <summary>
    /// One pending billing entry for a lending member's contribution; every property is settable,
    /// so a caller fills it in step by step and nothing here checks that the values agree.
    /// </summary>
    class BeitragToDoItem
    {

        /// <summary>
        /// Only says whether the built-up fees are to be charged; the amount itself is held in
        /// OffeneGebühren.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        /// <summary>
        /// Die Mahngebühren verrechnen.
        /// </summary>
        public bool GebührenAbrechnen { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        /// <summary>
        /// Gibt den Leiher des Beitrags an.
        /// </summary>
        public Data.XPO.dboLeiher Leiher { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        /// <summary>
        /// Gibt die Information über den laufende Beitrag.
        /// </summary>
        public BaseLib.Beiträge.BeitragBase BeitragsInfo { get; set; }
        /// <summary>
        /// Held as a double, so sums of fees can carry binary rounding.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        /// <summary>
        /// Aufgelaufene Gebühren.
        /// </summary>
        public double OffeneGebühren { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        /// <summary>
        /// Der Beitrag wurde voll bezahlt.
        /// </summary>
        public bool BeitragBezahlt { get; set; }
    }
}
