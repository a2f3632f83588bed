/*
 * Bundles a dboBook, a dboLeiher and an AusleiheBis date into one object, plus an AusleiheOk flag
 * that callers set separately.
 */
using System;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    class DbLeiherBookStore
    {
        /// <summary>
        /// Fills every property except AusleiheOk, so a new instance starts with that flag false.
        /// </summary>
        public DbLeiherBookStore(VeldaLin.Data.XPO.dboBook iBook, VeldaLin.Data.XPO.dboLeiher iLeiher, DateTime iAusleiheBis)
        {
            Medium = iBook;
            Leiher = iLeiher;
            AusleiheBis = iAusleiheBis;
        }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public VeldaLin.Data.XPO.dboBook Medium { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public VeldaLin.Data.XPO.dboLeiher Leiher { get; set; }

        /// <summary>
        /// Stays false until assigned, since no constructor argument sets it.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool AusleiheOk { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime AusleiheBis { get; set; }
    }
}
