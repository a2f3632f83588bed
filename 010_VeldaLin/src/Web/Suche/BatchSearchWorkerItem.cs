/*
 * Holds one row of a batch ISBN search: the entered ISBN, a count, an order position, and the
 * TransferData result once one is assigned to ExchangeData. Titel, Autor, Verlag and Quality are
 * read-only views that pass values through from ExchangeData. Until ExchangeData is set, they fall
 * back to a placeholder that depends on WorkerState. Bereich, Standort, Medientyp and Stichworte
 * each come with an IsPreset flag, but the class only stores these values and never sets them
 * itself.
 */
using System.Collections.Generic;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Formats.SearchFormats;


namespace VeldaLin.Web.Suche
{
	class BatchSearchWorkerItem
	{
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string ISBN { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public int Anzahl { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public int Reihenfolge { get; set; }

		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public TransferData ExchangeData { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public int MedienID { get; set; }

		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Titel 
		{
			// With no result yet, the text is "Kein Ergebnis" once WorkerState is FinishedNotFound
			// and "Warte..." in every other state. So a row still being searched and a row that
			// found nothing read differently.
			get { if (ExchangeData != null)
					return ExchangeData.Titel;
			    else
					return WorkerState == BatchSearchWorkerState.FinishedNotFound ? "Kein Ergebnis" : "Warte...";
			}
		}
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public double Quality
		{
			// Without ExchangeData the quality reads 0.0, so a row with no result compares at or
			// below any row whose result carries a quality.
			get { if (ExchangeData != null)
					return ExchangeData.Quality;
			    else
					return 0.0;
			}
		}
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Autor
		{
			// Same fallback as Titel: "Kein Ergebnis" for FinishedNotFound, otherwise "Warte...".
			get { if (ExchangeData != null)
					return ExchangeData.Autor;
			    else
					return WorkerState == BatchSearchWorkerState.FinishedNotFound ? "Kein Ergebnis" : "Warte...";
		    }
		}
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Verlag
		{
			// Same fallback as Titel and Autor, so all three text columns show the same
			// placeholder for a row without a result.
			get { if (ExchangeData != null)
					return ExchangeData.Verlag;
			    else
					return WorkerState == BatchSearchWorkerState.FinishedNotFound ? "Kein Ergebnis" : "Warte...";
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public dboBereich Bereich { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public bool IsPresetBereich { get; set; }

		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public dboStandort Standort { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public bool IsPresetStandort { get; set; }

		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public dboMedientyp Medientyp { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public bool IsPresetMedientyp { get; set; }

		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public List<string> Stichworte { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public bool IsPresetStichworte { get; set; }
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public List<string> AdditonalBarcode { get; set; }

		/// <summary>
		/// Only FinishedNotFound is checked inside this class, where it picks the placeholder text;
		/// any other state yields "Warte..." while ExchangeData is null.
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public BatchSearchWorkerState WorkerState { get; set; }

		[System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
		public string Id { get; set; }

		public BatchSearchWorkerItem()
		{
		}
	}

}
