/*
 * Holds one record of plain settable values: a dboBook reference, a DateTime, strings for title,
 * two barcodes and signature, and an InventarisierungMedienZustand value, with no logic or
 * validation of its own.
 */
using System;

namespace VeldaLin.Verwaltung.Inventarisierung
{
    /// <summary>
    /// With no constructor, each property starts at its default: null for Medium and the strings,
    /// DateTime.MinValue for Datum, default(InventarisierungMedienZustand) for Zustand.
    /// </summary>
    class InventarisierungsLogState
    {
        #region Properties
        /// <summary>
        /// Medium and the text fields below are set independently, so nothing keeps Titel, Barcode
        /// or Signatur in step with the referenced dboBook.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public VeldaLin.Data.XPO.dboBook Medium { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime Datum { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Titel { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Barcode { get; set; }

        /// <summary>
        /// Benutzerbarcode is stored apart from Barcode, and neither string gets a format check
        /// here.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Benutzerbarcode { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Signatur { get; set; }

        [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public InventarisierungMedienZustand Zustand { get; set; }
        #endregion

        #region CTOR
        #endregion
    }
}
