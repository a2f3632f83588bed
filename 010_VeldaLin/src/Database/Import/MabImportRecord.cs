/*
 * Holds one import record as a plain property bag: a MAB2 record, a USMARC record, an Exemplare
 * count and several strings, all publicly settable with no validation.
 */
using VeldaLin.Formats.MAB2;
using VeldaLin.Formats.USMARC;

namespace VeldaLin.Database.Import {
	/// <summary>
	/// Nothing here links or fills MAB and USMARC, so either may be null, and callers must assign
	/// every property themselves.
	/// </summary>
	internal class MabImportRecord {
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public MAB2 MAB { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public USMARC USMARC { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public int Exemplare { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Dateiname { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public bool ImportSuccess { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Barcode { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Signatur { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Zusatzfeld { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Zusatzfeld2 { get; set; }
	}
}
