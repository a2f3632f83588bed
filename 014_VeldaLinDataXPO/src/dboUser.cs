/*
 * Maps a row of the users table to an account that holds name and contact fields, a default
 * location and one integer rights column for each program area. Typed wrappers cast those integers
 * to SecurityUserRight, and the guest column to UserRights, without adding columns.
 * SetAdministrator, SetVerwalter and SetGast fill all nine area rights at once through those
 * wrappers. KontoTyp tells local accounts from directory ones by AdDomain and AdSyncGuid.
 * DisplayName, which ToString also returns, builds a readable label from the name fields. Changes
 * stay in memory until the owning session saves the object.
 */
using DevExpress.Xpo;

namespace VeldaLin.Data.XPO
{
    [Persistent("users")]
    public class dboUser : XPLiteObject
    {
        /// <summary>
        /// Key(true) lets the database generate uid on insert, so a new user that has not been
        /// saved yet still reads 0 here.
        /// </summary>
        private int fuid;
        [Key(true)]
        [Persistent("uid")]
        [Indexed]
        public int ID
        {
            get { return fuid; }
            set { SetPropertyValue<int>("uid", ref fuid, value); }
        }
        /// <summary>
        /// Name is the last fallback part of DisplayName and is shown in brackets when a last name
        /// exists.
        /// </summary>
        private string funame;
        [Size(255)]
        [Persistent("uname")]
        public string Name
        {
            get { return funame; }
            set { SetPropertyValue<string>("uname", ref funame, value); }
        }

        private string fupass;
        [Size(255)]
        [Persistent("upass")]
        public string Passwort
        {
            get { return fupass; }
            set { SetPropertyValue<string>("upass", ref fupass, value); }
        }

        /// <summary>
        /// This is the raw integer behind Rechtestufe; read and write it as UserRights through that
        /// wrapper.
        /// </summary>
        private int fguest;
        [Persistent("guest")]
        public int Gast
        {
            get { return fguest; }
            set { SetPropertyValue<int>("guest", ref fguest, value); }
        }

        /// <summary>
        /// The columns extprop1 to extprop4 hold first name, last name, function and e-mail address
        /// under generic column names.
        /// </summary>
        private string fextprop1;
        [Size(255)]
        [Persistent("extprop1")]
        public string Vorname
        {
            get { return fextprop1; }
            set { SetPropertyValue<string>("extprop1", ref fextprop1, value); }
        }

        private string fextprop2;
        [Size(255)]
        [Persistent("extprop2")]
        public string Nachname
        {
            get { return fextprop2; }
            set { SetPropertyValue<string>("extprop2", ref fextprop2, value); }
        }

        private string fextprop3;
        [Size(255)]
        [Persistent("extprop3")]
        public string Funktion
        {
            get { return fextprop3; }
            set { SetPropertyValue<string>("extprop3", ref fextprop3, value); }
        }

        private string fextprop4;
        [Size(255)]
        [Persistent("extprop4")]
        public string EMailAdresse
        {
            get { return fextprop4; }
            set { SetPropertyValue<string>("extprop4", ref fextprop4, value); }
        }

        /// <summary>
        /// AdSyncGuid and AdDomain together decide KontoTyp: a non-empty value in either one marks
        /// the account as a directory user.
        /// </summary>
        private string fextprop5;
        [Size(255)]
        public string AdSyncGuid
        {
            get { return fextprop5; }
            set { SetPropertyValue<string>("extprop5", ref fextprop5, value); }
        }   

        private string fextprop6;
        [Size(255)]
        public string AdDomain
        {
            get { return fextprop6; }
            set { SetPropertyValue<string>("extprop6", ref fextprop6, value); }
        }

        private int fadauthentication;
        public int adauthentication
        {
            get { return fadauthentication; }
            set { SetPropertyValue<int>("adauthentication", ref fadauthentication, value); }
        }

        /// <summary>
        /// Each rechte integer holds one SecurityUserRight value for its program area. Code that
        /// reads rights should use the matching Berechtigungen wrapper, which casts in both
        /// directions.
        /// </summary>
        private int frechtemedien;
        [Persistent("rechtemedien")]
        public int rechteMedien
        {
            get { return frechtemedien; }
            set { SetPropertyValue<int>("rechtemedien", ref frechtemedien, value); }
        }

        private int frechteleiher;
        [Persistent("rechteleiher")]
        public int rechteLeiher
        {
            get { return frechteleiher; }
            set { SetPropertyValue<int>("rechteleiher", ref frechteleiher, value); }
        }

        private int frechtebenutzer;
        [Persistent("rechtebenutzer")]
        public int rechteBenutzer
        {
            get { return frechtebenutzer; }
            set { SetPropertyValue<int>("rechtebenutzer", ref frechtebenutzer, value); }
        }

        private int frechtevorgaenge;
        [Persistent("rechtevorgaenge")]
        public int rechteVorgaenge
        {
            get { return frechtevorgaenge; }
            set { SetPropertyValue<int>("rechtevorgaenge", ref frechtevorgaenge, value); }
        }

        private int frechtedatenbanken;
        [Persistent("rechtedatenbanken")]
        public int rechteDatenbanken
        {
            get { return frechtedatenbanken; }
            set { SetPropertyValue<int>("rechtedatenbanken", ref frechtedatenbanken, value); }
        }

        private int frechteausleihe;
        [Persistent("rechteausleihe")]
        public int rechteAusleihe
        {
            get { return frechteausleihe; }
            set { SetPropertyValue<int>("rechteausleihe", ref frechteausleihe, value); }
        }

        private int frechtekonfiguration;
        [Persistent("rechtekonfiguration")]
        public int rechteKonfiguration
        {
            get { return frechtekonfiguration; }
            set { SetPropertyValue<int>("rechtekonfiguration", ref frechtekonfiguration, value); }
        }

        private int frechtegebuehren;
        [Persistent("rechtegebuehren")]
        public int rechteGebuehren
        {
            get { return frechtegebuehren; }
            set { SetPropertyValue<int>("rechtegebuehren", ref frechtegebuehren, value); }
        }

        private int frechteberichte;
        [Persistent("rechteberichte")]
        public int rechteBerichte
        {
            get { return frechteberichte; }
            set { SetPropertyValue<int>("rechteberichte", ref frechteberichte, value); }
        }

        private string fstrasse;
        [Size(255)]
        [Persistent("strasse")]
        public string Strasse
        {
            get { return fstrasse; }
            set { SetPropertyValue<string>("strasse", ref fstrasse, value); }
        }

        private string fplz;
        [Size(255)]
        [Persistent("plz")]
        public string PLZ
        {
            get { return fplz; }
            set { SetPropertyValue<string>("plz", ref fplz, value); }
        }

        private string fort;
        [Size(255)]
        [Persistent("ort")]
        public string Ort
        {
            get { return fort; }
            set { SetPropertyValue<string>("ort", ref fort, value); }
        }

        private string ftelefon;
        [Size(255)]
        [Persistent("telefon")]
        public string Telefon
        {
            get { return ftelefon; }
            set { SetPropertyValue<string>("telefon", ref ftelefon, value); }
        }

        private string ffirma;
        [Size(255)]
        [Persistent("firma")]
        public string Firma
        {
            get { return ffirma; }
            set { SetPropertyValue<string>("firma", ref ffirma, value); }
        }

        /// <summary>
        /// This is a plain reference without an Association attribute, so XPO stores only the
        /// location key in the standort column and dboStandort gets no collection of users.
        /// </summary>
        private dboStandort fstandardstandort;
        [Persistent("standort")]
        public dboStandort Standort
        {
            get { return fstandardstandort; }
            set { SetPropertyValue<dboStandort>("standort", ref fstandardstandort, value); }
        }

        private bool fstandorteausblenden;
        [Persistent("standorteausblenden")]
        public bool StandorteAusblenden
        {
            get { return fstandorteausblenden; }
            set { SetPropertyValue<bool>("standorteausblenden", ref fstandorteausblenden, value); }
        }

        public dboUser(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// The parameterless constructor binds to Session.DefaultSession, so an object created this
        /// way is loaded and saved through that shared session and not through a session the caller
        /// holds.
        /// </summary>
        public dboUser() : base(Session.DefaultSession) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Returns DisplayName, so every string conversion of a user shows the same label as
        /// DisplayName.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Only when both fields are null or empty is the account local. For example, an empty
        /// AdDomain with a null AdSyncGuid gives LocalUser, while a set AdDomain with an empty
        /// AdSyncGuid already gives LDAPUser.
        /// </summary>
        [NonPersistent]
        public BenutzerKontoTyp KontoTyp
        {
            get
            {
                if (string.IsNullOrEmpty(this.AdDomain) && string.IsNullOrEmpty(this.AdSyncGuid))
                    return BenutzerKontoTyp.LocalUser;
                else
                    return BenutzerKontoTyp.LDAPUser;
            }
        }

        /// <summary>
        /// NonPersistent keeps this property out of the table. The getter casts the stored integer
        /// to the enum, and the setter writes back through rechteMedien, so SetPropertyValue still
        /// marks the object as changed. An integer with no matching enum member is returned as it
        /// is, not rejected. The other Berechtigungen wrappers below follow the same pattern for
        /// their own columns.
        /// </summary>
        [NonPersistent]
        public SecurityUserRight BerechtigungenMedienverwaltung
        {
            get { return (SecurityUserRight)rechteMedien; }
            set { rechteMedien = (int)value; }
        }

        [NonPersistent]
        public SecurityUserRight BerechtigungenDatenbanken
        {
            get { return (SecurityUserRight)rechteDatenbanken; }
            set { rechteDatenbanken = (int)value; }
        }

        [NonPersistent]
        public SecurityUserRight BerechtigungenLeiherverwaltung
        {
            get { return (SecurityUserRight)rechteLeiher; }
            set { rechteLeiher = (int)value; }
        }

        [NonPersistent]
        public SecurityUserRight BerechtigungenBenutzerverwaltung
        {
            get { return (SecurityUserRight)rechteBenutzer; }
            set { rechteBenutzer = (int)value; }
        }

        [NonPersistent]
        public SecurityUserRight BerechtigungenVorgaenge
        {
            get { return (SecurityUserRight)rechteVorgaenge; }
            set { rechteVorgaenge = (int)value; }
        }

        [NonPersistent]
        public SecurityUserRight BerechtigungenAusleihe
        {
            get { return (SecurityUserRight)rechteAusleihe; }
            set { rechteAusleihe = (int)value; }
        }

        [NonPersistent]
        public SecurityUserRight BerechtigungenKonfiguration
        {
            get { return (SecurityUserRight)rechteKonfiguration; }
            set { rechteKonfiguration = (int)value; }
        }

        [NonPersistent]
        public SecurityUserRight BerechtigungenGebuehren
        {
            get { return (SecurityUserRight)rechteGebuehren; }
            set { rechteGebuehren = (int)value; }
        }

        [NonPersistent]
        public SecurityUserRight BerechtigungenBerichte
        {
            get { return (SecurityUserRight)rechteBerichte; }
            set { rechteBerichte = (int)value; }
        }

        /// <summary>
        /// GetCollection loads the linked dboFavoriten objects lazily. The name Benutzer-Favoriten
        /// must match the reference end of the association.
        /// </summary>
        [Association("Benutzer-Favoriten")]
        public XPCollection<dboFavoriten> Favoriten
        {
            get { return GetCollection<dboFavoriten>("Favoriten"); }
        }          

        /// <summary>
        /// Maps the guest column, through Gast, to UserRights in both directions. This level is
        /// separate from the nine area rights, and none of the Set presets change it.
        /// </summary>
        [NonPersistent]
        public UserRights Rechtestufe
        {
            get { return (UserRights)Gast; }
            set { Gast = (int)value; }
        }

        /// <summary>
        /// Example with Vorname "A", Nachname "B" and Name "ab": the result is "B, A (ab)". With
        /// only Nachname set it is "B (ab)". With only Vorname set the first name is ignored and
        /// the result is "ab". If Name is also null, the result is "Unbenannt".
        /// </summary>
        [NonPersistent]
        public string DisplayName
        {
            get
            {
                // Both names must be non-empty here; a first name without a last name falls
                // through to the later branches.
                if (!string.IsNullOrEmpty(this.Vorname) && !string.IsNullOrEmpty(this.Nachname))
                {
                    return string.Format("{0}, {1} ({2})", this.Nachname, this.Vorname, this.Name);
                }
                else if (!string.IsNullOrEmpty(this.Nachname))
                {
                    return string.Format("{0} ({1})", this.Nachname, this.Name);
                }
                // A non-null Name is returned as it is, so an empty Name gives an empty string
                // rather than "Unbenannt".
                return this.Name ?? "Unbenannt";
            }
        }

        protected override void OnSaved()
        {
            base.OnSaved();
        }

        protected override void OnDeleted()
        {
            base.OnDeleted();
        }

        /// <summary>
        /// Grants Vollzugriff in all nine areas. The method only assigns properties: the rights
        /// reach the database when the session saves the user, and Rechtestufe stays as it was.
        /// </summary>
        public void SetAdministrator()
        {
            this.BerechtigungenBenutzerverwaltung = SecurityUserRight.Vollzugriff;
            this.BerechtigungenDatenbanken = SecurityUserRight.Vollzugriff;
            this.BerechtigungenLeiherverwaltung = SecurityUserRight.Vollzugriff;
            this.BerechtigungenMedienverwaltung = SecurityUserRight.Vollzugriff;
            this.BerechtigungenVorgaenge = SecurityUserRight.Vollzugriff;
            this.BerechtigungenAusleihe = SecurityUserRight.Vollzugriff;
            this.BerechtigungenKonfiguration = SecurityUserRight.Vollzugriff;
            this.BerechtigungenGebuehren = SecurityUserRight.Vollzugriff;
            this.BerechtigungenBerichte = SecurityUserRight.Vollzugriff;
        }

        /// <summary>
        /// Same as SetAdministrator except for Datenbanken and Konfiguration, which are limited to
        /// Betrachten.
        /// </summary>
        public void SetVerwalter()
        {
            this.BerechtigungenBenutzerverwaltung = SecurityUserRight.Vollzugriff;
            this.BerechtigungenDatenbanken = SecurityUserRight.Betrachten;
            this.BerechtigungenLeiherverwaltung = SecurityUserRight.Vollzugriff;
            this.BerechtigungenMedienverwaltung = SecurityUserRight.Vollzugriff;
            this.BerechtigungenVorgaenge = SecurityUserRight.Vollzugriff;
            this.BerechtigungenAusleihe = SecurityUserRight.Vollzugriff;
            this.BerechtigungenKonfiguration = SecurityUserRight.Betrachten;
            this.BerechtigungenGebuehren = SecurityUserRight.Vollzugriff;
            this.BerechtigungenBerichte = SecurityUserRight.Vollzugriff;
        }

        /// <summary>
        /// Keeps only Medienverwaltung and Berichte at Betrachten and sets the other seven areas to
        /// None. Like the other presets it overwrites every area, so any earlier custom rights are
        /// replaced.
        /// </summary>
        public void SetGast()
        {
            this.BerechtigungenBenutzerverwaltung = SecurityUserRight.None;
            this.BerechtigungenDatenbanken = SecurityUserRight.None;
            this.BerechtigungenLeiherverwaltung = SecurityUserRight.None;
            this.BerechtigungenMedienverwaltung = SecurityUserRight.Betrachten;
            this.BerechtigungenVorgaenge = SecurityUserRight.None;
            this.BerechtigungenAusleihe = SecurityUserRight.None;
            this.BerechtigungenKonfiguration = SecurityUserRight.None;
            this.BerechtigungenGebuehren = SecurityUserRight.None;
            this.BerechtigungenBerichte = SecurityUserRight.Betrachten;
        }
    }
}
