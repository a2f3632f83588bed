/*
 * Maps one library medium to the XPO table "books" and adds the rules that run when it is saved.
 * Each stored property keeps its value in a private field and writes it through SetPropertyValue,
 * so XPO sees the change. Reference properties point to lookup objects through named associations.
 * Aggregated collections hold the dependent records, such as loan history, reservations, ratings
 * and files. OnSaving runs before each save and fills empty lookup references, the creation date,
 * the GUID, availability, the change time and the price text. Computed properties derive display
 * text, the open loan, the earliest reservation and legacy values from those stored values and
 * collections.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using VeldaLin.Data.XPO.Attributes;
using VeldaLin.Data.XPO.Import;

namespace VeldaLin.Data.XPO {
    /// <summary>
    /// XPBaseObject supplies no key of its own, so the class declares ID as its key. Every instance
    /// is tied to the Session passed to a constructor, or to Session.DefaultSession.
    /// </summary>
    [Persistent("books")]
    [Filter("Medien")]
    public class dboBook : XPBaseObject {
        /// <summary>
        /// Both lock objects are static, so they are shared by every dboBook in the process. Loan
        /// checks on all books run one at a time, and so do reservation checks. A loan check and a
        /// reservation check can still run at the same time, because they use different locks.
        /// </summary>
        private static readonly object _checkVerliehenlocker = new object();
        private static readonly object _checkVorgemerktlocker = new object();

        private int fbid;
        private string fbtitel;
        private string fbutitel;
        /// <summary>
        /// The flags stored here are only half of the loan and reservation state. CheckVerliehen
        /// and CheckVorgemerkt also require matching entries in Historie and Vormerkungen.
        /// </summary>
        private bool fbverliehen;
        private bool fbvorgemerkt;
        private string fbzusatz;
        private string fbseiten;
        private string fbausleihhinweis;
        private dboAutor fbautor;
        private dboVerlag fbverlag;
        private string fbisbn;
        private string fbisbn13;
        private string fbasin;
        private string fbissn;
        private string fbdoi;
        private string fbjahr;
        private string fbnotiz;
        private dboBereich fbbereich;
        private dboStandort fbstandort;
        private dboMedientyp fbmedientyp;
        private string fbpreis;
        private string fbauflage;
        private string fbpublikationsort;
        private string fextprop1;
        private string fextprop2;
        private string fextprop3;
        private string fextprop4;
        private string fextprop5;
        private string fbsignatur;
        /// <summary>
        /// Until a DateTime field is set, it holds DateTime.MinValue, which is 0001-01-01. OnSaving
        /// tests for that year on the creation date to tell whether a date was ever set.
        /// </summary>
        private DateTime fbabgang;
        private string fbgrabgang;
        private DateTime fbzugang;
        private string fbbezogen;
        private DateTime fblastchange;
        private string fblastchangeby;
        private bool fantolin;
        private bool fdeleted;
        private string fantolinid;
        private string fbzusatz1;
        private string fbzusatz2;
        private string fbzusatz3;
        private string fbzusatz4;
        private string fbzusatz5;
        private string fbzusatz6;
        private string fbzusatz7;
        private string fbzusatz8;
        private string fbzusatz9;
        private string fbzusatz10;
        private string fbklassifikation;
        private string fbbarcode;
        /// <summary>
        /// These int columns sit beside the Altersstufe, Buchband and Ausleihstapel references but
        /// use their own columns. Setting one does not change the other in this class.
        /// </summary>
        private int fbaltersstufe;
        private int fbbuchband;
        private int fbausleihstapel;
        private string fbdonatedby;
        private string fbinventarnummer;
        private string fbdatenquelle;
        private string fbguid;
        private DateTime fbcreationdate;
        private string fbcreatedby;
        private int fbsourcebookid;
        private string fbsourceguid;
        private bool fbneu;
        private bool fbverlust;
        private bool fbbabgang;
        private bool fbbeschaedigt;
        private bool fbnichtzurausleihe;
        private bool fbhandstück;
        private bool fbgeplant;
        private bool fbgelesen;
        private bool fbetikettiert;
        private bool fbopacsichtbar;
        private bool fbverkauft;
        private bool fbcheckbox1;
        private bool fbcheckbox2;
        private bool fbcheckbox3;
        private bool fbcheckbox4;
        private bool fbgesperrt;
        private bool fbinventarisiert;
        private DateTime fbinventarisiertam;
        private dboAltersstufe faltersstufe;
        private dboAusleihrechteStufe fausleihrechtestufe;
        private dboBuchband fbuchband;
        private dboAusleihstapel fausleihstapel;
        /// <summary>
        /// fpreis is the numeric price and fbpreis is its text form. OnSaving rebuilds the text
        /// from the number on every save.
        /// </summary>
        private double fpreis;
        private string fbidentitytoken;
        private string fbsystematik;
        /// <summary>
        /// Loan counters, one overall and one per year. No code in this class changes them.
        /// </summary>
        private int fbanzahlausleihen;
        private int fbanzahlausleihen2010;
        private int fbanzahlausleihen2011;
        private int fbanzahlausleihen2012;
        private int fbanzahlausleihen2013;
        private int fbanzahlausleihen2014;
        private int fbanzahlausleihen2015;
        private int fbanzahlausleihen2016;
        private int fbanzahlausleihen2017;
        private int fbanzahlausleihen2018;
        private string fbzusatz11;
        private string fbzusatz12;
        private string fbzusatz13;
        private string fbzusatz14;
        private bool fbverfuegbar;
        /// <summary>
        /// These fields back AusleiheVon, AusleiheBis, VormerkungVon and VormerkungBis. They are
        /// only stored and filtered here and are never computed.
        /// </summary>
        private DateTime fverltime;
        private DateTime frucktime;
        private DateTime fvormerkungvon;
        private DateTime fvormerkungbis;
        private string fvorgemerktan;
        private string fverliehenan;
        private string fverliehenanklasse;
        private string fsprachentext;


        /// <summary>
        /// Key(true) makes XPO generate the value on insert. Indexed adds a database index on the
        /// "bid" column.
        /// </summary>
        [Key(true), Persistent("bid"), Indexed, Filter("ID")]
        public int ID {
            get { return fbid; }
            set { base.SetPropertyValue("bid", ref fbid, value); }
        }

        /// <summary>
        /// The collection holds dboStichworteBook link records, not the keywords themselves.
        /// GetCollection loads them through the "PRMediumLink" association, and Aggregated makes
        /// XPO delete the link records together with the book.
        /// </summary>
        [Association("PRMediumLink", typeof(dboStichworteBook)), Aggregated, Filter("Stichwort", FieldName = "Stichwort.Name", FieldType = typeof(string), SubType = typeof(dboStichwort), AggregateType = "dboStichworteBook", AggregateFirstOperand = "^.ID", AggregateSecondOperand = "Medium")]
        [Filter("Stichwort (Systematik)", FieldName = "Stichwort.Systematik", FieldType = typeof(string), AggregateType = "dboStichworteBook", AggregateFirstOperand = "^.ID", AggregateSecondOperand = "Medium")]
        [Filter("Stichwort (Stichwort-Typ)", FieldName = "StichwortTyp.Name", FieldType = typeof(string), AggregateType = "dboStichworteBook", AggregateFirstOperand = "^.ID", AggregateSecondOperand = "Medium")]
        public XPCollection<dboStichworteBook> Stichworte
        {
            get { return GetCollection<dboStichworteBook>("Stichworte"); }
        }

        /// <summary>
        /// Language links load through the "PRSpracheMediumLink" association and are deleted with
        /// the book. SprachenText is a separate stored string, and this class never builds it from
        /// this collection.
        /// </summary>
        [Association("PRSpracheMediumLink", typeof(dboSpracheBook)), Aggregated]
        public XPCollection<dboSpracheBook> Sprachen
        {
            get { return GetCollection<dboSpracheBook>("Sprachen"); }
        }

        /// <summary>
        /// Size(255) limits the column to 255 characters.
        /// </summary>
        [Size(255), Persistent("btitel"), Filter("Titel"), Import("Titel", Comment = "Medientitel")]
        public string Titel {
            get { return fbtitel; }
            set { base.SetPropertyValue("btitel", ref fbtitel, value); }
        }

        /// <summary>
        /// For example, an author named A, the title T and no Verlag give "A: T ()".
        /// </summary>
        public override string ToString()
        {
            // This reads the names directly, so a missing Autor or Verlag shows as empty text.
            return $"{Autor?.Name}: {Titel} ({Verlag?.Name})";
        }

        [Size(255), Persistent("butitel"), Filter("Untertitel"), Import("Untertitel", Comment = "Untertitel des Mediums")]
        public string Untertitel {
            get { return fbutitel; }
            set { base.SetPropertyValue("butitel", ref fbutitel, value); }
        }

        /// <summary>
        /// The setter changes only the flag and adds or closes no Historie entry. For
        /// CheckVerliehen to report a loan, the flag and an open history entry must agree.
        /// </summary>
        [Persistent("bverliehen"), Filter("Verliehen")]
        public bool Verliehen {
            get { return fbverliehen; }
            set { base.SetPropertyValue("bverliehen", ref fbverliehen, value); }
        }

        [Persistent("bvorgemerkt"), Filter("Vorgemerkt")]
        public bool Vorgemerkt {
            get { return fbvorgemerkt; }
            set { base.SetPropertyValue("bvorgemerkt", ref fbvorgemerkt, value); }
        }

        [Size(255), Persistent("bzusatz"), Filter("Zusatzfeld"), Import("Zusatzfeld", Comment = "Zusatzfeld des Mediums")]
        public string Zusatzfeld {
            get { return fbzusatz; }
            set { base.SetPropertyValue("bzusatz", ref fbzusatz, value); }
        }

        [Size(255), Persistent("bseiten"), Filter("Seitenanzahl"), Import("Seitenzahl", Comment = "Seitenzahl, Spieldauer bei DVD/CD")]
        public string Seitenzahl {
            get { return fbseiten; }
            set { base.SetPropertyValue("bseiten", ref fbseiten, value); }
        }

        [Size(255), Persistent("bausleihhinweis"), Filter("Ausleihhinweis"), Import("Ausleihhinweis", Comment = "Ausleihhinweise")]
        public string AusleihHinweis {
            get { return fbausleihhinweis; }
            set { base.SetPropertyValue("bausleihhinweis", ref fbausleihhinweis, value); }
        }

        /// <summary>
        /// The association name "Autor-Medien" must match the collection declared on dboAutor, so
        /// XPO can pair the two sides. A null value is replaced by the placeholder author on the
        /// next save.
        /// </summary>
        [Persistent("bautor"), Association("Autor-Medien"), Filter("Autor", FieldName = "Autor.Name", FieldType = typeof(string), SubType = typeof(dboAutor)), Filter("Autor ID", FieldName = "Autor.ID", FieldType = typeof(int))]
        [Import("Autor", FieldType = typeof(dboAutor), Comment = "Autor / Verfasser")]
        public dboAutor Autor {
            get { return fbautor; }
            set { base.SetPropertyValue("bautor", ref fbautor, value); }
        }

        /// <summary>
        /// Reads Autor.Name with no null check, so it relies on Autor being set. OnSaving makes
        /// sure of that for saved objects.
        /// </summary>
        [NonPersistent]
        public string AutorName {
            get { return Autor.Name; }
        }

        /// <summary>
        /// Works like Autor through the "Verlag-Medien" association, and is also replaced by a
        /// placeholder in OnSaving when it is null.
        /// </summary>
        [Persistent("bverlag"), Association("Verlag-Medien"), Filter("Verlag", FieldName = "Verlag.Name", FieldType = typeof(string), SubType = typeof(dboVerlag)), Filter("Verlag ID", FieldName = "Verlag.ID", FieldType = typeof(int))]
        [Import("Verlag", FieldType = typeof(dboVerlag), Comment = "Verleger des Mediums")]
        public dboVerlag Verlag {
            get { return fbverlag; }
            set { base.SetPropertyValue("bverlag", ref fbverlag, value); }
        }

        [NonPersistent]
        public string VerlagsName {
            get { return Verlag.Name; }
        }

        [Size(255), Persistent("bisbn"), Filter("ISBN")]
        [Import("ISBN", Comment = "ISBN-Nummer (ISBN-10)")]
        public string ISBN {
            get { return fbisbn; }
            set { base.SetPropertyValue("bisbn", ref fbisbn, value); }
        }

        [Size(255), Persistent("bisbn13"), Filter("ISBN-13")]
        [Import("ISBN-13", Comment = "ISBN-Nummer (ISBN-13)")]
        public string ISBN13 {
            get { return fbisbn13; }
            set { base.SetPropertyValue("bisbn13", ref fbisbn13, value); }
        }

        [Size(255), Persistent("basin"), Filter("ASIN")]
        [Import("ASIN", Comment = "ASIN (Amazon Identifier)")]
        public string ASIN {
            get { return fbasin; }
            set { base.SetPropertyValue("basin", ref fbasin, value); }
        }

        [Size(255), Persistent("bissn"), Filter("ISSN")]
        [Import("ISSN", Comment = "ISSN-Nummer (Zeitschriftennummer)")]
        public string ISSN {
            get { return fbissn; }
            set { base.SetPropertyValue("bissn", ref fbissn, value); }
        }

        [Size(255), Persistent("bdoi"), Filter("DOI-Nummer")]
        [Import("DOI", Comment = "DOI-Code für Amerikanische Medien")]
        public string DOI {
            get { return fbdoi; }
            set { base.SetPropertyValue("bdoi", ref fbdoi, value); }
        }

        [Size(255), Persistent("bjahr"), Filter("Veröffentlichung")]
        [Import("Veröffentlichung", Comment = "Veröffentlichungsdatum- oder Jahr")]
        public string Erscheinungsjahr {
            get { return fbjahr; }
            set { base.SetPropertyValue("bjahr", ref fbjahr, value); }
        }

        [Size(SizeAttribute.Unlimited), Persistent("bnotiz"), Filter("Notiz")]
        [Import("Notiz (RTF)", Comment = "Notizen im RTF-Format")]
        public string Notiz {
            get { return fbnotiz; }
            set { base.SetPropertyValue("bnotiz", ref fbnotiz, value); }
        }

        [Persistent("bbereich"), Association("Bereich-Medien"), Filter("Bereich", FieldName = "Bereich.Name", FieldType = typeof(string), SubType = typeof(dboBereich)), Filter("Bereich ID", FieldName = "Bereich.ID", FieldType = typeof(int))]
        [Import("Bereich", FieldType = typeof(dboBereich), Comment = "Bereich / Kategorie (z.B. Fachbuch)")]
        public dboBereich Bereich {
            get { return fbbereich; }
            set { base.SetPropertyValue("bbereich", ref fbbereich, value); }
        }

        /// <summary>
        /// A Bereich whose Name is null shows as "keine Angabe". The Bereich reference itself must
        /// be set, which OnSaving arranges on save.
        /// </summary>
        [NonPersistent]
        public string BereichsName {
            get { return Bereich.Name ?? "keine Angabe"; }
        }

        [NonPersistent]
        public string BereichsKuerzel {
            // A missing short code falls back to "KA". The same fallback is used for Standort and
            // Medientyp.
            get { return Bereich.Kürzel ?? "KA"; }
        }

        [Persistent("bstandort"), Association("Standort-Medien"), Filter("Standort", FieldName = "Standort.Name", FieldType = typeof(string), SubType = typeof(dboStandort)), Filter("Standort ID", FieldName = "Standort.ID", FieldType = typeof(int))]
        [Import("Standort", FieldType = typeof(dboStandort), Comment = "Standorts-Angabe (z.B. Regal 5)")]
        public dboStandort Standort {
            get { return fbstandort; }
            set { base.SetPropertyValue("bstandort", ref fbstandort, value); }
        }

        [NonPersistent]
        public string StandortsName {
            get { return Standort.Name ?? "keine Angabe"; }
        }

        [NonPersistent]
        public string StandortsKuerzel {
            get { return Standort.Kürzel ?? "KA"; }
        }

        [Persistent("bmedientyp"), Association("Medientyp-Medien"), Filter("Medientyp", FieldName = "Medientyp.Name", FieldType = typeof(string), SubType = typeof(dboMedientyp)), Filter("Medientyp ID", FieldName = "Medientyp.ID", FieldType = typeof(int))]
        [Import("Medientyp", FieldType = typeof(dboMedientyp), Comment = "Medientyp-Angabe (z.B. Buch)")]
        public dboMedientyp Medientyp {
            get { return fbmedientyp; }
            set { base.SetPropertyValue("bmedientyp", ref fbmedientyp, value); }
        }

        /// <summary>
        /// An unnamed Medientyp shows as "Buch" instead of the "keine Angabe" used for Bereich and
        /// Standort.
        /// </summary>
        [NonPersistent]
        public string MedientypName {
            get { return Medientyp.Name ?? "Buch"; }
        }

        [NonPersistent]
        public string MedientypKuerzel {
            get { return Medientyp.Kürzel ?? "KA"; }
        }

        /// <summary>
        /// The stored text is overwritten from Preis in OnSaving. A value set here directly lasts
        /// only until the next save.
        /// </summary>
        [Size(255), Persistent("bpreis")]
        public string PreisString {
            get { return fbpreis; }
            set { base.SetPropertyValue("bpreis", ref fbpreis, value); }
        }

        [Size(255), Persistent("bauflage"), Filter("Auflage")]
        [Import("Auflage", Comment = "Auflage des Mediums (z.B. 1. Auflage)")]
        public string Auflage {
            get { return fbauflage; }
            set { base.SetPropertyValue("bauflage", ref fbauflage, value); }
        }

        [Size(255), Persistent("bpublikationsort"), Filter("Publikationsort")]
        [Import("Publikationsort", Comment = "Publikationsort des Mediums")]
        public string Publikationsort {
            get { return fbpublikationsort; }
            set { base.SetPropertyValue("bpublikationsort", ref fbpublikationsort, value); }
        }

        /// <summary>
        /// Stored in the generic column "extprop1", even though the property is named URL.
        /// </summary>
        [Size(255), Persistent("extprop1"), Filter("URL")]
        [Import("URL", Comment = "URL/Verknüpfung für weitere Informationen")]
        public string URL {
            get { return fextprop1; }
            set { base.SetPropertyValue("extprop1", ref fextprop1, value); }
        }

        /// <summary>
        /// This string column is separate from the bool property Inventarisiert, which uses the
        /// column "inventarisiert". The obsolete oldInventarisiert property reads and writes it as
        /// "1" or "0".
        /// </summary>
        [Size(255), Persistent("extprop2")]
        public string bInventarisiert {
            get { return fextprop2; }
            set { base.SetPropertyValue("extprop2", ref fextprop2, value); }
        }

        /// <summary>
        /// Holds a date as text. It is read and written through oldInventarisiertAm, which parses
        /// and formats it with the current culture.
        /// </summary>
        [Size(255), Persistent("extprop3")]
        public string bInventarisiertAm {
            get { return fextprop3; }
            set { base.SetPropertyValue("extprop3", ref fextprop3, value); }
        }

        /// <summary>
        /// Backs the obsolete oldGesperrt flag as the text "1" or "0". The current bool Gesperrt
        /// uses its own "gesperrt" column.
        /// </summary>
        [Size(255), Persistent("extprop4")]
        public string extprop4 {
            get { return fextprop4; }
            set { base.SetPropertyValue("extprop4", ref fextprop4, value); }
        }

        /// <summary>
        /// No Persistent attribute is given, so XPO uses the property name "extprop5" as the column
        /// name. The obsolete Status property stores its enum number here.
        /// </summary>
        [Size(255)]
        public string extprop5 {
            get { return fextprop5; }
            set { base.SetPropertyValue("extprop5", ref fextprop5, value); }
        }

        [Size(255), Persistent("bsignatur"), Filter("Signatur")]
        [Import("Signatur", Comment = "Medien-Signatur")]
        public string Signatur {
            get { return fbsignatur; }
            set { base.SetPropertyValue("bsignatur", ref fbsignatur, value); }
        }

        /// <summary>
        /// The departure date is independent of the Abgang flag, and neither one sets the other in
        /// this class.
        /// </summary>
        [Persistent("babgang"), Filter("Abgangsdatum")]
        [Import("Abgangsdatum", FieldType = typeof(DateTime), Comment = "Abgangs-Datum")]
        public DateTime AbgangAm {
            get { return fbabgang; }
            set { base.SetPropertyValue("babgang", ref fbabgang, value); }
        }

        [Size(255), Persistent("bgrabgang"), Filter("Abgangsgrund")]
        [Import("Abgangsgrund", Comment = "Grund des Abgangs")]
        public string Abgangsgrund {
            get { return fbgrabgang; }
            set { base.SetPropertyValue("bgrabgang", ref fbgrabgang, value); }
        }

        [Persistent("bzugang"), Filter("Zugangsdatum")]
        [Import("Zugangsdatum", FieldType = typeof(DateTime), Comment = "Zugangsdatum")]
        public DateTime ZugangAm {
            get { return fbzugang; }
            set { base.SetPropertyValue("bzugang", ref fbzugang, value); }
        }

        [Size(255), Persistent("bbezogen"), Filter("Bezugsquelle")]
        [Import("Bezugsquelle", Comment = "Bezugsquelle des Mediums")]
        public string Bezugsquelle {
            get { return fbbezogen; }
            set { base.SetPropertyValue("bbezogen", ref fbbezogen, value); }
        }

        /// <summary>
        /// OnSaving sets this to DateTime.Now on every save, so any value assigned here is replaced
        /// when the object is saved.
        /// </summary>
        [Persistent("blastchange"), Filter("Letzte Änderung am")]
        public DateTime LetzteÄnderung {
            get { return fblastchange; }
            set { base.SetPropertyValue("blastchange", ref fblastchange, value); }
        }

        /// <summary>
        /// OnSaving does not fill this name, so the caller must set it.
        /// </summary>
        [Size(255), Persistent("blastchangeby"), Filter("Letzte Änderung von")]
        public string LetzteÄnderungVon {
            get { return fblastchangeby; }
            set { base.SetPropertyValue("blastchangeby", ref fblastchangeby, value); }
        }

        [Persistent("antolin"), Filter("Antolin")]
        [Import("Antolin", FieldType = typeof(bool), Comment = "Antolin-Medium (Ja/Nein)")]
        public bool Antolin {
            get { return fantolin; }
            set { base.SetPropertyValue("antolin", ref fantolin, value); }
        }

        /// <summary>
        /// Stored in the column "deleted" as a plain flag. Setting it keeps the row and does not
        /// call Delete.
        /// </summary>
        [Persistent("deleted")]
        [Import("Archiviert", FieldType = typeof(bool), Comment = "Medium archiviert (im Papierkorb)")]
        public bool Archiviert {
            get { return fdeleted; }
            set { base.SetPropertyValue("deleted", ref fdeleted, value); }
        }

        [Size(255), Persistent("antolinid"), Filter("Antolin ID")]
        public string AntolinID {
            get { return fantolinid; }
            set { base.SetPropertyValue("antolinid", ref fantolinid, value); }
        }

        [Size(255), Persistent("bzusatz1"), Filter("Zusatzfeld 1")]
        [Import("Zusatzfeld 1", Comment = "Benutzerdefiniertes Zusatzfeld 1")]
        public string Zusatzfeld1 {
            get { return fbzusatz1; }
            set { base.SetPropertyValue("bzusatz1", ref fbzusatz1, value); }
        }

        [Size(255), Persistent("bzusatz2"), Filter("Zusatzfeld 2")]
        [Import("Zusatzfeld 2", Comment = "Benutzerdefiniertes Zusatzfeld 2")]
        public string Zusatzfeld2 {
            get { return fbzusatz2; }
            set { base.SetPropertyValue("bzusatz2", ref fbzusatz2, value); }
        }

        [Size(255), Persistent("bzusatz3"), Filter("Zusatzfeld 3")]
        [Import("Zusatzfeld 3", Comment = "Benutzerdefiniertes Zusatzfeld 3")]
        public string Zusatzfeld3 {
            get { return fbzusatz3; }
            set { base.SetPropertyValue("bzusatz3", ref fbzusatz3, value); }
        }

        [Size(255), Persistent("bzusatz4"), Filter("Zusatzfeld 4")]
        [Import("Zusatzfeld 4", Comment = "Benutzerdefiniertes Zusatzfeld 4")]
        public string Zusatzfeld4 {
            get { return fbzusatz4; }
            set { base.SetPropertyValue("bzusatz4", ref fbzusatz4, value); }
        }

        [Size(255), Persistent("bzusatz5"), Filter("Zusatzfeld 5")]
        [Import("Zusatzfeld 5", Comment = "Benutzerdefiniertes Zusatzfeld 5")]
        public string Zusatzfeld5 {
            get { return fbzusatz5; }
            set { base.SetPropertyValue("bzusatz5", ref fbzusatz5, value); }
        }

        [Size(255), Persistent("bzusatz6"), Filter("Zusatzfeld 6")]
        [Import("Zusatzfeld 6", Comment = "Benutzerdefiniertes Zusatzfeld 6")]
        public string Zusatzfeld6 {
            get { return fbzusatz6; }
            set { base.SetPropertyValue("bzusatz6", ref fbzusatz6, value); }
        }

        [Size(255), Persistent("bzusatz7"), Filter("Zusatzfeld 7")]
        [Import("Zusatzfeld 7", Comment = "Benutzerdefiniertes Zusatzfeld 7")]
        public string Zusatzfeld7 {
            get { return fbzusatz7; }
            set { base.SetPropertyValue("bzusatz7", ref fbzusatz7, value); }
        }

        [Size(255), Persistent("bzusatz8"), Filter("Zusatzfeld 8")]
        [Import("Zusatzfeld 8", Comment = "Benutzerdefiniertes Zusatzfeld 8")]
        public string Zusatzfeld8 {
            get { return fbzusatz8; }
            set { base.SetPropertyValue("bzusatz8", ref fbzusatz8, value); }
        }

        [Size(255), Persistent("bzusatz9"), Filter("Zusatzfeld 9")]
        [Import("Zusatzfeld 9", Comment = "Benutzerdefiniertes Zusatzfeld 9")]
        public string Zusatzfeld9 {
            get { return fbzusatz9; }
            set { base.SetPropertyValue("bzusatz9", ref fbzusatz9, value); }
        }

        [Size(255), Persistent("bzusatz10"), Filter("Zusatzfeld 10")]
        [Import("Zusatzfeld 10", Comment = "Benutzerdefiniertes Zusatzfeld 10")]
        public string Zusatzfeld10 {
            get { return fbzusatz10; }
            set { base.SetPropertyValue("bzusatz10", ref fbzusatz10, value); }
        }

        [Size(255), Persistent("bklassifikation"), Filter("Klassifikation")]
        [Import("Klassifikation", Comment = "Medien-Klassifikations-Code")]
        public string Klassifikation {
            get { return fbklassifikation; }
            set { base.SetPropertyValue("bklassifikation", ref fbklassifikation, value); }
        }

        /// <summary>
        /// Indexed because lookups by barcode go against this column.
        /// </summary>
        [Size(255), Persistent("bbarcode"), Filter("Benutzerbarcode"), Indexed]
        [Import("Benutzerbarcode", Comment = "Benutzerdefinierter Barcode")]
        public string Benutzerbarcode {
            get { return fbbarcode; }
            set { base.SetPropertyValue("bbarcode", ref fbbarcode, value); }
        }

        [Persistent("baltersstufe"), Indexed]
        public int baltersstufe {
            get { return fbaltersstufe; }
            set { base.SetPropertyValue("baltersstufe", ref fbaltersstufe, value); }
        }

        /// <summary>
        /// No Persistent attribute is given, so the column is named after the property. The same
        /// applies to bausleihstapel below.
        /// </summary>
        public int bbuchband {
            get { return fbbuchband; }
            set { base.SetPropertyValue("bbuchband", ref fbbuchband, value); }
        }

        public int bausleihstapel {
            get { return fbausleihstapel; }
            set { base.SetPropertyValue("bausleihstapel", ref fbausleihstapel, value); }
        }

        [Size(255), Persistent("bdonatedby"), Filter("Zur Verfügung gestellt von")]
        [Import("Zur Verfügung gestellt von", Comment = "Gestiftet / Gespendet von")]
        public string ZurVerfügungGestelltVon {
            get { return fbdonatedby; }
            set { base.SetPropertyValue("bdonatedby", ref fbdonatedby, value); }
        }

        [Size(255), Persistent("binventarnummer"), Filter("Inventarnummer")]
        [Import("Inventarnummer", Comment = "Inventarnummer")]
        public string InventarNummer {
            get { return fbinventarnummer; }
            set { base.SetPropertyValue("binventarnummer", ref fbinventarnummer, value); }
        }

        [Size(255), Persistent("bdatenquelle"), Filter("Datenquelle")]
        [Import("Datenquelle", Comment = "Datenquelle der Mediendaten")]
        public string Datenquelle {
            get { return fbdatenquelle; }
            set { base.SetPropertyValue("bdatenquelle", ref fbdatenquelle, value); }
        }

        /// <summary>
        /// Set to a new GUID string on save only when it is null or empty, so an existing value is
        /// never replaced.
        /// </summary>
        [Size(255), Persistent("bguid")]
        public string GUID {
            get { return fbguid; }
            set { base.SetPropertyValue("bguid", ref fbguid, value); }
        }

        /// <summary>
        /// Filled with DateTime.Now on the first save that finds it unset.
        /// </summary>
        [Persistent("bcreationdate"), Filter("Erstellt am")]
        public DateTime ErstelltAm {
            get { return fbcreationdate; }
            set { base.SetPropertyValue("bcreationdate", ref fbcreationdate, value); }
        }

        [Size(255), Persistent("bcreatedby"), Filter("Erstellt von")]
        public string ErstelltVon {
            get { return fbcreatedby; }
            set { base.SetPropertyValue("bcreatedby", ref fbcreatedby, value); }
        }

        /// <summary>
        /// This class stores SourceBookId and SourceGUID but never sets or reads them.
        /// </summary>
        [Persistent("bsourcebookid")]
        public int SourceBookId {
            get { return fbsourcebookid; }
            set { base.SetPropertyValue("bsourcebookid", ref fbsourcebookid, value); }
        }

        [Size(255), Persistent("bsourceguid")]
        public string SourceGUID {
            get { return fbsourceguid; }
            set { base.SetPropertyValue("fbsourceguid", ref fbsourceguid, value); }
        }

        /// <summary>
        /// Neu, Verlust, NichtZurAusleihe, Beschädigt, Gesperrt and Gelesen also feed the letters
        /// of StatusString.
        /// </summary>
        [Persistent("neu"), Filter("Neues Medium")]
        [Import("Neu", FieldType = typeof(bool), Comment = "Medium als Neu markieren")]
        public bool Neu {
            get { return fbneu; }
            set { base.SetPropertyValue("neu", ref fbneu, value); }
        }

        [Persistent("verlust"), Filter("Verlust")]
        [Import("Verlust", FieldType = typeof(bool), Comment = "Medium als Verlust markieren")]
        public bool Verlust {
            get { return fbverlust; }
            set { base.SetPropertyValue("verlust", ref fbverlust, value); }
        }

        [Persistent("abgang"), Filter("Abgang")]
        [Import("Abgang", FieldType = typeof(bool), Comment = "Medium als Abgang markieren")]
        public bool Abgang {
            get { return fbbabgang; }
            set { base.SetPropertyValue("abgang", ref fbbabgang, value); }
        }

        [Persistent("beschaedigt"), Filter("Beschädigtes Medium")]
        [Import("Beschädigt", FieldType = typeof(bool), Comment = "Medium als Beschädigt markieren")]
        public bool Beschädigt {
            get { return fbbeschaedigt; }
            set { base.SetPropertyValue("beschaedigt", ref fbbeschaedigt, value); }
        }

        [Persistent("nichtzurausleihe"), Filter("Nicht zur Ausleihe")]
        [Import("Nicht ausleihbar", FieldType = typeof(bool), Comment = "Medium als nicht ausleihbar markieren")]
        public bool NichtZurAusleihe {
            get { return fbnichtzurausleihe; }
            set { base.SetPropertyValue("nichtzurausleihe", ref fbnichtzurausleihe, value); }
        }

        [Persistent("handstueck"), Filter("Handstück")]
        [Import("Handstück", FieldType = typeof(bool), Comment = "Medium als Handstück markieren")]
        public bool Handstück {
            get { return fbhandstück; }
            set { base.SetPropertyValue("handstueck", ref fbhandstück, value); }
        }

        [Persistent("geplant"), Filter("Anschaffung geplant")]
        [Import("Anschaffung geplant", FieldType = typeof(bool), Comment = "Medium als Geplant markieren")]
        public bool AnschaffungGeplant {
            get { return fbgeplant; }
            set { base.SetPropertyValue("geplant", ref fbgeplant, value); }
        }

        [Persistent("gelesen"), Filter("Gelesen")]
        [Import("Gelesen", FieldType = typeof(bool), Comment = "Medium als Gelesen markieren")]
        public bool Gelesen {
            get { return fbgelesen; }
            set { base.SetPropertyValue("gelesen", ref fbgelesen, value); }
        }

        [Persistent("etikettiert"), Filter("Etikettiert")]
        [Import("Etikettiert", FieldType = typeof(bool), Comment = "Medium als Etikettiert markieren")]
        public bool Etikettiert {
            get { return fbetikettiert; }
            set { base.SetPropertyValue("etikettiert", ref fbetikettiert, value); }
        }

        [Persistent("opacsichtbar"), Filter("Im OPAC sichtbar")]
        [Import("Im OPAC sichtbar", FieldType = typeof(bool), Comment = "Medium als im webOPAC sichtbar markieren")]
        public bool ImWebOpacSichtbar {
            get { return fbopacsichtbar; }
            set { base.SetPropertyValue("opacsichtbar", ref fbopacsichtbar, value); }
        }

        [Persistent("verkauft"), Filter("Verkauft")]
        [Import("Verkauft", FieldType = typeof(bool), Comment = "Medium als Verkauft markieren")]
        public bool Verkauft {
            get { return fbverkauft; }
            set { base.SetPropertyValue("verkauft", ref fbverkauft, value); }
        }

        [Persistent("checkbox1"), Filter("Benutzercheckbox 1")]
        [Import("Benutzercheckbox 1", FieldType = typeof(bool), Comment = "Benutzercheckbox 1 angehakt")]
        public bool BenutzerCheckbox1 {
            get { return fbcheckbox1; }
            set { base.SetPropertyValue("checkbox1", ref fbcheckbox1, value); }
        }

        [Persistent("checkbox2"), Filter("Benutzercheckbox 2")]
        [Import("Benutzercheckbox 2", FieldType = typeof(bool), Comment = "Benutzercheckbox 2 angehakt")]
        public bool BenutzerCheckbox2 {
            get { return fbcheckbox2; }
            set { base.SetPropertyValue("checkbox2", ref fbcheckbox2, value); }
        }

        [Persistent("checkbox3"), Filter("Benutzercheckbox 3")]
        [Import("Benutzercheckbox 3", FieldType = typeof(bool), Comment = "Benutzercheckbox 3 angehakt")]
        public bool BenutzerCheckbox3 {
            get { return fbcheckbox3; }
            set { base.SetPropertyValue("checkbox3", ref fbcheckbox3, value); }
        }

        [Persistent("checkbox4"), Filter("Benutzercheckbox 4")]
        [Import("Benutzercheckbox 4", FieldType = typeof(bool), Comment = "Benutzercheckbox 4 angehakt")]
        public bool BenutzerCheckbox4 {
            get { return fbcheckbox4; }
            set { base.SetPropertyValue("checkbox4", ref fbcheckbox4, value); }
        }

        [Persistent("gesperrt"), Filter("Gesperrt")]
        [Import("Gesperrt", FieldType = typeof(bool), Comment = "Medium gesperrt")]
        public bool Gesperrt {
            get { return fbgesperrt; }
            set { base.SetPropertyValue("gesperrt", ref fbgesperrt, value); }
        }

        [Persistent("inventarisiert"), Filter("Inventarisiert")]
        [Import("Inventarisiert", FieldType = typeof(bool), Comment = "Medium inventarisiert")]
        public bool Inventarisiert {
            get { return fbinventarisiert; }
            set { base.SetPropertyValue("inventarisiert", ref fbinventarisiert, value); }
        }

        [Persistent("inventarisiertam"), Filter("Inventarisiert am")]
        [Import("Inventarisiert am", FieldType = typeof(DateTime), Comment = "Medium inventarisiert am")]
        public DateTime InventarisiertAm {
            get { return fbinventarisiertam; }
            set { base.SetPropertyValue("inventarisiertam", ref fbinventarisiertam, value); }
        }

        [Persistent("altersstufe"), Association("Altersstufe-Medien"), Filter("Altersstufe", FieldName = "Altersstufe.Name", FieldType = typeof(string), SubType = typeof(dboAltersstufe)), Filter("Altersstufe ID", FieldName = "Altersstufe.ID", FieldType = typeof(int))]
        [Import("Altersstufe", FieldType = typeof(dboAltersstufe), Comment = "Altersstufe")]
        public dboAltersstufe Altersstufe {
            get { return faltersstufe; }
            set { base.SetPropertyValue("altersstufe", ref faltersstufe, value); }
        }

        [Persistent("ausleihrechtestufe"), Association("AusleihrechteStufe-Medien"), Filter("Ausleihhrechtestufe", FieldName = "AusleihrechteStufe.Name", FieldType = typeof(string), SubType = typeof(dboAusleihrechteStufe)), Filter("Ausleihrechtestufe ID", FieldName = "AusleihrechteStufe.ID", FieldType = typeof(int))]
        [Import("Ausleihrechte", FieldType = typeof(dboAusleihrechteStufe), Comment = "Auslreihrechte-Stufe")]
        public dboAusleihrechteStufe AusleihrechteStufe {
            get { return fausleihrechtestufe; }
            set { base.SetPropertyValue("ausleihrechtestufe", ref fausleihrechtestufe, value); }
        }

        [Persistent("buchband"), Association("Buchband-Medien"), Filter("Buchband", FieldName = "Buchband.Name", FieldType = typeof(string), SubType = typeof(dboBuchband)), Filter("Buchband ID", FieldName = "Buchband.ID", FieldType = typeof(int))]
        [Import("Buchband", FieldType = typeof(dboBuchband), Comment = "Buchband-Angabe")]
        public dboBuchband Buchband {
            get { return fbuchband; }
            set { base.SetPropertyValue("buchband", ref fbuchband, value); }
        }

        [Persistent("ausleihstapel"), Association("Ausleihstapel-Medien"), Filter("Ausleihstapel", FieldName = "Ausleihstapel.Name", FieldType = typeof(string), SubType = typeof(dboAusleihstapel)), Filter("Ausleihstapel ID", FieldName = "Ausleihstapel.ID", FieldType = typeof(int))]
        [Import("Ausleihstapel", FieldType = typeof(dboAusleihstapel), Comment = "Ausleihstapel-Name")]
        public dboAusleihstapel Ausleihstapel {
            get { return fausleihstapel; }
            set { base.SetPropertyValue("ausleihstapel", ref fausleihstapel, value); }
        }

        /// <summary>
        /// DefaultValue from System.ComponentModel is only metadata. The field starts at 0.0 anyway
        /// as the double default.
        /// </summary>
        [Persistent("preis"), Filter("Preis"), DefaultValue(0.0d)]
        [Import("Preis", FieldType = typeof(double), Comment = "Einkaufspreis / Wert des Mediums")]
        public double Preis {
            get { return fpreis; }
            set { base.SetPropertyValue("preis", ref fpreis, value); }
        }

        [Size(255), Persistent("bidentitytoken")]
        public string IdentityToken {
            get { return fbidentitytoken; }
            set { base.SetPropertyValue("bidentitytoken", ref fbidentitytoken, value); }
        }

        [Size(255), Persistent("bsystematik"), Filter("Systematik")]
        [Import("Systematik", Comment = "Systematik-Code")]
        public string Systematik {
            get { return fbsystematik; }
            set { base.SetPropertyValue("bsystematik", ref fbsystematik, value); }
        }

        [Persistent("banzahlausleihen"), Filter("Anzahl Ausleihen")]
        public int AnzahlAusleihen {
            get { return fbanzahlausleihen; }
            set { base.SetPropertyValue("banzahlausleihen", ref fbanzahlausleihen, value); }
        }

        [Persistent("banzahlausleihen2010"), Filter("Anzahl Ausleihen 2010")]
        public int AnzahlAusleihen2010 {
            get { return fbanzahlausleihen2010; }
            set { base.SetPropertyValue("banzahlausleihen2010", ref fbanzahlausleihen2010, value); }
        }

        [Persistent("banzahlausleihen2011"), Filter("Anzahl Ausleihen 2011")]
        public int AnzahlAusleihen2011 {
            get { return fbanzahlausleihen2011; }
            set { base.SetPropertyValue("banzahlausleihen2011", ref fbanzahlausleihen2011, value); }
        }

        [Persistent("banzahlausleihen2012"), Filter("Anzahl Ausleihen 2012")]
        public int AnzahlAusleihen2012 {
            get { return fbanzahlausleihen2012; }
            set { base.SetPropertyValue("banzahlausleihen2012", ref fbanzahlausleihen2012, value); }
        }

        [Persistent("banzahlausleihen2013"), Filter("Anzahl Ausleihen 2013")]
        public int AnzahlAusleihen2013 {
            get { return fbanzahlausleihen2013; }
            set { base.SetPropertyValue("banzahlausleihen2013", ref fbanzahlausleihen2013, value); }
        }

        [Persistent("banzahlausleihen2014"), Filter("Anzahl Ausleihen 2014")]
        public int AnzahlAusleihen2014 {
            get { return fbanzahlausleihen2014; }
            set { base.SetPropertyValue("banzahlausleihen2014", ref fbanzahlausleihen2014, value); }
        }

        [Persistent("banzahlausleihen2015"), Filter("Anzahl Ausleihen 2015")]
        public int AnzahlAusleihen2015 {
            get { return fbanzahlausleihen2015; }
            set { base.SetPropertyValue("banzahlausleihen2015", ref fbanzahlausleihen2015, value); }
        }

        [Persistent("banzahlausleihen2016"), Filter("Anzahl Ausleihen 2016")]
        public int AnzahlAusleihen2016 {
            get { return fbanzahlausleihen2016; }
            set { base.SetPropertyValue("banzahlausleihen2016", ref fbanzahlausleihen2016, value); }
        }

        [Persistent("banzahlausleihen2017"), Filter("Anzahl Ausleihen 2017")]
        public int AnzahlAusleihen2017 {
            get { return fbanzahlausleihen2017; }
            set { base.SetPropertyValue("banzahlausleihen2017", ref fbanzahlausleihen2017, value); }
        }

        [Persistent("banzahlausleihen2018"), Filter("Anzahl Ausleihen 2018")]
        public int AnzahlAusleihen2018 {
            get { return fbanzahlausleihen2018; }
            set { base.SetPropertyValue("banzahlausleihen2018", ref fbanzahlausleihen2018, value); }
        }

        [Size(255), Persistent("bzusatz11"), Filter("Zusatzfeld 11")]
        [Import("Zusatzfeld 11", Comment = "Benutzerdefiniertes Zusatzfeld 11")]
        public string Zusatzfeld11 {
            get { return fbzusatz11; }
            set { base.SetPropertyValue("bzusatz11", ref fbzusatz11, value); }
        }

        [Size(255), Persistent("bzusatz12"), Filter("Zusatzfeld 12")]
        [Import("Zusatzfeld 12", Comment = "Benutzerdefiniertes Zusatzfeld 12")]
        public string Zusatzfeld12 {
            get { return fbzusatz12; }
            set { base.SetPropertyValue("bzusatz12", ref fbzusatz12, value); }
        }

        [Size(255), Persistent("bzusatz13"), Filter("Zusatzfeld 13")]
        [Import("Zusatzfeld 13", Comment = "Benutzerdefiniertes Zusatzfeld 13")]
        public string Zusatzfeld13 {
            get { return fbzusatz13; }
            set { base.SetPropertyValue("bzusatz13", ref fbzusatz13, value); }
        }

        [Size(255), Persistent("bzusatz14"), Filter("Zusatzfeld 14")]
        [Import("Zusatzfeld 14", Comment = "Benutzerdefiniertes Zusatzfeld 14")]
        public string Zusatzfeld14 {
            get { return fbzusatz14; }
            set { base.SetPropertyValue("bzusatz14", ref fbzusatz14, value); }
        }

        /// <summary>
        /// OnSaving replaces this value on every save with the result of
        /// DataLayer.CheckMediumVerfuegbar.
        /// </summary>
        [Persistent("bverfuegbar"), Filter("Verfügbar")]
        public bool Verfügbar {
            get { return fbverfuegbar; }
            set { base.SetPropertyValue("bverfuegbar", ref fbverfuegbar, value); }
        }

        [Persistent("verltime"), Filter("Verliehen am")]
        public DateTime AusleiheVon {
            get { return fverltime; }
            set { base.SetPropertyValue("verltime", ref fverltime, value); }
        }

        [Persistent("rucktime"), Filter("Rückgabe am")]
        public DateTime AusleiheBis {
            get { return frucktime; }
            set { base.SetPropertyValue("rucktime", ref frucktime, value); }
        }

        [Persistent("vormerkungvon"), Filter("Vormerkung von")]
        public DateTime VormerkungVon {
            get { return fvormerkungvon; }
            set { base.SetPropertyValue("vormerkungvon", ref fvormerkungvon, value); }
        }

        [Persistent("vormerkungbis"), Filter("Vormerkung bis")]
        public DateTime VormerkungBis {
            get { return fvormerkungbis; }
            set { base.SetPropertyValue("vormerkungbis", ref fvormerkungbis, value); }
        }

        [Persistent("vorgemerktan"), Filter("Vorgemerkt an"), Size(255)]
        public string VorgemerktAn {
            get { return fvorgemerktan; }
            set { base.SetPropertyValue("vorgemerktan", ref fvorgemerktan, value); }
        }

        [Persistent("verliehenan"), Filter("Verliehen an"), Size(255)]
        public string VerliehenAn {
            get { return fverliehenan; }
            set { base.SetPropertyValue("verliehenan", ref fverliehenan, value); }
        }

        [Persistent("verliehenanklasse"), Filter("Verliehen an (Klasse)"), Size(255)]
        public string VerliehenAnKlasse {
            get { return fverliehenanklasse; }
            set { base.SetPropertyValue("verliehenanklasse", ref fverliehenanklasse, value); }
        }

        [Persistent("sprachentext"), Filter("Sprache als Text"), Size(255)]
        public string SprachenText {
            get { return fsprachentext; }
            set { base.SetPropertyValue("sprachentext", ref fsprachentext, value); }
        }

        /// <summary>
        /// Objects loaded from the database are built through the Session constructor. The
        /// parameterless constructor binds the object to Session.DefaultSession.
        /// </summary>
        public dboBook(Session session) : base(session) { }
        public dboBook() : base(Session.DefaultSession) { }

        /// <summary>
        /// Runs inside XPO's save before the data is written. Every value assigned here is saved
        /// along with the object.
        /// </summary>
        protected override void OnSaving()
        {
            // Each empty reference is filled with the matching placeholder, fetched by ID through
            // this object's own Session. XPO does not allow a reference to an object from another
            // session, so the DataLayer instance is not assigned directly.
            if (Autor == null)
                Autor = Session.GetObjectByKey<dboAutor>(DataLayer.LeererAutor.ID);
            if (Verlag == null)
                Verlag = Session.GetObjectByKey<dboVerlag>(DataLayer.LeererVerlag.ID);
            if (Medientyp == null)
                Medientyp = Session.GetObjectByKey<dboMedientyp>(DataLayer.LeererMedientyp.ID);
            if (Bereich == null)
                Bereich = Session.GetObjectByKey<dboBereich>(DataLayer.LeererBereich.ID);
            if (Standort == null)
                Standort = Session.GetObjectByKey<dboStandort>(DataLayer.LeererStandort.ID);

            // Year 1 means the field still holds its default. For example, a new book saved for
            // the first time gets the current time, while a book whose creation date was already
            // set keeps it.
            if (ErstelltAm.Year == 1)
                ErstelltAm = DateTime.Now;

            // A GUID is created only once, so the identifier stays stable across later saves.
            if (string.IsNullOrEmpty(GUID))
                GUID = Guid.NewGuid().ToString();

            // Availability is computed after the placeholder references are in place, so the check
            // sees the references that will be stored.
            Verfügbar = DataLayer.CheckMediumVerfuegbar(this);
            LetzteÄnderung = DateTime.Now;
            // The "C" format uses the current culture's currency format. For example, 12.5 becomes
            // "12,50 €" under de-DE and "$12.50" under en-US.
            PreisString = string.Format("{0:C}", Preis);

            // The base call comes last, after all fields above have been adjusted.
            base.OnSaving();
        }
        protected override void OnSaved() {
           base.OnSaved();
        }

        protected override void OnDeleted()
        {
            base.OnDeleted();
        }

        #region Associations
        /// <summary>
        /// Aggregated makes XPO delete these process records together with the book.
        /// </summary>
        [Association(typeof(dboVorgaenge)), Aggregated]
        public XPCollection<dboVorgaenge> Vorgaenge
        {
            get { return GetCollection<dboVorgaenge>("Vorgaenge"); }
        }

        /// <summary>
        /// An entry with Abgeschlossen false is an open loan. Leihvorgang and CheckVerliehen look
        /// for such entries, and the filters here limit borrower searches to open loans in the same
        /// way.
        /// </summary>
        [Association("Medien-Historie"), Aggregated, Filter("Leiher (Name)", FieldName = "Leiher.Name", FieldType = typeof(string), SubType = typeof(dboLeiher), SubTypeDisplayField = "Name", AggregateType = "dboHistory", AggregateFirstOperand = "^.ID", AggregateSecondOperand = "Medium", AdditionalAndConditionSecond = "Abgeschlossen = False")]
        [Filter("Leiher (Vorname)", FieldName = "Leiher.Vorname", FieldType = typeof(string), SubType = typeof(dboLeiher), SubTypeDisplayField = "Vorname", AggregateType = "dboHistory", AggregateFirstOperand = "^.ID", AggregateSecondOperand = "Medium", AdditionalAndConditionSecond = "Abgeschlossen = False")]
        [Filter("Leiher (Klasse)", FieldName = "Leiher.Klasse", FieldType = typeof(string), SubType = typeof(dboLeiher), SubTypeDisplayField = "Klasse", AggregateType = "dboHistory", AggregateFirstOperand = "^.ID", AggregateSecondOperand = "Medium", AdditionalAndConditionSecond = "Abgeschlossen = False")]
        public XPCollection<dboHistory> Historie
        {
            get { return GetCollection<dboHistory>("Historie"); }
        }

        /// <summary>
        /// Reservations are deleted with the book. NachsteVormerkung and Vormerkung order them by
        /// VormerkungVon.
        /// </summary>
        [Association("Medien-Vormerkungen"), Aggregated]
        public XPCollection<dboVormerkung> Vormerkungen
        {
            get { return GetCollection<dboVormerkung>("Vormerkungen"); }
        }

        /// <summary>
        /// Only the first rating record is read by the Bewertung property.
        /// </summary>
        [Association("Medien-Bewertung"), Aggregated]
        public XPCollection<dboBewertung> Bewertungen
        {
            get { return GetCollection<dboBewertung>("Bewertungen"); }
        }

        [Association("Medien-Favoriten"), Aggregated]
        public XPCollection<dboFavoriten> Favoriten
        {
            get { return GetCollection<dboFavoriten>("Favoriten"); }
        }

        [Association("Medien-Dateien"), Aggregated]
        public XPCollection<dboDatei> Dateien
        {
            get { return GetCollection<dboDatei>("Dateien"); }
        }
        #endregion

        /// <summary>
        /// Returns the first open entry in collection order, not the newest one. For a loaded book
        /// that is not being saved, a true result from CheckVerliehen means at least one open entry
        /// exists for First to find.
        /// </summary>
        [NonPersistent]
        public dboHistory Leihvorgang
        {
            get
            {
                if (CheckVerliehen())
                    return Historie.First(h => !h.Abgeschlossen);
                return null;
            }
        }

        /// <summary>
        /// While XPO is loading or saving the object, only the stored flag is returned, so the
        /// Historie collection is not touched. Otherwise the flag and at least one open history
        /// entry are both required. For example, Verliehen true with every entry closed gives
        /// false.
        /// </summary>
        public bool CheckVerliehen()
        {
            bool ret;
            if (!IsLoading && !IsSaving)
            {
                lock (_checkVerliehenlocker)
                {
                    ret = (Verliehen && Historie != null && Historie.Any(h => h.Abgeschlossen == false));
                }
            }
            else
            {
                ret = Verliehen;
            }
            return ret;
        }

        /// <summary>
        /// Returns the reservation with the earliest VormerkungVon. For example, reservations
        /// starting on the 3rd and the 1st give the one starting on the 1st. It returns null unless
        /// CheckVorgemerkt is true.
        /// </summary>
        public dboVormerkung NachsteVormerkung
        {
            get
            {
                if (CheckVorgemerkt())
                    return Vormerkungen.OrderBy(v => v.VormerkungVon).First();
                return null;
            }
        }

        /// <summary>
        /// Unlike CheckVerliehen, this always enumerates Vormerkungen, even during loading or
        /// saving. It is true only when the flag is set and at least one reservation exists.
        /// </summary>
        public bool CheckVorgemerkt()
        {
            lock (_checkVorgemerktlocker)
            {
                return Vorgemerkt && Vormerkungen != null && Vormerkungen.Any();
            }
        }

        /// <summary>
        /// Gives the same earliest reservation as NachsteVormerkung, but without taking the lock.
        /// It tests Count instead of Any.
        /// </summary>
        [NonPersistent]
        public dboVormerkung Vormerkung
        {
            get
            {
                if (Vorgemerkt && Vormerkungen.Count > 0)
                {
                    return
                        (Vormerkungen.OrderBy(vormerkung => vormerkung.VormerkungVon)).FirstOrDefault();
                }
                return null;
            }
        }

        /// <summary>
        /// Another name for StandortsKuerzel, with the same "KA" fallback.
        /// </summary>
        [NonPersistent]
        public string StandortKuerzel
        {
            get { return StandortsKuerzel; }
        }

        /// <summary>
        /// Uses integer division on the first rating record only, so the result is truncated. For
        /// example, a sum of 17 from 4 ratings gives 4, and no ratings gives 0.
        /// </summary>
        [NonPersistent]
        public int Bewertung
        {
            get
            {
                if (Bewertungen != null && Bewertungen.Count > 0)
                {
                    return Bewertungen[0].Bewertung/Bewertungen[0].Bewertungsanzahl;
                }
                return 0;
            }
        }

        /// <summary>
        /// Parses extprop5 as a long and casts it to BuchStatus. For example, "3" gives
        /// (BuchStatus)3, while null or non-numeric text gives BuchStatus.None. The setter writes
        /// the enum's number back as text.
        /// </summary>
        [NonPersistent, Obsolete("Do not use any more")]
        public BuchStatus Status {
            get
            {
                long ret;
                if (extprop5 != null && long.TryParse(extprop5, out ret))
                {
                    return (BuchStatus)ret;
                }
                return BuchStatus.None;
            }
            set { extprop5 = Convert.ToString((long)value); }
        }

        /// <summary>
        /// Only the exact text "1" counts as true. Anything else, including null, "0" or "true", is
        /// false, and the setter writes "1" or "0".
        /// </summary>
        [NonPersistent, Obsolete]
        public bool oldGesperrt {
            get { return extprop4 != null && extprop4 == "1"; }
            set { extprop4 = (value ? "1" : "0"); }
        }

        /// <summary>
        /// Uses the same "1" or "0" encoding as oldGesperrt, applied to the bInventarisiert column.
        /// </summary>
        [NonPersistent, Obsolete]
        public bool oldInventarisiert {
            get { return bInventarisiert != null && bInventarisiert == "1"; }
            set {
                if (value)
                    bInventarisiert = "1";
                else
                    bInventarisiert = "0";
            }
        }

        /// <summary>
        /// Each set flag adds a letter: V Verlust, N Neu, K NichtZurAusleihe, B Beschädigt, S
        /// Gesperrt, R Gelesen. A closing " -" follows when any letter was added. For example,
        /// Verlust and Beschädigt give "- V - B -", and no flags give an empty string.
        /// </summary>
        [NonPersistent]
        public string StatusString
        {
            get
            {
                var ret = new StringBuilder();
                if (Verlust)
                    ret.Append("- V");
                if (Neu)
                    ret.Append("- N");

                if (NichtZurAusleihe)
                    ret.Append("- K");
                if (Beschädigt)
                    ret.Append(" - B");

                if (Gesperrt)
                    ret.Append(" - S");

                if (Gelesen)
                    ret.Append(" - R");

                if (ret.Length > 0)
                    ret.Append(" -");
                return ret.ToString();
            }
        }

        /// <summary>
        /// Parses the stored text with DateTime.TryParse under the current culture and returns
        /// DateTime.MinValue when that fails. The setter writes only the short date, so the time of
        /// day is lost.
        /// </summary>
        [NonPersistent,Obsolete]
        public DateTime oldInventarisiertAm
        {
            get
            {
                DateTime inventarDatum;
                if (DateTime.TryParse(bInventarisiertAm, out inventarDatum))
                    return inventarDatum;
                return new DateTime();
            }
            set
            {
                bInventarisiertAm = value.ToShortDateString();
            }
        }
    }
}
