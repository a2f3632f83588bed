using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    /// <summary>
    /// One row of the return list in the batch lending window: an open loan of the borrower, with
    /// its current fee and reminder level; Rückgabe marks it for return on saving.
    /// </summary>
    internal class RückgabeContainer
    {
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public dboHistory Historie { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Rückgabe { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public double Gebuehr { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int Mahnstufe { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int Verlängerungen { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int Überfälligkeit { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string AusleihNotiz { get; set; }
    }
}
