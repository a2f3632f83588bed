/*
 * Maps the standorte table to a location object with a name, abbreviation, signature number,
 * opening hours, a web OPAC sync flag and five extra text fields. Media and borrowers point to a
 * location through the Standort-Medien and Standort-Leiher associations, which appear here as
 * collections. Region and StandortEMail are aliases for extprop1 and extprop2, so they read and
 * write those stored columns. Equality and hashing use the ID in the same way as dboAutor.
 */
using DevExpress.Xpo;

using System.Drawing;

namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// Standortklasse für Tabelle <u>standorte</u>.
    /// </summary>
    [PersistentAttribute("standorte")]
    public class dboStandort : XPLiteObject
    {

        private int fstid;
        /// <summary>
        /// The data store generates this key, so an unsaved location has ID 0, and Equals handles
        /// that case.
        /// </summary>
        [KeyAttribute(true)]
        [PersistentAttribute("stid"), DevExpress.Xpo.Indexed]
        public int ID
        {
            get { return fstid; }
            set { SetPropertyValue("stid", ref fstid, value); }
        }

        private string fstname;
        [PersistentAttribute("stname"), Size(255)]
        public string Name
        {
            get { return fstname; }
            set { SetPropertyValue("stname", ref fstname, value); }
        }

        private string fskuerzel;
        [PersistentAttribute("skuerzel"), Size(255)]
        public string Kürzel
        {
            get { return fskuerzel; }
            set { SetPropertyValue("skuerzel", ref fskuerzel, value); }
        }

        private int fssignaturnummer;
        [PersistentAttribute("ssignaturnummer")]
        public int SignaturNummer
        {
            get { return fssignaturnummer; }
            set { SetPropertyValue("ssignaturnummer", ref fssignaturnummer, value); }
        }

        private string fextprop1;
        /// <summary>
        /// Region des Standorts.
        /// </summary>
        [Size(255)]
        public string extprop1
        {
            get { return fextprop1; }
            set { SetPropertyValue("extprop1", ref fextprop1, value); }
        }

        private string fextprop2;
        [Size(255)]
        public string extprop2
        {
            get { return fextprop2; }
            set { SetPropertyValue("extprop2", ref fextprop2, value); }
        }


        private string fextprop3;
        [Size(255)]
        public string extprop3
        {
            get { return fextprop3; }
            set { SetPropertyValue("extprop3", ref fextprop3, value); }
        }

        private string fextprop4;
        [Size(255)]
        public string extprop4
        {
            get { return fextprop4; }
            set { SetPropertyValue("extprop4", ref fextprop4, value); }
        }

        private string fextprop5;
        [Size(255)]
        public string extprop5
        {
            get { return fextprop5; }
            set { SetPropertyValue("extprop5", ref fextprop5, value); }
        }

        private string foeffnungszeiten;
        /// <summary>
        /// Size(-1) requests a text column of unlimited length for the opening hours.
        /// </summary>
        [PersistentAttribute("stoeffnungszeiten"), Size(-1)]
        public string Oeffnungszeiten
        {
            get { return foeffnungszeiten; }
            set { SetPropertyValue("stoeffnungszeiten", ref foeffnungszeiten, value); }
        }


        private bool fsyncwebopac;
        [PersistentAttribute("stsyncwebopac")]
        public bool SyncWebOpac
        {
            get { return fsyncwebopac; }
            set { SetPropertyValue("stsyncwebopac", ref fsyncwebopac, value); }
        }

        public dboStandort(Session session) : base(session) {
            // Both constructors set this default so that a location made either way starts with
            // sync enabled. Writing the field directly skips SetPropertyValue, so the default is
            // not recorded as a change.
            fsyncwebopac = true;
        }
        public dboStandort() : base(Session.DefaultSession) {
            fsyncwebopac = true;
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }


        /// <summary>
        /// XPO pairs this collection with the dboBook reference that has the same association name;
        /// the same applies to Leiher and dboLeiher.
        /// </summary>
        [Association("Standort-Medien")]
        public XPCollection<dboBook> Medien
        {
            get { return GetCollection<dboBook>("Medien"); }
        }

        [Association("Standort-Leiher")]
        public XPCollection<dboLeiher> Leiher
        {
            get { return GetCollection<dboLeiher>("Leiher"); }
        }

        public override string ToString()
        {
            // Only a null Name gives the fallback text; an empty name is returned as an empty
            // string.
            return Name ?? "ERR: Leerer Bezeichner";
        }
        public string Region
        {
            // Reads and writes through extprop1, so a change made here goes through extprop1's
            // SetPropertyValue and is saved in that column.
            get { return extprop1; }
            set { extprop1 = value; }
        }

        /// <summary>
        /// NonPersistent keeps XPO from adding a column for this property; its value is saved
        /// through extprop2.
        /// </summary>
        [NonPersistent]
        public string StandortEMail
        {
            get { return extprop2; }
            set { extprop2 = value; }
        }

        /// <summary>
        /// Locations are equal when their IDs match. An unsaved location (ID 0) equals only itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is dboStandort)
                return ReferenceEquals(this, obj) || (ID != 0 && (obj as dboStandort).ID == ID);

            return false;
        }


        public override int GetHashCode()
        {
            // A new location's hash changes when saving gives it an ID, so hash-based collections
            // holding it must be refilled after the save.
            return ID;
        }

        #region Methods
        protected override void OnSaved()
        {
            base.OnSaved();
        }

        protected override void OnDeleted()
        {
            base.OnDeleted();
        }
        #endregion Methods
    }
}
