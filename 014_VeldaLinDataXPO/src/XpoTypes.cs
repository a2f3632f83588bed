/*
 * Defines three DevExpress XPO persistent classes for media types, age levels and lending-rights
 * levels, mapped to the tables medientyp, altersstufen and ausleihrechtestufe. Each property keeps
 * its value in a private field and writes through SetPropertyValue, which lets XPO track the
 * change before the object is saved. The parameterless constructors bind new objects to the global
 * Session.DefaultSession, while the Session overloads let callers choose the unit of work. Related
 * media and borrowers are reached through association collections that XPO loads by name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.Windows.Forms;
using DevExpress.Data.Filtering.Exceptions;
using VeldaLin.Configuration;

namespace VeldaLin.Data.XPO {
    /// <summary>
    /// Persistent media type that holds the lending and reminder rules for one kind of medium: loan
    /// period, fees, limits and three reminder levels.
    /// </summary>
    [Persistent("medientyp")]
    public class dboMedientyp : XPLiteObject {
        /// <summary>
        /// Static bitmaps read from DefaultIcons once, when the type is initialized, and shared by
        /// every instance rather than copied per object.
        /// </summary>
        private static System.Drawing.Bitmap medientypZeitung = DefaultIcons.MedientypZeitung;
        private static System.Drawing.Bitmap medientypDvd = DefaultIcons.MedientypDVD;
        private static System.Drawing.Bitmap medientypCd = DefaultIcons.MedientypCD;
        private static System.Drawing.Bitmap medientypFilm = DefaultIcons.MedientypFilm;
        private static System.Drawing.Bitmap medientypBuch = DefaultIcons.MedientypBuch;

        /// <summary>
        /// Key(true) lets XPO generate the key for new rows; it is stored in column typid and
        /// indexed.
        /// </summary>
        int ftypid; [Key(true), Persistent("typid"), Indexed] public int ID { get { return ftypid; } set { SetPropertyValue<int>("typid", ref ftypid, value); } }
        string ftypname; [Size(255), Persistent("typname")] public string Name { get { return ftypname; } set { SetPropertyValue<string>("typname", ref ftypname, value); } }
        bool fdeftype; [Persistent("deftype")] public bool Standardtyp { get { return fdeftype; } set { SetPropertyValue<bool>("deftype", ref fdeftype, value); } }
        string ftypkuerzel; [Size(255), Persistent("typkuerzel")] public string Kürzel { get { return ftypkuerzel; } set { SetPropertyValue<string>("typkuerzel", ref ftypkuerzel, value); } }
        /// <summary>
        /// Returns the stored loan period when it is positive or when StichtagAusleihe is set,
        /// otherwise 7. For example, stored 0 with the flag off reads as 7, stored 0 with the flag
        /// on reads as 0, and stored 14 reads as 14. The setter stores the raw value, so the 7
        /// exists only on read and is written to the database only if some caller assigns it back.
        /// </summary>
        int fausleihdauer; [Persistent("ausleihdauer")] public int Ausleihdauer { get { return (fausleihdauer > 0 || this.StichtagAusleihe) ? fausleihdauer : 7; } set { SetPropertyValue<int>("ausleihdauer", ref fausleihdauer, value); } }
        double fausleihgebuehr; [Persistent("ausleihgebuehr")] public double Ausleihgebühr { get { return fausleihgebuehr; } set { SetPropertyValue<double>("ausleihgebuehr", ref fausleihgebuehr, value); } }
        double fausleihgebuehrjugend; [Persistent("ausleihgebuehrjugend")] public double AusleihgebührJugendliche { get { return fausleihgebuehrjugend; } set { SetPropertyValue<double>("ausleihgebuehrjugend", ref fausleihgebuehrjugend, value); } }
        int fmaxausleihen; [Persistent("maxausleihen")] public int MaximaleAnzahlAusleihen { get { return fmaxausleihen; } set { SetPropertyValue<int>("maxausleihen", ref fmaxausleihen, value); } }
        int fmaxverlaengerungen; [Persistent("maxverlaengerungen")] public int MaximaleAnzahlVerlängerungen { get { return fmaxverlaengerungen; } set { SetPropertyValue<int>("maxverlaengerungen", ref fmaxverlaengerungen, value); } }
        /// <summary>
        /// Reminder levels 1 to 3 each have a duration here and a fee in the MahnGebuehr properties
        /// below, with separate fees for young borrowers.
        /// </summary>
        int fmahndauerstufe1; [Persistent("mahndauerstufe1")] public int MahndauerStufe1 { get { return fmahndauerstufe1; } set { SetPropertyValue<int>("mahndauerstufe1", ref fmahndauerstufe1, value); } }
        int fmahndauerstufe2; [Persistent("mahndauerstufe2")] public int MahndauerStufe2 { get { return fmahndauerstufe2; } set { SetPropertyValue<int>("mahndauerstufe2", ref fmahndauerstufe2, value); } }
        int fmahndauerstufe3; [Persistent("mahndauerstufe3")] public int MahndauerStufe3 { get { return fmahndauerstufe3; } set { SetPropertyValue<int>("mahndauerstufe3", ref fmahndauerstufe3, value); } }
        double fmahngebuehrstufe1; [Persistent("mahngebuehrstufe1")] public double MahnGebuehrStufe1 { get { return fmahngebuehrstufe1; } set { SetPropertyValue<double>("mahngebuehrstufe1", ref fmahngebuehrstufe1, value); } }
        double fmahngebuehrstufe1jugend; [Persistent("mahngebuehrstufe1jugend")] public double MahnGebuehrStufe1Jugendliche { get { return fmahngebuehrstufe1jugend; } set { SetPropertyValue<double>("mahngebuehrstufe1jugend", ref fmahngebuehrstufe1jugend, value); } }
        double fmahngebuehrstufe2jugend; [Persistent("mahngebuehrstufe2jugend")] public double MahnGebuehrStufe2Jugendliche { get { return fmahngebuehrstufe2jugend; } set { SetPropertyValue<double>("mahngebuehrstufe2jugend", ref fmahngebuehrstufe2jugend, value); } }
        double fmahngebuehrstufe3jugend; [Persistent("mahngebuehrstufe3jugend")] public double MahnGebuehrStufe3Jugendliche { get { return fmahngebuehrstufe3jugend; } set { SetPropertyValue<double>("mahngebuehrstufe3jugend", ref fmahngebuehrstufe3jugend, value); } }
        double fmahngebuehrstufe2; [Persistent("mahngebuehrstufe2")] public double MahnGebuehrStufe2 { get { return fmahngebuehrstufe2; } set { SetPropertyValue<double>("mahngebuehrstufe2", ref fmahngebuehrstufe2, value); } }
        double fmahngebuehrstufe3; [Persistent("mahngebuehrstufe3")] public double MahnGebuehrStufe3 { get { return fmahngebuehrstufe3; } set { SetPropertyValue<double>("mahngebuehrstufe3", ref fmahngebuehrstufe3, value); } }
        bool fausleihekontinuierlich; [Persistent("ausleihekontinuierlich")] public bool AusleiheKontinuierlich { get { return fausleihekontinuierlich; } set { SetPropertyValue<bool>("ausleihekontinuierlich", ref fausleihekontinuierlich, value); } }
        bool fwiederkehrendemahngebuehren; [Persistent("wiederkehrendemahngebuehren")] public bool WiederkehrendeMahngebuehren { get { return fwiederkehrendemahngebuehren; } set { SetPropertyValue<bool>("wiederkehrendemahngebuehren", ref fwiederkehrendemahngebuehren, value); } }
        bool finflatrateinkludiert; [Persistent("inflatrateinkludiert")] public bool InFlatrateInkludiert { get { return finflatrateinkludiert; } set { SetPropertyValue<bool>("inflatrateinkludiert", ref finflatrateinkludiert, value); } }
        /// <summary>
        /// Stored date that belongs with the StichtagAusleihe flag; when that flag is set,
        /// Ausleihdauer no longer replaces a zero period with 7.
        /// </summary>
        DateTime fausleihestichtag; [Persistent("ausleihestichtag")] public DateTime AusleiheStichtag { get { return fausleihestichtag; } set { SetPropertyValue<DateTime>("ausleihestichtag", ref fausleihestichtag, value); } }
        bool fstichtagausleihe; [Persistent("stichtagausleihe")] public bool StichtagAusleihe { get { return fstichtagausleihe; } set { SetPropertyValue<bool>("stichtagausleihe", ref fstichtagausleihe, value); } }
        double fausleihgebuehrproz; [Persistent("ausleihgebuehrproz")] public double AusleihgebührProzent { get { return fausleihgebuehrproz; } set { SetPropertyValue<double>("ausleihgebuehrproz", ref fausleihgebuehrproz, value); } }
        double fausleihgebuehrprozjugendliche; [Persistent("ausleihgebuehrprozjugend")] public double AusleihgebührProzentJugendliche { get { return fausleihgebuehrprozjugendliche; } set { SetPropertyValue<double>("ausleihgebuehrprozjugend", ref fausleihgebuehrprozjugendliche, value); } }

        public dboMedientyp(Session session) : base(session) { }
        /// <summary>
        /// Uses the process-wide default session, so objects built this way share that session with
        /// every other caller that uses it.
        /// </summary>
        public dboMedientyp() : base(Session.DefaultSession) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database. Defaults set here would therefore apply only to new rows.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// The association name is the key XPO uses to pair this collection with its reference on
        /// the dboBook side. Renaming it on one side only breaks the link. GetCollection creates
        /// the collection on first access.
        /// </summary>
        [Association("Medientyp-Medien")]
        public XPCollection<dboBook> Medien { get { return GetCollection<dboBook>("Medien"); } }

        /// <summary>
        /// A null name yields an error label so lists and combo boxes still show something; an
        /// empty name is returned as it is.
        /// </summary>
        public override string ToString() {
            return (Name == null ? "ERR: Leerer Bezeichner" : Name);
        }

        /// <summary>
        /// Save and delete hooks that only delegate to the base class; any extra logic here would
        /// run after XPO has persisted the change.
        /// </summary>
        protected override void OnSaved() {
            base.OnSaved();
        }

        protected override void OnDeleted() {
            base.OnDeleted();
        }
    }

    /// <summary>
    /// Persistent age level, stored in table altersstufen, with an integer range from AlterVon to
    /// AlterBis and links to the media assigned to it.
    /// </summary>
    [Persistent("altersstufen")]
    public class dboAltersstufe : XPLiteObject {
        int fid; [Key(true), Persistent("id"), Indexed] public int ID { get { return fid; } set { SetPropertyValue<int>("id", ref fid, value); } }
        string fbezeichner; [Size(255), Persistent("bezeichner")] public string Name { get { return fbezeichner; } set { SetPropertyValue<string>("bezeichner", ref fbezeichner, value); } }
        int falter_von; [Persistent("alter_von")] public int AlterVon { get { return falter_von; } set { SetPropertyValue<int>("alter_von", ref falter_von, value); } }
        int falter_bis; [Persistent("alter_bis")] public int AlterBis { get { return falter_bis; } set { SetPropertyValue<int>("alter_bis", ref falter_bis, value); } }
        /// <summary>
        /// The five extprop columns have no Persistent attribute, so XPO names each column after
        /// its property. They are free-form strings, and extprop1 carries the Warnhinweis flag
        /// below.
        /// </summary>
        string fextprop1; [Size(255)] public string extprop1 { get { return fextprop1; } set { SetPropertyValue<string>("extprop1", ref fextprop1, value); } }
        string fextprop2; [Size(255)] public string extprop2 { get { return fextprop2; } set { SetPropertyValue<string>("extprop2", ref fextprop2, value); } }
        string fextprop3; [Size(255)] public string extprop3 { get { return fextprop3; } set { SetPropertyValue<string>("extprop3", ref fextprop3, value); } }
        string fextprop4; [Size(255)] public string extprop4 { get { return fextprop4; } set { SetPropertyValue<string>("extprop4", ref fextprop4, value); } }
        string fextprop5; [Size(255)] public string extprop5 { get { return fextprop5; } set { SetPropertyValue<string>("extprop5", ref fextprop5, value); } }

        public dboAltersstufe(Session session) : base(session) { }
        public dboAltersstufe() : base(Session.DefaultSession) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        [Association("Altersstufe-Medien")]
        public XPCollection<dboBook> Medien { get { return GetCollection<dboBook>("Medien"); } }

        /// <summary>
        /// NonPersistent flag encoded in extprop1. Only the exact string "1" reads as true; null,
        /// empty, "0" or any other text reads as false. The setter writes "1" or "0" through the
        /// extprop1 property, so the change is tracked and saved with that column.
        /// </summary>
        [NonPersistent]
        public bool Warnhinweis {
            get { if (!String.IsNullOrEmpty(this.extprop1) && this.extprop1 == "1") return true; else return false; }
            set { this.extprop1 = value ? "1" : "0"; }
        }

        public override string ToString() {
            return (Name == null ? "ERR: Leerer Bezeichner" : Name);
        }
    }

    /// <summary>
    /// Persistent lending-rights level that links media and borrowers through the integer
    /// Rechtestufe. Unlike the age level, its Warnhinweis is a real boolean column.
    /// </summary>
    [Persistent("ausleihrechtestufe")]
    public class dboAusleihrechteStufe : XPLiteObject {
        int fid; [Key(true), Persistent("id"), Indexed] public int ID { get { return fid; } set { SetPropertyValue<int>("id", ref fid, value); } }
        string fbezeichner; [Size(255), Persistent("bezeichner")] public string Name { get { return fbezeichner; } set { SetPropertyValue<string>("bezeichner", ref fbezeichner, value); } }
        int frechtestufe; [Persistent("rechtestufe")] public int Rechtestufe { get { return frechtestufe; } set { SetPropertyValue<int>("rechtestufe", ref frechtestufe, value); } }
        bool fwarnhinweis; [Persistent("warnhinweis")] public bool Warnhinweis { get { return fwarnhinweis; } set { SetPropertyValue<bool>("warnhinweis", ref fwarnhinweis, value); } }

        public dboAusleihrechteStufe(Session session) : base(session) { }
        public dboAusleihrechteStufe() : base(Session.DefaultSession) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Two independent associations let one rights level own both media and borrowers. Each
        /// name must match the one used by the other side.
        /// </summary>
        [Association("AusleihrechteStufe-Medien")]
        public XPCollection<dboBook> Medien { get { return GetCollection<dboBook>("Medien"); } }

        [Association("AusleihrechteStufe-Leiher")]
        public XPCollection<dboLeiher> Leiher { get { return GetCollection<dboLeiher>("Leiher"); } }

        /// <summary>
        /// Same fallback as the other types: a null name shows the error label instead of throwing
        /// or printing nothing.
        /// </summary>
        public override string ToString() {
            return (Name == null ? "ERR: Leerer Bezeichner" : Name);
        }
    }
}
