/*
 * Holds one media record found by an online search, with German-named fields that search providers
 * fill in. Most string getters pass the stored value through RemoveTrema on every read, and the
 * two list getters rewrite their entries in place the same way. Properties marked with
 * QualityAttribute carry a weight. GetQuality adds up the weights of those that hold a real value
 * and stores the sum of all weights in TotalWeight. Quality turns that ratio into a rounded
 * percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using VeldaLin.BaseLib;
using Singleton = VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.ExtensionMethods;

namespace VeldaLin.Formats.SearchFormats
{
	[Serializable]
	public class TransferData
	{
		/// <summary>
		/// Autor, Verlag, Bereich and Standort start as "keine Angabe", which GetQuality scores as
		/// empty, so a fresh record rates 0.
		/// </summary>
		public TransferData()
		{
			this.Notiz = "";
			this.Url = "";
			this.ImageUrl = "";
			this.Standort = this.Bereich = this.Autor = this.Verlag = "keine Angabe";
			this.Medientyp = "Buch";
			this.Zugangsdatum = DateTime.Now.ToShortDateString();
			this.Bezugsquelle = "Onlinesuche";
		}

		/// <summary>
		/// GetQuality is evaluated before TotalWeight is read, so TotalWeight is already set for
		/// this call. With the weights below the total is 500.
		/// </summary>
		public double GetQualityPercent()
		{
			return this.GetQuality() / this.TotalWeight;
		}

		/// <summary>
		/// Ermittelt die Qualität der Quelldaten über ein Scoringmodell.
		/// </summary>
		public double Quality
		{
			// Example: only Titel (100) and ISBN (80) are filled, so 180 / 500 = 0.36, which gives
			// 36.
			get { return Math.Round(this.GetQualityPercent() * 100, 2); }
		}

		/// <summary>
		/// Ermittelt die Qualität der Quelldaten über ein Scoringmodell.
		/// </summary>
		/// <returns>Eine Zahl. Mit steigendem Wert wird die Qualität der Quelldaten besser.</returns>
		public int GetQuality()
		{
			// It reflects over typeof(TransferData) rather than GetType(), so properties added by
			// a subclass are never scored.
			Type type = typeof(TransferData);
			double totalWeight = 0;
			double counter = 0;
			
			foreach (var property in type.GetProperties())
			{
				var attribute = (QualityAttribute)Attribute.GetCustomAttribute(property, typeof(QualityAttribute));

				if (attribute != null)
				{
					totalWeight += attribute.Weight;

					// Only string properties can earn weight. Every weighted property in this
					// class is a string.
					if (property.PropertyType == typeof(string))
					{
						// GetValue calls the getter, so the value tested is the one after
						// RemoveTrema.
						string value = (string)property.GetValue(this, null);

						if (!string.IsNullOrEmpty(value) && value != "keine Angabe")
						{
							counter += attribute.Weight;
						}
					}
				}
			}

			this.TotalWeight = totalWeight;
			// The sum is cast to int. All weights here are whole numbers, so nothing is lost.
			return (int)counter;
		}

		public double TotalWeight { get; set; }

		[Quality(100)]
		public string Titel
		{
			get
			{
				return this._titel.RemoveTrema();
			}
			set { this._titel = value; }
		}

		[Quality(50)]
		public string Autor
		{
			get { return this._autor.RemoveTrema(); }
			set
			{
				// Values that already contain a comma, as well as empty values and "keine Angabe",
				// are stored unchanged.
				if (!string.IsNullOrEmpty(value) && !value.Contains(",") && value != "keine Angabe")
				{
					try
					{
						int lastSpace = value.LastIndexOf(" ", StringComparison.Ordinal);
						// The last space splits the name, so "A B C" becomes "C, A B". A single
						// word, or a name ending in a space, fails this test and is stored as
						// given.
						if (lastSpace != -1 && lastSpace + 1 <= value.Length - 1)
						{
							string nachname = value.Substring(lastSpace + 1).Trim();
							string vorname = value.Substring(0, lastSpace).Trim();
							value = nachname + ", " + vorname;
						}
					}
					catch (Exception ex)
					{
						Singleton.Manager.LogError("TransferData", "Autor", ex);
					}
				}
				this._autor = value;
			}
		}

		[Quality(50)]
		public string Verlag
		{
			get { return this._verlag.RemoveTrema(); }
			set { this._verlag = value; }
		}

		public string Medientyp
		{
			get { return this._medientyp.RemoveTrema(); }
			set
			{
				// FirstCharToUpper throws ArgumentException on null or empty input, so setting
				// Medientyp to either fails.
				this._medientyp = FirstCharToUpper(value);
			}
		}

		/// <summary>
		/// Macht einen String zu NamensCase.
		/// </summary>
		public static string FirstCharToUpper(string input)
		{
			if (String.IsNullOrEmpty(input))
				throw new ArgumentException("ARGH!");
			// Only the first character changes: "buch" becomes "Buch", while "bUCH" stays "BUCH".
			return input.First().ToString().ToUpper() + input.Substring(1);
		}

		/// <summary>
		/// The backing strings start as "" so RemoveTrema is never called on an initial null.
		/// _verlag, _bezugsquelle, _bereich and _standort, declared below, get their values from
		/// the constructor instead.
		/// </summary>
		private string _autor = "", _medientyp = "", _titel = "", _asin = "", _publikationsort = "", _veröffentlichung = "", _signatur = "", _zusatz = "", _zusatzfeld2 = "", _barcode = "", _seitenanzahl = "", _isbn = "", _isbn13 = "", _auflage = "", _bibliothek = "", _preis = "", _untertitel = "", _altersgruppe = "", _reihe = "", _format = "";
		private List<string> _sprache = new List<string>(), _stichworte = new List<string>();

		public string ImageUrl { get; set; }

		public string Asin
		{
			get { return this._asin.RemoveTrema(); }
			set { this._asin = value; }
		}

		[Quality(10)]
		public string Publikationsort
		{
			get { return this._publikationsort.RemoveTrema(); }
			set { this._publikationsort = value; }
		}

		[Quality(20)]
		public string Bereich
		{
			get { return this._bereich.RemoveTrema(); }
			set { this._bereich = value; }
		}

		[Quality(20)]
		public string Veröffentlichung
		{
			get { return this._veröffentlichung.RemoveTrema(); }
			set { this._veröffentlichung = value; }
		}

		public string Signatur
		{
			get { return this._signatur.RemoveTrema(); }
			set { this._signatur = value; }
		}

		public string Zusatz
		{
			get { return this._zusatz.RemoveTrema(); }
			set { this._zusatz = value; }
		}

		public string Zusatzfeld2
		{
			get { return this._zusatzfeld2.RemoveTrema(); }
			set { this._zusatzfeld2 = value; }
		}

		public string Barcode
		{
			get { return this._barcode.RemoveTrema(); }
			set { this._barcode = value; }
		}

		[Quality(20)]
		public string Seitenanzahl
		{
			get { return this._seitenanzahl.RemoveTrema(); }
			set { this._seitenanzahl = value; }
		}

		[Quality(80)]
		public string ISBN
		{
			get { return this._isbn.RemoveTrema(); }
			set { this._isbn = value; }
		}

		[Quality(80)]
		public string ISBN13
		{
			get { return this._isbn13.RemoveTrema(); }
			set { this._isbn13 = value; }
		}

		[Quality(20)]
		public string Auflage
		{
			get { return this._auflage.RemoveTrema(); }
			set { this._auflage = value; }
		}

		public string Bezugsquelle
		{
			get { return this._bezugsquelle.RemoveTrema(); }
			set { this._bezugsquelle = value; }
		}

		public string Bibliothek
		{
			get { return this._bibliothek.RemoveTrema(); }
			set { this._bibliothek = value; }
		}

		public bool ImageSearched { get; set; }

		public string Preis
		{
			get { return this._preis.RemoveTrema(); }
			set { this._preis = value; }
		}

		public string Notiz { get; set; }

		public string Url { get; set; }

		public List<string> Sprache
		{
			get
			{
				// If the list was set to null, it is recreated empty on read.
				if (this._sprache == null)
					this._sprache = new List<string>();
				// Each read overwrites the stored entries with their RemoveTrema form, so the list
				// the caller passed in is changed as well.
				for (int i = 0; i < this._sprache.Count; i++)
				{
					this._sprache[i] = this._sprache[i].RemoveTrema();
				}
				return this._sprache;
			}
			set { this._sprache = value; }
		}

		private string _verlag, _bezugsquelle, _bereich, _standort;

		public string Standort
		{
			get { return this._standort.RemoveTrema(); }
			set { this._standort = value; }
		}

		public List<string> Stichworte
		{
			get
			{
				if (this._stichworte == null)
					this._stichworte = new List<string>();
				for (int i = 0; i < this._stichworte.Count; i++)
				{
					this._stichworte[i] = this._stichworte[i].RemoveTrema();
				}
				return this._stichworte;
			}
			set { this._stichworte = value; }
		}

		[Quality(50)]
		public string Untertitel
		{
			get { return this._untertitel.RemoveTrema(); }
			set { this._untertitel = value; }
		}

		public string Altersgruppe
		{
			get { return this._altersgruppe.RemoveTrema(); }
			set { this._altersgruppe = value; }
		}

		public string Zugangsdatum { get; set; }

		public string Reihe
		{
			get { return this._reihe.RemoveTrema(); }
			set { this._reihe = value; }
		}

		public string Format
		{
			get { return this._format.RemoveTrema(); }
			set { this._format = value; }
		}

		public bool Saved { get; set; }
	}

	/// <summary>
	/// Marks a TransferData property as counted by GetQuality, with Weight as its share of the
	/// score.
	/// </summary>
	public class QualityAttribute : Attribute
	{
		public double Weight;

		public QualityAttribute(double weight)
		{
			Weight = weight;
		}
	}
}
