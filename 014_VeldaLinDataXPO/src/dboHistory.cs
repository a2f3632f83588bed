/*
 * Records one loan of a book to a borrower in table history. It holds the lend date, current and
 * original end dates, fees, reminder and dunning state per level, a renewal count and audit
 * fields. Every setter stores through SetPropertyValue into its backing field, and the Filter
 * attributes give searchable members a German label. IsÜberfällig, Verlängert and UserDisplayText
 * derive their values from the stored fields, and fee entries hang off the record as an aggregated
 * collection.
 */
using System;
using DevExpress.Xpo;
using VeldaLin.Data.XPO.Attributes;

namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// The class-level Filter labels the whole type Historie.
    /// </summary>
    [Persistent("history")]
    [Filter("Historie")]
    public class dboHistory : XPBaseObject
    {
        private int fhistid;
        /// <summary>
        /// Key(true) makes XPO generate histid on insert.
        /// </summary>
        [Key(true)]
        [Persistent("histid")]
        [Indexed]
        [Filter("ID")]
        public int ID
        {
            get { return fhistid; }
            set { SetPropertyValue<int>("histid", ref fhistid, value); }
        }

        private dboBook fbid;
        /// <summary>
        /// The extra Filter entries name paths through the reference to the book's Titel,
        /// Untertitel and Signatur, each typed as string.
        /// </summary>
        [Persistent("bid")]
        [Association("Medien-Historie")]
        [Indexed]
        [Filter("Medien Titel", FieldName = "Medium.Titel", FieldType = typeof(string))]
        [Filter("Medien Untertitel", FieldName = "Medium.Untertitel", FieldType = typeof(string))]
        [Filter("Medien Signatur", FieldName = "Medium.Signatur", FieldType = typeof(string))]
        public dboBook Medium
        {
            get { return fbid; }
            set { SetPropertyValue<dboBook>("bid", ref fbid, value); }
        }

        private dboLeiher flid;
        /// <summary>
        /// The borrower uses the same pattern, with Filter paths to Leiher.Name and Leiher.Vorname.
        /// </summary>
        [Persistent("lid")]
        [Association("Leiher-Historie")]
        [Indexed]
        [Filter("Leiher Name", FieldName = "Leiher.Name", FieldType = typeof(string))]
        [Filter("Leiher Vorname", FieldName = "Leiher.Vorname", FieldType = typeof(string))]
        public dboLeiher Leiher
        {
            get { return flid; }
            set { SetPropertyValue<dboLeiher>("lid", ref flid, value); }
        }

        private DateTime fverltime;
        /// <summary>
        /// Lend date; UserDisplayText shows it as the start of the loan.
        /// </summary>
        [Persistent("verltime")]
        [Filter("Verliehen am")]
        public DateTime AusleiheVon
        {
            get { return fverltime; }
            set { SetPropertyValue<DateTime>("verltime", ref fverltime, value); }
        }

        private DateTime frucktime;
        /// <summary>
        /// Although it is labelled Zurückgegeben am, the code treats this as the current end of the
        /// loan: IsÜberfällig compares it with the clock, and Verlängert compares it with
        /// AusleiheBisUrsprünglich.
        /// </summary>
        [Persistent("rucktime")]
        [Filter("Zurückgegeben am")]
        public DateTime AusleiheBis
        {
            get { return frucktime; }
            set { SetPropertyValue<DateTime>("rucktime", ref frucktime, value); }
        }

        private DateTime frucktimeoriginal;
        /// <summary>
        /// End date as first set. Verlängert compares only the date parts, so a change in time of
        /// day alone does not count as a renewal.
        /// </summary>
        [Persistent("rucktimeoriginal")]
        [Filter("Ursprüngliches Rückgabedatum")]
        public DateTime AusleiheBisUrsprünglich
        {
            get { return frucktimeoriginal; }
            set { SetPropertyValue<DateTime>("rucktimeoriginal", ref frucktimeoriginal, value); }
        }

        private bool fabgeschlossen;
        [Persistent("abgeschlossen")]
        [Filter("Abgeschlossen")]
        [Indexed]
        public bool Abgeschlossen
        {
            get { return fabgeschlossen; }
            set { SetPropertyValue<bool>("abgeschlossen", ref fabgeschlossen, value); }
        }

        private string fextprop1;
        /// <summary>
        /// Marked Obsolete, so using Bearbeiter in code gives a compiler warning, yet it is still
        /// mapped to column extprop1 and loaded and saved.
        /// </summary>
        [Persistent("extprop1")]
        [Size(255)]
        [Obsolete]
        public string Bearbeiter
        {
            get { return fextprop1; }
            set { SetPropertyValue<string>("extprop1", ref fextprop1, value); }
        }

        private string fextprop2;
        [Persistent("extprop2")]
        [Size(255)]
        public string Extprop2
        {
            get { return fextprop2; }
            set { SetPropertyValue<string>("extprop2", ref fextprop2, value); }
        }

        private string fextprop3;
        /// <summary>
        /// Size(-1) asks XPO for an unlimited-length column for the loan note, unlike the
        /// 255-character extprop columns.
        /// </summary>
        [Persistent("extprop3")]
        [Size(-1)]
        public string Ausleihnotiz
        {
            get { return fextprop3; }
            set { SetPropertyValue<string>("extprop3", ref fextprop3, value); }
        }

        private string fextprop4;
        /// <summary>
        /// extprop4 and extprop5 have no Persistent attribute, so XPO maps them by their property
        /// names, which match the names passed to SetPropertyValue.
        /// </summary>
        [Size(255)]
        public string extprop4
        {
            get { return fextprop4; }
            set { SetPropertyValue<string>("extprop4", ref fextprop4, value); }
        }

        private string fextprop5;
        [Size(255)]
        public string extprop5
        {
            get { return fextprop5; }
            set { SetPropertyValue<string>("extprop5", ref fextprop5, value); }
        }

        private bool fdauerleihgabe;
        /// <summary>
        /// A permanent loan is never overdue.
        /// </summary>
        [Persistent("dauerleihgabe")]
        public bool Dauerleihgabe
        {
            get { return fdauerleihgabe; }
            set { SetPropertyValue<bool>("dauerleihgabe", ref fdauerleihgabe, value); }
        }

        /// <summary>
        /// True when the loan is not permanent and the end date is at or before the local current
        /// time, so a loan due this instant already counts. An unset AusleiheBis keeps
        /// DateTime.MinValue and is therefore overdue.
        /// </summary>
        public bool IsÜberfällig()
        {
            return !Dauerleihgabe && AusleiheBis <= DateTime.Now;
        }

        private double fausleihgebuehr;
        /// <summary>
        /// Fees are stored as double; whether the lending and dunning fees were paid is kept
        /// separately in AusleihgebuehrBezahlt and MahngebuehrBezahlt.
        /// </summary>
        [Persistent("ausleihgebuehr")]
        public double Ausleihgebühr
        {
            get { return fausleihgebuehr; }
            set { SetPropertyValue<double>("ausleihgebuehr", ref fausleihgebuehr, value); }
        }

        private double fmahngebuehr;
        [Persistent("mahngebuehr")]
        public double Mahngebühr
        {
            get { return fmahngebuehr; }
            set { SetPropertyValue<double>("mahngebuehr", ref fmahngebuehr, value); }
        }

        private double fzusatzgebuehr;
        [Persistent("zusatzgebuehr")]
        public double Zusatzgebühr
        {
            get { return fzusatzgebuehr; }
            set { SetPropertyValue<double>("zusatzgebuehr", ref fzusatzgebuehr, value); }
        }

        private int fhueberfaelligkeit;
        /// <summary>
        /// Stored count of days overdue; nothing in this class recomputes it from AusleiheBis.
        /// </summary>
        [Persistent("ueberfaelligkeit")]
        [Filter("Überfälligkeit in Tagen")]
        public int Ueberfaelligkeit
        {
            get { return fhueberfaelligkeit; }
            set { SetPropertyValue<int>("ueberfaelligkeit", ref fhueberfaelligkeit, value); }
        }

        private int fhmahnstufe;
        /// <summary>
        /// The 0 to 3 range appears only in the filter label; the setter accepts any int. Levels 1
        /// to 3 each have their own date and flag further down.
        /// </summary>
        [Persistent("mahnstufe")]
        [Filter("Mahnstufe (0-3)")]
        public int Mahnstufe
        {
            get { return fhmahnstufe; }
            set { SetPropertyValue<int>("mahnstufe", ref fhmahnstufe, value); }
        }

        private bool fhausleihgebuehrbezahlt;
        [Persistent("ausleihgebuehrbezahlt")]
        [Filter("Ausleihgebühr bezahlt")]
        public bool AusleihgebuehrBezahlt
        {
            get { return fhausleihgebuehrbezahlt; }
            set { SetPropertyValue<bool>("ausleihgebuehrbezahlt", ref fhausleihgebuehrbezahlt, value); }
        }

        private bool fmahngebuehrbezahlt;
        [Persistent("mahngebuehrbezahlt")]
        [Filter("Mahngebühr bezahlt")]
        public bool MahngebuehrBezahlt
        {
            get { return fmahngebuehrbezahlt; }
            set { SetPropertyValue<bool>("mahngebuehrbezahlt", ref fmahngebuehrbezahlt, value); }
        }

        private DateTime ferinnertam;
        /// <summary>
        /// The reminder date and flag are separate columns, and setting one does not change the
        /// other; the dunning pairs below work the same way.
        /// </summary>
        [Persistent("erinnertam")]
        [Filter("Erinnert am")]
        public DateTime ErinnertAm
        {
            get { return ferinnertam; }
            set { SetPropertyValue<DateTime>("erinnertam", ref ferinnertam, value); }
        }

        private bool ferinnert;
        [Persistent("erinnert")]
        [Filter("Erinnert")]
        public bool Erinnert
        {
            get { return ferinnert; }
            set { SetPropertyValue<bool>("erinnert", ref ferinnert, value); }
        }

        private DateTime fgemahntam;
        [Persistent("gemahntam")]
        [Filter("Gemahnt am")]
        public DateTime GemahntAm
        {
            get { return fgemahntam; }
            set { SetPropertyValue<DateTime>("gemahntam", ref fgemahntam, value); }
        }

        private bool fgemahnt;
        [Persistent("gemahnt")]
        [Filter("Gemahnt")]
        public bool Gemahnt
        {
            get { return fgemahnt; }
            set { SetPropertyValue<bool>("gemahnt", ref fgemahnt, value); }
        }

        private DateTime fblastchange;
        /// <summary>
        /// Audit fields: last change time and user, creation time and user. They are plain values
        /// that this class never fills in itself.
        /// </summary>
        [Persistent("blastchange")]
        [Filter("Letzte Änderung am")]
        public DateTime LetzteÄnderung
        {
            get { return fblastchange; }
            set { SetPropertyValue<DateTime>("blastchange", ref fblastchange, value); }
        }

        private string fblastchangeby;
        [Persistent("blastchangeby")]
        [Size(255)]
        [Filter("Letzte Änderung von")]
        public string LetzteÄnderungVon
        {
            get { return fblastchangeby; }
            set { SetPropertyValue<string>("blastchangeby", ref fblastchangeby, value); }
        }

        private DateTime fbcreatedon;
        [Persistent("createdon")]
        [Filter("Erstellt am")]
        public DateTime ErstelltAm
        {
            get { return fbcreatedon; }
            set { SetPropertyValue<DateTime>("createdon", ref fbcreatedon, value); }
        }

        private string fbcreatedby;
        [Persistent("createdby")]
        [Size(255)]
        [Filter("Erstellt von")]
        public string ErstelltVon
        {
            get { return fbcreatedby; }
            set { SetPropertyValue<string>("createdby", ref fbcreatedby, value); }
        }

        private DateTime fgemahntamms1;
        /// <summary>
        /// Date and flag for each dunning level; the overall GemahntAm and Gemahnt above are
        /// independent of these.
        /// </summary>
        [Persistent("gemahntammahnstufe1")]
        [Filter("Gemahnt am (Mahnstufe 1)")]
        public DateTime GemahntAmMahnstufe1
        {
            get { return fgemahntamms1; }
            set { SetPropertyValue<DateTime>("gemahntammahnstufe1", ref fgemahntamms1, value); }
        }

        private bool fgemahntms1;
        [Persistent("gemahntms1")]
        [Filter("Gemahnt (Mahnstufe 1)")]
        public bool GemahntMahnstufe1
        {
            get { return fgemahntms1; }
            set { SetPropertyValue<bool>("gemahntms1", ref fgemahntms1, value); }
        }

        private DateTime fgemahntamms2;
        [Persistent("gemahntammahnstufe2")]
        [Filter("Gemahnt am (Mahnstufe 2)")]
        public DateTime GemahntAmMahnstufe2
        {
            get { return fgemahntamms2; }
            set { SetPropertyValue<DateTime>("gemahntammahnstufe2", ref fgemahntamms2, value); }
        }

        private bool fgemahntms2;
        [Persistent("gemahntms2")]
        [Filter("Gemahnt (Mahnstufe 2)")]
        public bool GemahntMahnstufe2
        {
            get { return fgemahntms2; }
            set { SetPropertyValue<bool>("gemahntms2", ref fgemahntms2, value); }
        }

        private DateTime fgemahntamms3;
        [Persistent("gemahntammahnstufe3")]
        [Filter("Gemahnt am (Mahnstufe 3)")]
        public DateTime GemahntAmMahnstufe3
        {
            get { return fgemahntamms3; }
            set { SetPropertyValue<DateTime>("gemahntammahnstufe3", ref fgemahntamms3, value); }
        }

        private bool fgemahntms3;
        [Persistent("gemahntms3")]
        [Filter("Gemahnt (Mahnstufe 3)")]
        public bool GemahntMahnstufe3
        {
            get { return fgemahntms3; }
            set { SetPropertyValue<bool>("gemahntms3", ref fgemahntms3, value); }
        }
        private int fverlaengerungen;
        /// <summary>
        /// Renewal count, also read by Verlängert.
        /// </summary>
        [Persistent("verlaengerungen")]
        [Filter("Anzahl Verlängerungen")]
        public int Verlängerungen
        {
            get { return fverlaengerungen; }
            set { SetPropertyValue<int>("verlaengerungen", ref fverlaengerungen, value); }
        }

        private bool fgeprueft;
        [Persistent("geprueft")]
        [Filter("Geprüft (webOPAC)")]
        [Indexed]
        public bool GeprueftWebOpac
        {
            get { return fgeprueft; }
            set { SetPropertyValue<bool>("geprueft", ref fgeprueft, value); }
        }

        /// <summary>
        /// Computed, not stored. True if the end date's date part differs from the original end
        /// date's, or if the renewal count is above 0. For example, an end date moved one week
        /// later with Verlängerungen still 0 counts as renewed.
        /// </summary>
        [NonPersistent]
        public bool Verlängert
        {
            get { return AusleiheBis.Date != AusleiheBisUrsprünglich.Date || Verlängerungen > 0; }
        }

        /// <summary>
        /// Returns Nicht gültig when either the book or the borrower is missing. Otherwise it
        /// returns the title, the borrower's name and both dates in the current culture's short
        /// date format, as Titel, Name, start - end.
        /// </summary>
        [NonPersistent]
        public string UserDisplayText
        {
            get
            {
                if(Medium == null || Leiher == null)
                    return "Nicht gültig";
                else
                {
                    return string.Format("{0}, {1}, {2} - {3}", Medium.Titel, Leiher.Name, AusleiheVon.ToShortDateString(), AusleiheBis.ToShortDateString());
                }
            }
        }

        public dboHistory(Session session)
          : base(session)
        {
        }

        /// <summary>
        /// The parameterless constructor uses Session.DefaultSession.
        /// </summary>
        public dboHistory() :
            base(DevExpress.Xpo.Session.DefaultSession)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// One-to-many fee entries linked through the GebuehrenHistorie-Historie association.
        /// Aggregated makes XPO treat them as parts of this record, so they are saved and deleted
        /// with it.
        /// </summary>
        [Association("GebuehrenHistorie-Historie", typeof(dboGebuehrenHistorie)), Aggregated]
        public XPCollection<dboGebuehrenHistorie> Gebuehren
        {
            get { return GetCollection<dboGebuehrenHistorie>("Gebuehren"); }
        }

        /// <summary>
        /// These overrides only call the base, so loading, saving and deleting behave as
        /// XPBaseObject defines.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        protected override void OnSaved()
        {
            base.OnSaved();
        }

        protected override void OnDeleted()
        {
            base.OnDeleted();
        }
    }
}
