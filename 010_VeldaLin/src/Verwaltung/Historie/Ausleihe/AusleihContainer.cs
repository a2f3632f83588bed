using System;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    /// <summary>
    /// One row of the loan list in the batch lending window: the medium to lend, its borrower and
    /// the planned return date with the fee of the new loan.
    /// </summary>
    internal class AusleihContainer
    {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboBook Medium { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboLeiher Leiher { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime RueckgabeDatum { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public double Gebuehren { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string AusleihNotiz { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Hinweis { get; set; }

        /// <summary>
        /// How often the borrower has had this medium before.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int AnzahlAusleihenBisher { get; set; }
    }
}
