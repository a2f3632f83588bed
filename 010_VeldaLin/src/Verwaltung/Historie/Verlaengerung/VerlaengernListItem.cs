/*
 * Plain data holder for one list entry: Titel, Leiher and the loan period are kept as text,
 * alongside a dboHistory and a dboVormerkung reference, a TypeOfListItem value and a count. It
 * holds no logic, so whoever builds an entry must fill each property.
 */
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Historie.Verlaengerung
{
    class VerlaengernListItem
    {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Titel { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Leiher { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string AusleiheVon { get; set; }

        /// <summary>
        /// Both AusleiheVon and AusleiheBis are strings, so any sorting or comparing on them
        /// compares text, not dates.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string AusleiheBis { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboHistory Historie { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public TypeOfListItem TypeOfItem { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboVormerkung Vormerkung { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int Verlängerungen { get; set; }
    }
}
