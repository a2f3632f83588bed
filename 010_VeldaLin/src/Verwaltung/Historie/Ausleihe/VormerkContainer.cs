using System;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    /// <summary>
    /// One row of the batch reservation list: a stored reservation (Vormerkung) or a new one
    /// (Neu, Vormerkung null until saved); Löschen marks a stored one for deletion on saving.
    /// </summary>
    internal class VormerkContainer
    {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboVormerkung Vormerkung { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboBook Medium { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboLeiher Leiher { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime VormerkungVon { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime VormerkungBis { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Neu { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Löschen { get; set; }
    }
}
