/*
 * Plain holder pairing a barcode string with a data string; neither is checked, so both stay null
 * until assigned.
 */
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    internal class CS3000AusleiheTag
    {
        #region Properties
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Barcode { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Data { get; set; }
        #endregion
    }
}
