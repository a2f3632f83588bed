/*
 * Holds one history record together with the medium and borrower names that go with it, a reminder
 * fee and a lending fee, and a Calculate flag. The class only stores these values and computes
 * nothing itself.
 */
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Gebühren {
    internal class HistorienGebuehren {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Medium { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Leiher { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboHistory Historie { get; set; }

        /// <summary>
        /// Fees are held as double, so summed amounts can show binary rounding.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public double Mahngebuehr { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public double Ausleihgebuehr { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Calculate { get; set; }
    }
}
