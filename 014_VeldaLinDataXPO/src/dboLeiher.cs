/*
 * Maps one row of the "leiher" table (a borrower record) onto a DevExpress XPO persistent object.
 * Each column has a private backing field and a public property, and every setter goes through
 * SetPropertyValue with the column name. A few non-persistent properties build display strings, an
 * address block, an account balance and a list of contact channels from the stored values. Before
 * each save, OnSaving calls UpdateInternalFields, which assigns a GUID if none is set and
 * recomputes the persisted Alter and Ermäßigt values from Geburtsdatum. The static HideNames
 * switch makes every name-bearing getter return the numeric ID instead of the stored name.
 */
namespace VeldaLin.Data.XPO
{
    using DevExpress.Xpo;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Globalization;
    using VeldaLin.Data.XPO.Import;
    using VeldaLin.Data.XPO.Attributes;

    /// <summary>
    /// Persistentes Klassenmodell für die Tabelle "leiher"
    /// </summary>
    [Persistent("leiher"), Filter("Leiher")]
    public class dboLeiher : XPBaseObject
    {
        /// <summary>
        /// Process-wide switch shared by all instances. When true, Name, Vorname, CompleteName and
        /// ToString return the ID as text instead of the stored names. The backing fields keep the
        /// real values either way.
        /// </summary>
        public static bool HideNames = false;

		/// <summary>
		/// Age limit used by IsErmäßigt: a computed Alter from 0 up to one less than this value
		/// counts as reduced rate. With the default 18, age 17 qualifies and age 18 does not. It is
		/// static, so changing it affects every instance from the next call on.
		/// </summary>
		[NonPersistent]
        public static int AlterErmaessigt = 18;

		/// <summary>
		/// Backing fields for the mapped properties below. Each one is only written through
		/// SetPropertyValue in its property setter, which passes the persisted column name.
		/// </summary>
		private int flid;
		private string flname;
		private string flzusatz1;
		private string flzusatz2;
		private string flzusatz3;
		private string flzusatz4;
		private string flnotiz;
		private string flstrasse;
		private string flplz;
		private string flort;
		private string flemail;
		private string flvorname;
		private string flpassword;
		private string fextprop1;
		private string fextprop2;
		private string fextprop3;
		private string fextprop4;
		private string fextprop5;
		private string fextprop6;
		private string fextprop7;
		/// <summary>
		/// DateTime fields hold DateTime.MinValue until a value is assigned, because that is the
		/// default of the struct; IsErmäßigt treats that value as "no birth date".
		/// </summary>
		private DateTime flgebtag;
		private string flgeschlecht;
		private string flschildguid;
		private string flbankleitzahl;
		private string flbankname;
		private string flkontonummer;
		private string flkontoinhaber;
		private DateTime fleintritt;
		private string flbundesland;
		private string flland;
		private string fltelefon;
		private string flmobil;
		private string flbarcode;
		private bool flbefreiungjahresgebuehren;
		private bool fletikettgedruckt;
		private bool flbefreiungausleihgebuehren;
		private bool flbefreiungueberfaelligkeitsgebuehren;
		private bool flfamilienbeitragjahresgebuehren;
		private bool flausleihlimitignorieren;
		private bool flbefreiungausweisgebuehren;
		private int flsourceleiherid;
		private string flguid;
		private DateTime fllastchange;
		private DateTime fbcreatedon;
		private string fbcreatedby;
		private bool flgesperrt;
		/// <summary>
		/// Reference fields for related objects. FamilienZahler points to another dboLeiher of the
		/// same table.
		/// </summary>
		private dboAusleihrechteStufe fausleihrechtestufe;
		private dboStandort flstandort;
		private string flidentitytoken;
		private bool fdeleted;
		private string fliban;
		private string flbic;
		private bool lerinnerungemail;
		private bool lerinnerungsms;
		private DateTime flbeitragdatum;
		private dboAnrede alanrede;
		private string flanredeperson;
		private DateTime flaustritt;
		/// <summary>
		/// The overall loan counter plus one counter per year from 2010 to 2018. Nothing in this
		/// class computes or updates them.
		/// </summary>
		private int flanzahlausleihen;
		private int flanzahlausleihen2010;
		private int flanzahlausleihen2011;
		private int flanzahlausleihen2012;
		private int flanzahlausleihen2013;
		private int flanzahlausleihen2014;
		private int flanzahlausleihen2015;
		private int flanzahlausleihen2016;
		private int flanzahlausleihen2017;
		private int flanzahlausleihen2018;
		private dboLeiher flfamilienzahler;
		private DateTime fbjahreskartegueltigvon;
		private DateTime fbjahreskartegueltigbis;
		private bool fbeinverstandnisdatenschutz;
		/// <summary>
		/// Holds the age last computed by IsErmäßigt, or -1 when no usable birth date was found.
		/// </summary>
		private int flalter;
		private bool fermaessigt;
		private string flbefreiunggrund;
		private string flausleihhinweis;

        /// <summary>
        /// With HideNames off, returns CompleteName, which always yields a string in this class.
        /// With HideNames on, returns the ID.
        /// </summary>
        public override string ToString()
        {
			if (!HideNames)
				return CompleteName ?? "ERR: Leerer Bezeichner";
			else
				return ID.ToString();
        }

		/// <summary>
		/// Display text with the class in parentheses when Klasse is set; with Klasse empty or
		/// null, only ToString is returned.
		/// </summary>
		[NonPersistent]
		public string ToLeiherKlasseString
		{
			get
			{
				if (string.IsNullOrEmpty(Klasse))
					return ToString();
				else
					return string.Format("{0} ({1})", ToString(), Klasse);
			}
		}

		/// <summary>
		/// Builds on the same text as ToLeiherKlasseString and appends " - " plus AusleihHinweis
		/// when that is non-empty. The parts are added in the order name, class, hint.
		/// </summary>
		[NonPersistent]
		public string ToLeiherKlasseStringWithHinweis
		{
			get
			{
				string sReturnValue = ToString();
				if (!String.IsNullOrEmpty(Klasse))
					sReturnValue = string.Format("{0} ({1})", sReturnValue, Klasse);
				if (!String.IsNullOrEmpty(AusleihHinweis))
					sReturnValue = string.Format("{0} - {1}", sReturnValue, AusleihHinweis);
				return sReturnValue;
			}
		}

		/// <summary>
		/// Same name-and-class prefix, followed by only the first line of the note after its RTF
		/// markup has been removed by DataLayer.StripRtf.
		/// </summary>
		[NonPersistent]
		public string ToLeiherKlasseStringWithNotiz
		{
			get
			{
				string sReturnValue = string.Format("{0}", ToString());
				if (!string.IsNullOrEmpty(Klasse))
					sReturnValue = string.Format("{0} ({1})", sReturnValue, Klasse);
                // StripRtf is called once for the emptiness check and again for the text itself.
                // If the stripped note is empty, nothing is appended.
                if (!string.IsNullOrEmpty(DataLayer.StripRtf(Notiz)))
                {
                    string sNotiz = DataLayer.StripRtf(Notiz);
                    // The separator list includes both Environment.NewLine and a bare "\n", so the
                    // first line is cut correctly whether the stripped text uses CRLF or LF line
                    // endings.
                    string[] sNotizSplit = sNotiz.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None);
                    if (sNotizSplit.Length > 0) sReturnValue = string.Format("{0} - {1}", sReturnValue, sNotizSplit[0]);
                }
				return sReturnValue;
			}
		}

        /// <summary>
        /// Fortlaufende ID (kann keinem Feld entsprechen)
        /// </summary>
        [Key(true), Persistent("lid"), Indexed, Filter("ID")]
		public int ID
        {
            get { return flid; }
            // SetPropertyValue stores the value in the ref field and uses the given name for XPO
            // change tracking. The same pattern is used by every mapped property below.
            set { SetPropertyValue("lid", ref flid, value); }
        }

        /// <summary>
        /// Nachname des Leihers
        /// </summary>
        [Size(255), Persistent("lname"), Filter("Name"), Import("Name", Comment = "Nachname des Leihers")]
        public string Name
        {
			// Returns the ID as text instead of the stored surname while HideNames is set. The
			// setter still writes the real field.
			get
			{
				if (!HideNames)
					return flname;
				else
					return ID.ToString();
			}
            set { SetPropertyValue("lname", ref flname, value); }
        }

        /// <summary>
        /// Zusatz 1 (frei verwendbar)
        /// </summary>
        [Size(255), Persistent("lzusatz1"), Filter("Zusatzfeld 1"), Import("Zusatzfeld 1", Comment = "Zusatzfeld 1 des Leihers")]
        public string Zusatz
        {
            get { return flzusatz1; }
            set { SetPropertyValue("lzusatz1", ref flzusatz1, value); }
        }

        /// <summary>
        /// Zusatz 2 (frei verwendbar)
        /// </summary>
        [Size(255), Persistent("lzusatz2"), Filter("Zusatzfeld 2"), Import("Zusatzfeld 2", Comment = "Zusatzfeld 2 des Leihers")]
        public string Zusatz2
        {
            get { return flzusatz2; }
            set { SetPropertyValue("lzusatz2", ref flzusatz2, value); }
        }

        /// <summary>
        /// Zusatz 3 (frei verwendbar)
        /// </summary>
        [Size(255), Persistent("lzusatz3"), Filter("Zusatzfeld 3"), Import("Zusatzfeld 3", Comment = "Zusatzfeld 3 des Leihers")]
        public string Zusatz3
        {
            get { return flzusatz3; }
            set { SetPropertyValue("lzusatz3", ref flzusatz3, value); }
        }

        /// <summary>
        /// Zusatz 4 (frei verwendbar)
        /// </summary>
        [Size(255), Persistent("lzusatz4"), Filter("Zusatzfeld 4"), Import("Zusatzfeld 4", Comment = "Zusatzfeld 4 des Leihers")]
        public string Zusatz4
        {
            get { return flzusatz4; }
            set { SetPropertyValue("lzusatz4", ref flzusatz4, value); }
        }

        /// <summary>
        /// Notiz/Anmerkung im Rich Text Format
        /// </summary>
        [Size(-1), Persistent("lnotiz"), Import("Notiz (RTF)", Comment = "Notizen als RTF-Text")]
        public string Notiz
        {
            get { return flnotiz; }
            set { SetPropertyValue("lnotiz", ref flnotiz, value); }
        }

        /// <summary>
        /// Straße der Wohnanschrift
        /// </summary>
        [Size(255), Persistent("lstrasse"), Filter("Strasse"), Import("Strasse", Comment = "Straße des Leihers")]
        public string Strasse
        {
            get { return flstrasse; }
            set { SetPropertyValue("lstrasse", ref flstrasse, value); }
        }

        /// <summary>
        /// Postleitzahl der Wohnanschrift
        /// </summary>
        [Size(255), Persistent("lplz"), Filter("PLZ"), Import("PLZ", Comment = "PLZ des Leihers")]
        public string PLZ
        {
            get { return flplz; }
            set { SetPropertyValue("lplz", ref flplz, value); }
        }

        /// <summary>
        /// Ort der Wohnanschrift
        /// </summary>
        [Size(255), Persistent("lort"), Filter("Ort"), Import("Ort", Comment = "Wohnort des Leihers")]
        public string Ort
        {
            get { return flort; }
            set { SetPropertyValue("lort", ref flort, value); }
        }

        /// <summary>
        /// E-Mail (kann auch für Serienbriefe verwendet werden)
        /// </summary>
        [Size(255), Persistent("lemail"), Filter("E-Mail"), Import("E-Mail", Comment = "E-Mail des Leihers")]
        public string EMail
        {
            get { return flemail; }
            set { SetPropertyValue("lemail", ref flemail, value); }
        }

        /// <summary>
        /// Vorname
        /// </summary>
        [Size(255), Filter("Vorname"), Persistent("lvorname"), Import("Vorname", Comment = "Vorname des Leihers")]
        public string Vorname
        {
			get
			{
				// Same masking as Name: while HideNames is true, the ID is returned in place of
				// the stored first name.
				if (!HideNames)
					return flvorname;
				else
					return ID.ToString();
			}
            set { SetPropertyValue("lvorname", ref flvorname, value); }
        }

		/// <summary>
		/// Webopac-Passwort
		/// </summary>
		[Size(255), Persistent("lpassword"), Import("Passwort webOPAC", Comment = "Passwort für webOPAC")]
		public string OPACPasswort
		{
			get { return flpassword; }
			set { SetPropertyValue("lpassword", ref flpassword, value); }
		}

        /// <summary>
        /// Klasse/Jahrgangsstufe
        /// </summary>
        [Size(255), Filter("Klasse"), Persistent("extprop1"), Import("Klasse", Comment = "Klasse des Leihers")]
        public string Klasse
        {
            // Klasse is stored in the generic column "extprop1". The display properties above
            // append it in parentheses.
            get { return fextprop1; }
            set { SetPropertyValue("extprop1", ref fextprop1, value); }
        }

        /// <summary>
        /// Unbenutzt
        /// </summary>
        [Size(255)]
        public string extprop2
        {
            get { return fextprop2; }
            set { SetPropertyValue("extprop2", ref fextprop2, value); }
        }

		/// <summary>
		/// Letze Beitragszahlung
		/// </summary>
		[Size(255), Persistent("extprop3")]
		public string LetzteBeitragszahlungAlt
		{
			get { return fextprop3; }
			set { SetPropertyValue("extprop3", ref fextprop3, value); }
		}

        /// <summary>
        /// Letzte Änderung von (Benutzername)
        /// </summary>
        [Size(255), Persistent("extprop4")]
        public string LetzteÄnderungVon
        {
            get { return fextprop4; }
            set { SetPropertyValue("extprop4", ref fextprop4, value); }
        }

        /// <summary>
        /// Ausweiszuschlagflag
        /// </summary>
        [Size(255), Persistent("extprop5"), Obsolete]
        public string extprop5
        {
            get { return fextprop5; }
            set { SetPropertyValue("extprop5", ref fextprop5, value); }
        }

		/// <summary>
		/// GUID für AD-Synchronisierung
		/// </summary>
		[Size(255), Persistent("extprop6")]
		public string AdSyncGuid
		{
			get { return fextprop6; }
			set { SetPropertyValue("extprop6", ref fextprop6, value); }
		}

		/// <summary>
		/// Domäne für AD-Authenfizierung
		/// </summary>
		[Size(255), Persistent("extprop7")]
		public string AdDomain
		{
			get { return fextprop7; }
			set { SetPropertyValue("extprop7", ref fextprop7, value); }
		}

		/// <summary>
		/// Geburtstag
		/// </summary>
		[Persistent("lgebtag"), Filter("Geburtsdatum"), Import("Geburtsdatum", FieldType = typeof(DateTime), Comment = "Geburtsdatum im Format tt.mm.yyyy")]
		public DateTime Geburtsdatum
		{
			get { return flgebtag; }
			set { SetPropertyValue("lgebtag", ref flgebtag, value); }
		}

		/// <summary>
		/// Geschlecht (männlich/weiblich)
		/// </summary>
		[Size(255)]
		public string lgeschlecht
		{
			// Raw storage for the sex code. The non-persistent Geschlecht, Männlich and Weiblich
			// properties read and write it, and only ever assign "m", "w" or "".
			get { return flgeschlecht; }
			set { SetPropertyValue("lgeschlecht", ref flgeschlecht, value); }
		}

		/// <summary>
		/// Unbenutzt
		/// </summary>
		[Size(255), Persistent("lschildguid")]
		public string SchildNRWGuid
		{
			get { return flschildguid; }
			set { SetPropertyValue("lschildguid", ref flschildguid, value); }
		}

		[Size(255), Persistent("lbankleitzahl"), Import("BLZ", Comment = "Kontoangaben (BLZ)")]
		public string Bankleitzahl
		{
			get { return flbankleitzahl; }
			set { SetPropertyValue("lbankleitzahl", ref flbankleitzahl, value); }
		}

		[Size(255), Persistent("lbankname"), Import("Bank", Comment = "Kontoangaben (Bankname)")]
		public string Bankname
		{
			get { return flbankname; }
			set { SetPropertyValue("lbankname", ref flbankname, value); }
		}

		[Size(255), Persistent("lkontonummer"), Import("Kontonummer", Comment = "Kontoangaben (Kontonummer)")]
		public string Kontonummer
		{
			get { return flkontonummer; }
			set { SetPropertyValue("lkontonummer", ref flkontonummer, value); }
		}

		[Size(255), Persistent("lkontoinhaber"), Import("Kontoinhaber", Comment = "Kontoangaben (Kontoinhaber)")]
		public string Kontoinhaber
		{
			get { return flkontoinhaber; }
			set { SetPropertyValue("lkontoinhaber", ref flkontoinhaber, value); }
		}

		/// <summary>
		/// Eintrittsdatum
		/// </summary>
		[Persistent("leintritt"), Filter("Eintrittsdatum"), Import("Eintrittsdatum", FieldType = typeof(DateTime), Comment = "Eintrittsdatum im Format tt.mm.yyyy")]
		public DateTime Eintrittsdatum
		{
			get { return fleintritt; }
			set { SetPropertyValue("leintritt", ref fleintritt, value); }
		}

		[Size(255), Persistent("lbundesland"), Filter("Bundesland"), Import("Bundesland", Comment = "Wohnort (Bundesland) des Leiher")]
		public string Bundesland
		{
			get { return flbundesland; }
			set { SetPropertyValue("lbundesland", ref flbundesland, value); }
		}

		[Size(255), Persistent("lland"), Filter("Land"), Import("Land", Comment = "Wohnort (Land) des Leiher")]
		public string Land
		{
			get { return flland; }
			set { SetPropertyValue("lland", ref flland, value); }
		}

		[Size(255), Persistent("ltelefon"), Filter("Telefon"), Import("Telefonnummer", Comment = "Telefonnummer des Leiher")]
		public string Telefonnummer
		{
			get { return fltelefon; }
			set { SetPropertyValue("ltelefon", ref fltelefon, value); }
		}

		[Size(255), Persistent("lmobil"), Filter("Mobil"), Import("Mobil", Comment = "Telefonnummer (Mobil) des Leiher")]
		public string Mobil
		{
			get { return flmobil; }
			set { SetPropertyValue("lmobil", ref flmobil, value); }
		}

		[Size(255), Persistent("lbarcode"), Filter("Barcode"), Import("Barcode", Comment = "Benutzerdefinierter Barcode")]
		public string Benutzerbarcode
		{
			get { return flbarcode; }
			set { SetPropertyValue("lbarcode", ref flbarcode, value); }
		}

		/// <summary>
		/// Befreit von jährlichen Gebühren 
		/// </summary>
		[Persistent("lbefreiungjahresgebuehren"), Import("Befreit von Jahresgebühren", FieldType = typeof(Boolean), Comment = "Befreit von Jahresgebühren (Ja/Nein)")]
		public bool BefreiungJahresgebuehren
		{
			get { return flbefreiungjahresgebuehren; }
			set { SetPropertyValue("lbefreiungjahresgebuehren", ref flbefreiungjahresgebuehren, value); }
		}

		/// <summary>
		/// Hat einen Leserausweis
		/// </summary>
		[Persistent("letikettgedruckt"), Filter("Etikett gedruckt"), Import("Ausweis gedruckt", FieldType = typeof(Boolean), Comment = "Ausweis bereits gedruckt (Ja/Nein)")]
		public bool EtikettGedruckt
		{
			get { return fletikettgedruckt; }
			set { SetPropertyValue("letikettgedruckt", ref fletikettgedruckt, value); }
		}

		/// <summary>
		/// Befreit von Ausleihgebühren
		/// </summary>
		[Persistent("lbefreiungausleihgebuehren"), Import("Befreit von Ausleihgebühren", FieldType = typeof(Boolean), Comment = "Befreit von Ausleihgebühren (Ja/Nein)")]
		public bool BefreiungAusleihgebuehren
		{
			get { return flbefreiungausleihgebuehren; }
			set { SetPropertyValue("lbefreiungausleihgebuehren", ref flbefreiungausleihgebuehren, value); }
		}

		/// <summary>
		/// Befreit von Überfälligkeitsgebühren
		/// </summary>
		[Persistent("lbefreiungueberfaelligkeitsgebuehren"), Import("Befreit von Überfälligkeitsgebühren", FieldType = typeof(Boolean), Comment = "Befreit von Überfälligkeitsgebühren (Ja/Nein)")]
		public bool BefreiungUeberfaelligkeitsgebuehren
		{
			get { return flbefreiungueberfaelligkeitsgebuehren; }
			set { SetPropertyValue("lbefreiungueberfaelligkeitsgebuehren", ref flbefreiungueberfaelligkeitsgebuehren, value); }
		}

		/// <summary>
		/// Familienbeitrag
		/// </summary>
		[Persistent("lfamilienbeitragjahresgebuehren"), Import("Familienbeitrag berechnen", FieldType = typeof(Boolean), Comment = "Familienbeitrag berechnen (Ja/Nein)")]
		public bool Familienbeitrag
		{
			get { return flfamilienbeitragjahresgebuehren; }
			set { SetPropertyValue("lfamilienbeitragjahresgebuehren", ref flfamilienbeitragjahresgebuehren, value); }
		}

		/// <summary>
		/// Ausleihtensperre ignorieren
		/// </summary>
		[Persistent("lausleihlimitignorieren"), Import("Ausleihlimit ignorieren", FieldType = typeof(Boolean), Comment = "Ausleihlimit ignorieren (Ja/Nein)")]
		public bool AusleihlimitIgnorieren
		{
			get { return flausleihlimitignorieren; }
			set { SetPropertyValue("lausleihlimitignorieren", ref flausleihlimitignorieren, value); }
		}

		/// <summary>
		/// Befreit von Gebühren für das Ausstellen eines Ausweises
		/// </summary>
		[Persistent("lbefreiungausweisgebuehren"), Import("Befreit von Ausweisgebühren", FieldType = typeof(Boolean), Comment = "Befreit von Ausweisgebühren (Ja/Nein)")]
		public bool BefreiungAusweisgebuehren
		{
			get { return flbefreiungausweisgebuehren; }
			set { SetPropertyValue("lbefreiungausweisgebuehren", ref flbefreiungausweisgebuehren, value); }
		}

		/// <summary>
		/// Hilfsvariable: Tatsächliche Leihernummer (kann abweichen)
		/// </summary>
		[Persistent("lsourceleiherid")]
		public int SourceLeiherId
		{
			get { return flsourceleiherid; }
			set { SetPropertyValue("lsourceleiherid", ref flsourceleiherid, value); }
		}

		/// <summary>
		/// Eindeutige GUID
		/// </summary>
		[Size(255), Persistent("lguid")]
		public string GUID
		{
			// UpdateInternalFields assigns a new GUID string here on save if the property is null
			// or empty. HasChanges also reports true while it is still empty.
			get { return flguid; }
			set { SetPropertyValue("lguid", ref flguid, value); }
		}

		/// <summary>
		/// Letzte Änderung am (bisher nur Daten)
		/// </summary>
		[Persistent("llastchange"), Filter("Letzte Änderung am")]
		public DateTime LetzteÄnderung
		{
			get { return fllastchange; }
			set { SetPropertyValue("llastchange", ref fllastchange, value); }
		}

		/// <summary>
		/// Erstellt am ...
		/// </summary>
		[Persistent("createdon"), Filter("Erstellt am")]
		public DateTime ErstelltAm
		{
			get { return fbcreatedon; }
			set { SetPropertyValue("createdon", ref fbcreatedon, value); }
		}

		/// <summary>
		/// Erstellt von ... (Benutzername)
		/// </summary>
		[Size(255), Persistent("createdby"), Filter("Erstellt von")]
		public string ErstelltVon
		{
			get { return fbcreatedby; }
			set { SetPropertyValue("createdby", ref fbcreatedby, value); }
		}

		/// <summary>
		/// Gesperrt
		/// </summary>
		[Persistent("gesperrt"), Filter("Gesperrt"), Import("Gesperrt", FieldType = typeof(Boolean), Comment = "Gesperrt (Ja/Nein)")]
		public bool Gesperrt
		{
			get { return flgesperrt; }
			set { SetPropertyValue("gesperrt", ref flgesperrt, value); }
		}

		/// <summary>
		/// Link zur Tabelle "ausleihrechtestufe"
		/// </summary>
		[Persistent("ausleihrechtestufe"), Association("AusleihrechteStufe-Leiher"), Filter("Ausleihhrechtestufe", FieldName = "AusleihrechteStufe.Name", FieldType = typeof(string), SubType = typeof(dboAusleihrechteStufe)), Filter("Ausleihrechtestufe ID", FieldName = "AusleihrechteStufe.ID", FieldType = typeof(int)), Import("Ausleihrechtestufe", FieldType = typeof(dboAusleihrechteStufe), Comment = "Ausleihrechtestufe")]
		public dboAusleihrechteStufe AusleihrechteStufe
		{
			// Association with dboAusleihrechteStufe; XPO uses the association name to pair this
			// reference with the matching collection on the other side.
			get { return fausleihrechtestufe; }
			set { SetPropertyValue("ausleihrechtestufe", ref fausleihrechtestufe, value); }
		}

		/// <summary>
		/// Link zur Tabelle "standort"
		/// </summary>
		[Persistent("lstandort"), Association("Standort-Leiher"), Filter("Standort", FieldName = "Standort.Name", FieldType = typeof(string), SubType = typeof(dboStandort)), Filter("Standort ID", FieldName = "Standort.ID", FieldType = typeof(int)), Import("Standort", FieldType = typeof(dboStandort), Comment = "Standort des Leihers")]
		public dboStandort Standort
		{
			get { return flstandort; }
			set { SetPropertyValue("lstandort", ref flstandort, value); }
		}

		[Size(255), Persistent("lidentitytoken")]
		public string IdentityToken
		{
			get { return flidentitytoken; }
			set { SetPropertyValue("lidentitytoken", ref flidentitytoken, value); }
		}

		/// <summary>
		/// Im Papierkorb
		/// </summary>
		[Persistent("deleted"), Import("Archiviert", FieldType = typeof(Boolean), Comment = "Im Papierkorb (Ja/Nein)")]
		public bool Archiviert
		{
			// The property named Archiviert is backed by the column "deleted"; the summary
			// describes it as being in the recycle bin.
			get { return fdeleted; }
			set { SetPropertyValue("deleted", ref fdeleted, value); }
		}

		/// <summary>
		/// IBAN
		/// </summary>
		[Size(255), Persistent("liban"), Import("IBAN", Comment = "Kontoangaben (IBAN)"), Filter("IBAN")]
		public string IBAN
		{
			get { return fliban; }
			set { SetPropertyValue("liban", ref fliban, value); }
		}

		/// <summary>
		/// BIC
		/// </summary>
		[Size(255), Persistent("lbic"), Import("BIC", Comment = "Kontoangaben (BIC)"), Filter("BIC")]
		public string BIC
		{
			get { return flbic; }
			set { SetPropertyValue("lbic", ref flbic, value); }
		}

		/// <summary>
		/// Erinnerung per E-Mail an Abmelden aktiv
		/// </summary>
		[Persistent("lerinnerungemail"), Import("E-Mail-Erinnerungen aktiv", FieldType = typeof(Boolean), Comment = "E-Mail-Erinnerungen aktiv (Ja/Nein)")]
		public bool ErinnerungMail
		{
			get { return lerinnerungemail; }
			set { SetPropertyValue("lerinnerungemail", ref lerinnerungemail, value); }
		}

		/// <summary>
		/// Erinnerung per SMS an Abmelden aktiv
		/// </summary>
		[Persistent("lerinnerungsms"), Import("SMS-Erinnerungen aktiv", FieldType = typeof(Boolean), Comment = "SMS-Erinnerungen aktiv (Ja/Nein)")]
		public bool ErinnerungSMS
		{
			get { return lerinnerungsms; }
			set { SetPropertyValue("lerinnerungsms", ref lerinnerungsms, value); }
		}

		/// <summary>
		/// Letzte Beitragszahlung
		/// </summary>
		[Persistent("lbeitragdatum"), Filter("Beitragsdatum"), Import("Beitragsdatum", FieldType = typeof(DateTime), Comment = "Letzte Beitragszahlung im Format tt.mm.yyyy")]
		public DateTime LetzteBeitragszahlung
		{
			get { return flbeitragdatum; }
			set { SetPropertyValue("lbeitragdatum", ref flbeitragdatum, value); }
		}

		[Persistent("anrede")]
		public dboAnrede Anrede
		{
			get { return alanrede; }
			set { SetPropertyValue("anrede", ref alanrede, value); }
		}

		[Size(255), Persistent("anredetext"), Import("Anrede", Comment = "Anrede des Leihers"), Filter("Anrede")]
		public string AnredeText
		{
			get { return flanredeperson; }
			set { SetPropertyValue("anredetext", ref flanredeperson, value); }
		}

		/// <summary>
		/// Austrittsdatum
		/// </summary>
		[Persistent("laustritt"), Filter("Austrittsdatum"), Import("Austrittsdatum", FieldType = typeof(DateTime), Comment = "Austrittsdatum im Format tt.mm.yyyy")]
		public DateTime Austrittsdatum
		{
			get { return flaustritt; }
			set { SetPropertyValue("laustritt", ref flaustritt, value); }
		}

        /// <summary>
        /// Anzahl Ausleihen 
        /// </summary>
        [Persistent("lanzahlausleihen"), Filter("Anzahl Ausleihen")]
        public int AnzahlAusleihen
        {
            get { return flanzahlausleihen; }
            set { SetPropertyValue("lanzahlausleihen", ref flanzahlausleihen, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2010
        /// </summary>
        [Persistent("lanzahlausleihen2010"), Filter("Anzahl Ausleihen 2010")]
        public int AnzahlAusleihen2010
        {
            get { return flanzahlausleihen2010; }
            set { SetPropertyValue("lanzahlausleihen2010", ref flanzahlausleihen2010, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2011
        /// </summary>
        [Persistent("lanzahlausleihen2011"), Filter("Anzahl Ausleihen 2011")]
        public int AnzahlAusleihen2011
        {
            get { return flanzahlausleihen2011; }
            set { SetPropertyValue("lanzahlausleihen2011", ref flanzahlausleihen2011, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2012
        /// </summary>
        [Persistent("lanzahlausleihen2012"), Filter("Anzahl Ausleihen 2012")]
        public int AnzahlAusleihen2012
        {
            get { return flanzahlausleihen2012; }
            set { SetPropertyValue("lanzahlausleihen2012", ref flanzahlausleihen2012, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2013
        /// </summary>
        [Persistent("lanzahlausleihen2013"), Filter("Anzahl Ausleihen 2013")]
        public int AnzahlAusleihen2013
        {
            get { return flanzahlausleihen2013; }
            set { SetPropertyValue("lanzahlausleihen2013", ref flanzahlausleihen2013, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2014
        /// </summary>
        [Persistent("lanzahlausleihen2014"), Filter("Anzahl Ausleihen 2014")]
        public int AnzahlAusleihen2014
        {
            get { return flanzahlausleihen2014; }
            set { SetPropertyValue("lanzahlausleihen2014", ref flanzahlausleihen2014, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2015
        /// </summary>
        [Persistent("lanzahlausleihen2015"), Filter("Anzahl Ausleihen 2015")]
        public int AnzahlAusleihen2015
        {
            get { return flanzahlausleihen2015; }
            set { SetPropertyValue("lanzahlausleihen2015", ref flanzahlausleihen2015, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2016
        /// </summary>
        [Persistent("lanzahlausleihen2016"), Filter("Anzahl Ausleihen 2016")]
        public int AnzahlAusleihen2016
        {
            get { return flanzahlausleihen2016; }
            set { SetPropertyValue("lanzahlausleihen2016", ref flanzahlausleihen2016, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2017
        /// </summary>
        [Persistent("lanzahlausleihen2017"), Filter("Anzahl Ausleihen 2017")]
        public int AnzahlAusleihen2017
        {
            get { return flanzahlausleihen2017; }
            set { SetPropertyValue("lanzahlausleihen2017", ref flanzahlausleihen2017, value); }
        }

        /// <summary>
        /// Anzahl Ausleihen 2018
        /// </summary>
        [Persistent("lanzahlausleihen2018"), Filter("Anzahl Ausleihen 2018")]
        public int AnzahlAusleihen2018
        {
            get { return flanzahlausleihen2018; }
            set { SetPropertyValue("lanzahlausleihen2018", ref flanzahlausleihen2018, value); }
        }

		/// <summary>
		/// Familienzahler 
		/// </summary>
		[Persistent("familienzahler"), Filter("Bezahler Beiträge (Name)", FieldName = "FamilienZahler.Name", FieldType = typeof(string)), Filter("Bezahler Beiträge (Vorname)", FieldName = "FamilienZahler.Vorname", FieldType = typeof(string)), Filter("Bezahler Beiträge (ID)", FieldName = "FamilienZahler.ID", FieldType = typeof(int))]
		public dboLeiher FamilienZahler
		{
			// Points to another borrower of the same table, meant to be the one who pays the
			// contributions. The filter attributes expose that person's Name, Vorname and ID.
			get { return flfamilienzahler; }
			set { SetPropertyValue("familienzahler", ref flfamilienzahler, value); }
		}

		/// <summary>
		/// Jahreskarte von
		/// </summary>
		[Persistent("jahreskarteab"), Filter("Jahreskarte gültig von"), Import("Jahrskarte gültig von", FieldType = typeof(DateTime), Comment = "Jahreskarte Startdatum im Format tt.mm.yyyy")]
		public DateTime JahreskarteGueltigAb
		{
			get { return fbjahreskartegueltigvon; }
			set { SetPropertyValue("jahreskarteab", ref fbjahreskartegueltigvon, value); }
		}

		/// <summary>
		/// Jahreskarte bis
		/// </summary>
		[Persistent("jahreskartebis"), Filter("Jahreskarte gültig bis"), Import("Jahrskarte gültig bis", FieldType = typeof(DateTime), Comment = "Jahreskarte Enddatum im Format tt.mm.yyyy")]
		public DateTime JahreskarteGueltigBis
		{
			get { return fbjahreskartegueltigbis; }
			set { SetPropertyValue("jahreskartebis", ref fbjahreskartegueltigbis, value); }
		}

		/// <summary>
		/// Einverständnis Datenschutz
		/// </summary>
		[Persistent("evdatenschutz"), Filter("Einverständnis Datenschutz"), Import("Einverständnis Datenschutz", FieldType = typeof(bool), Comment = "Einverständnis Datenschutz gegeben")]
		public bool EinverständnisDatenschutz
		{
			get { return fbeinverstandnisdatenschutz; }
			set { SetPropertyValue("evdatenschutz", ref fbeinverstandnisdatenschutz, value); }
		}

		#region Interne Parameter- Berechnung aus Eintrittsdatum und Geburtsdatum (wird ggf. bei Änderung automatisch angepasst)

		/// <summary>
		/// Alter des Teilnehmers (Berechnung)
		/// </summary>
		[Persistent("alter"), Filter("Alter")]
		public int Alter
		{
			// Persisted, but overwritten by every call to IsErmäßigt, and therefore on each save
			// and each HasChanges call.
			get { return flalter; }
			set { SetPropertyValue("alter", ref flalter, value); }
		}

		/// <summary>
		/// Kinder- und Jugendsondertarif
		/// </summary>
		[Persistent("ermaessigt"), Filter("Ermäßigt")]
		public bool Ermäßigt
		{
			// Set from IsErmäßigt in UpdateInternalFields on every save, so any value assigned by
			// hand is replaced when the object is saved.
			get { return fermaessigt; }
			set { SetPropertyValue("ermaessigt", ref fermaessigt, value); }
		}

		/// <summary>
		/// Grund für die Befreiung von jährlichen Gebühren
		/// </summary>
		[Size(255), Persistent("lbefreiunggrund"), Filter("Grund für Befreiung"), Import("Grund für Befreiung", Comment = "Grund für Beitragsbefreiung")]
		public string GrundBeitragsbefreiung
		{
			get { return flbefreiunggrund; }
			set { SetPropertyValue("lbefreiunggrund", ref flbefreiunggrund, value); }
		}

		/// <summary>
		/// Ausleihhinweis
		/// </summary>
		[Size(255), Persistent("lausleihhinweis"), Filter("Ausleihhinweis"), Import("Ausleihhinweis", Comment = "Ausleihhinweise")]
		public string AusleihHinweis
		{
			get { return flausleihhinweis; }
			set { SetPropertyValue("lausleihhinweis", ref flausleihhinweis, value); }
		}

		/// <summary>
		/// Standard XPO constructor that binds the object to the given session. Use it when loading
		/// or creating records in a specific unit of work.
		/// </summary>
		public dboLeiher(Session session) : base(session) { }

		/// <summary>
		/// Binds the object to XPO's static Session.DefaultSession, so it depends on that default
		/// session being configured.
		/// </summary>
		public dboLeiher() : base(Session.DefaultSession) { }

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// Link zur Tabelle "vorgaenge"
		/// </summary>
		[Association("Leiher-Vorgaenge"), Aggregated]
		public XPCollection<dboVorgaenge> Vorgaenge
		{
			// GetCollection is given the property name, which XPO links to the association of the
			// same name. Because of Aggregated, XPO deletes the child objects together with this
			// borrower.
			get { return GetCollection<dboVorgaenge>("Vorgaenge"); }
		}

		/// <summary>
		/// Link zur Tabelle "history"
		/// </summary>
		[Association("Leiher-Historie"), Aggregated]
		public XPCollection<dboHistory> Historie
		{
			get { return GetCollection<dboHistory>("Historie"); }
		}

		/// <summary>
		/// Link zur Tabelle "gebuehren"
		/// </summary>
		[Association("Leiher-Gebuehren"), Aggregated]
		public XPCollection<dboGebuehren> Gebuehren
		{
			get { return GetCollection<dboGebuehren>("Gebuehren"); }
		}

        /// <summary>
        /// Link zur Tabelle "vormerkung"
        /// </summary>
        [Association("Leiher-Vormerkungen"), Aggregated]
        public XPCollection<dboVormerkung> Vormerkungen
        {
            get { return GetCollection<dboVormerkung>("Vormerkungen"); }
        }
        
		/// <summary>
		/// Link zur Tabelle "leihergruppen"
		/// </summary>
		[Association("PRLeiherLink", typeof(dboLeihergruppenLeiher)), Aggregated]
		public XPCollection<dboLeihergruppenLeiher> Leihergruppen
		{
			// Many-to-many link to borrower groups through the dboLeihergruppenLeiher link class
			// named in the Association attribute.
			get { return GetCollection<dboLeihergruppenLeiher>("Leihergruppen"); }
		}

		[Association("Leiher-Dateien"), Aggregated]
		public XPCollection<dboDatei> Dateien
		{
			get { return GetCollection<dboDatei>("Dateien"); }
		}

		/// <summary>
		/// Balance computed on each read as the sum of Betrag over all Gebuehren entries. It is not
		/// stored in the database.
		/// </summary>
		[NonPersistent]
		public double Kontostand
		{
			get
			{
				try
				{
					// Returns 0 for a missing or empty fee collection. Reading Gebuehren may load
					// the related rows from the database.
					if (Gebuehren != null && Gebuehren.Any())
					{
						return Gebuehren.Sum(g => g.Betrag);
					}
					else
						return 0;
				}
				catch
				{
					// Any exception while loading or summing also yields 0, so a failed read looks
					// the same as a zero balance.
					return 0;
				}
			}
		}

		/// <summary>
		/// Recomputes Alter from Geburtsdatum, writes it to the Alter property, and returns whether
		/// that age is below AlterErmaessigt. Calling it therefore changes persisted state.
		/// </summary>
		public bool IsErmäßigt()
		{
			DateTime bday;

			// The birth date is formatted and parsed again, first with the invariant culture and
			// then with the current culture as a fallback. Only if both parses fail does Alter
			// become -1.
			if (DateTime.TryParse(Geburtsdatum.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out bday) || DateTime.TryParse(Geburtsdatum.ToString(CultureInfo.CurrentCulture), out bday))
			{
				if (bday > DateTime.MinValue)
					Alter = (int)Math.Floor((DateTime.Now - bday).TotalDays / 365.25);
				else 
					Alter = -1;
			}
			else
			{
				Alter = -1;
			}

			// Both a missing birth date (-1) and future dates (-1 or lower) fall outside the
			// range. Example: Alter 12 with the limit 18 returns true.
			return Alter > -1 && Alter < AlterErmaessigt;
		}

		/// <summary>
		/// True when no GUID has been assigned yet, or when the stored Ermäßigt differs from a
		/// fresh calculation. The check calls IsErmäßigt, which also overwrites Alter.
		/// </summary>
		public bool HasChanges()
		{
			return string.IsNullOrEmpty(GUID) || Ermäßigt != IsErmäßigt();
		}

		/// <summary>
		/// Aktualisiert datenbankenbegleitende Felder vor dem Speichern
		/// </summary>
		private void UpdateInternalFields()
		{
			// Generates the GUID once, on the first save where it is empty. Later saves keep the
			// existing value.
			if (string.IsNullOrEmpty(GUID))
				GUID = Guid.NewGuid().ToString();

			// Recomputed on every save, so Alter and Ermäßigt follow the current birth date and
			// the current AlterErmaessigt value.
			Ermäßigt = IsErmäßigt();
		}
		#endregion

		protected override void OnSaving()
		{
			// Runs before base.OnSaving so the GUID, Alter and Ermäßigt values are already set
			// when the base save logic runs.
			UpdateInternalFields();
			base.OnSaving();
		}

		protected override void OnSaved()
		{
			base.OnSaved();
		}

		protected override void OnDeleted()
		{
			base.OnDeleted();
		}

		[NonPersistent]
		public string CompleteName
		{
			get
			{
				// HideNames is checked first, so the result is the ID even though Name and Vorname
				// would also mask. With both names set, the format is "Name, Vorname". Otherwise
				// Name is returned as it is, so an empty surname gives an empty string, and only a
				// null surname gives the fixed placeholder text.
				if (HideNames)
					return this.ID.ToString(CultureInfo.InvariantCulture);
				else if (!string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(Vorname))
					return string.Format("{0}, {1}", this.Name, this.Vorname);
				else
					return Name ?? "Leere Namensangabe";
			}
		}

		/// <summary>
		/// Maps the stored code to a display word: "m" or "M" reads as "Männlich", "w" or "W" as
		/// "Weiblich", anything else as "Unbekannt". The Import attribute lets the import accept
		/// "m" or "w" for this field.
		/// </summary>
		[NonPersistent, Import("Geschlecht", FieldType = typeof(string), Comment = "Geschlecht, m oder w")]
		public string Geschlecht
		{
			get
			{
                if (!string.IsNullOrEmpty(lgeschlecht) && lgeschlecht.Equals("m", StringComparison.InvariantCultureIgnoreCase))
					return "Männlich";
                else if (!string.IsNullOrEmpty(lgeschlecht) && lgeschlecht.Equals("w", StringComparison.InvariantCultureIgnoreCase))
					return "Weiblich";
				else
					return "Unbekannt";
			}
			set
			{
				// A null or empty value leaves the stored code unchanged. "m"/"männlich" and
				// "w"/"weiblich" are matched case-insensitively, and any other non-empty text
				// clears the code to "".
				if (!string.IsNullOrEmpty(value))
				{
					if (value.Equals("m", StringComparison.InvariantCultureIgnoreCase) || value.Equals("männlich", StringComparison.InvariantCultureIgnoreCase))
						lgeschlecht = "m";
					else if (value.Equals("w", StringComparison.InvariantCultureIgnoreCase) || value.Equals("weiblich", StringComparison.InvariantCultureIgnoreCase))
						lgeschlecht = "w";
					else
						lgeschlecht = "";
				}
			}
		}

		/// <summary>
		/// True only when the stored code is "m" in any case. Setting it to true writes "m";
		/// setting it to false leaves the code untouched, so it cannot clear an existing value.
		/// </summary>
		[NonPersistent, Import("Männlich", FieldType = typeof(bool), Comment = "Männlich (Ja/Nein)")]
		public bool Männlich
		{
			get
			{
				return !string.IsNullOrEmpty(lgeschlecht) && lgeschlecht.Equals("m", StringComparison.InvariantCultureIgnoreCase);
			}
			set
			{
				// Because false is ignored, importing Männlich = false after Weiblich = true keeps
				// "w". The order of the import columns decides the result only when both flags are
				// true, and then the later one wins.
				if (value)
					lgeschlecht = "m";
			}
		}

		[NonPersistent, Import("Weiblich", FieldType = typeof(bool), Comment = "Weiblich (Ja/Nein)")]
		public bool Weiblich
		{
			get
			{
				return !string.IsNullOrEmpty(lgeschlecht) && lgeschlecht.Equals("w", StringComparison.InvariantCultureIgnoreCase);
			}
			set
			{
				if (value)
					lgeschlecht = "w";
			}
		}

		/// <summary>
		/// Builds a postal address from the available parts. The branches are checked in order:
		/// street, PLZ and Ort; street and Ort; PLZ and Ort. Any other combination, for example
		/// street alone, gives an empty string.
		/// </summary>
		[NonPersistent]
		public string Adresse
		{
			get
			{
				string addr = "";

				// The first branch gives two lines: the street, then PLZ and Ort separated by a
				// space. Without a PLZ, the second branch puts only Ort on the second line, and
				// without a street the third gives a single "PLZ Ort" line.
				if (!string.IsNullOrEmpty(Strasse) && !string.IsNullOrEmpty(PLZ) && !string.IsNullOrEmpty(Ort))
				{
					addr += string.Format("{0}" + Environment.NewLine + "{1} {2}", Strasse, PLZ, Ort);

					return addr;
				}
				else if (!string.IsNullOrEmpty(Strasse) && !string.IsNullOrEmpty(Ort))
				{
					addr += string.Format("{0}" + Environment.NewLine + "{1}", Strasse, Ort);

					return addr;
				}
				else if (!string.IsNullOrEmpty(Ort) && !string.IsNullOrEmpty(PLZ))
				{
					addr += string.Format("{0} {1}", PLZ, Ort);

					return addr;
				}
				else
					return addr;
			}
		}

		/// <summary>
		/// Lists the usable contact channels in a fixed order. EMail is included only when an
		/// address exists and mail reminders are on, and SMS only when a mobile number exists and
		/// SMS reminders are on. Brief is always added last.
		/// </summary>
		[NonPersistent]
		public List<Klassen.Kommunikationsart> Kommunikationsart
		{
			get
			{
				List<Klassen.Kommunikationsart> l = new List<Klassen.Kommunikationsart>();

				if (!string.IsNullOrEmpty(EMail) && ErinnerungMail)
				{
					l.Add(Klassen.Kommunikationsart.EMail);
				}

				if (!string.IsNullOrEmpty(Mobil) && ErinnerungSMS)
				{
					l.Add(Klassen.Kommunikationsart.SMS);
				}

				// Brief is added unconditionally, so the list is never empty before
				// HauptKommunikationsart filters it.
				l.Add(Klassen.Kommunikationsart.Brief);

				return l;
			}
		}

		/// <summary>
		/// Picks one channel: the preferred one if it is still available after removing the
		/// unsupported one, otherwise the channel with the highest enum value that is left.
		/// Example: with email and SMS both active, unsupported SMS and preferred EMail, the list
		/// is EMail and Brief, and EMail is returned.
		/// </summary>
		public Klassen.Kommunikationsart HauptKommunikationsart(Klassen.Kommunikationsart NichtUnterstützte, Klassen.Kommunikationsart Bevorzugt = Klassen.Kommunikationsart.EMail)
		{
			Klassen.Kommunikationsart k = Klassen.Kommunikationsart.Brief;

			// Copies the list, since the Kommunikationsart getter builds a new list on each read
			// and RemoveAll below changes only this copy.
			List<Klassen.Kommunikationsart> l = new List<Klassen.Kommunikationsart>(Kommunikationsart);

			// Removes every entry equal to the unsupported channel. If that channel is Brief and
			// neither EMail nor SMS qualifies, the list becomes empty.
			l.RemoveAll(p => p == NichtUnterstützte);

			if (l.Contains(Bevorzugt))
				return Bevorzugt;
			else
			{
				// Sorting is by the enum's underlying numeric values, so which channel comes first
				// depends on how Klassen.Kommunikationsart numbers its members.
				l = l.OrderByDescending(p => p).ToList();

				// With an empty list, k keeps its initial value, so Brief is returned even when
				// Brief was passed as the unsupported channel.
				if (l.Any())
					k = l[0];

				return k;
			}
		}
	}
}
