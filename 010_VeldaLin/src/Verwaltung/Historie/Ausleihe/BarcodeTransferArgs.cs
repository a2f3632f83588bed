/*
 * Event data holding a barcode string and a settable success flag, both plain auto-properties that
 * start as null and false.
 */
using System;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    internal class BarcodeTransferArgs : EventArgs
    {
        #region Properties
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Barcode { get; set; }
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool Success { get; set; }
        
        #endregion
    }
}
