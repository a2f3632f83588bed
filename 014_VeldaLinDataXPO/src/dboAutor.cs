/*
 * Maps the autor table to an XPO object that holds an author's name, place, four extra text
 * fields, contact data, notes and a signature number. The Filter attributes attach German labels
 * to the class and to some of its properties. Medien is the collection side of the Autor-Medien
 * association with dboBook. Two authors are equal when they are the same instance or share a
 * non-zero ID, and GetHashCode returns that same ID so hashing agrees with equality. OnSaving
 * gives every author a GUID the first time it is saved without one.
 */
using System;
using DevExpress.Xpo;
using System.ComponentModel;

namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// Autorenklasse für Tabelle <u>autor</u>.
    /// </summary>
    [PersistentAttribute("autor")]
    [VeldaLin.Data.XPO.Attributes.Filter("Autoren")]
    public class dboAutor : XPLiteObject, INotifyPropertyChanged
    {
        private int faid;
        /// <summary>
        /// KeyAttribute(true) lets the data store generate this key, so an unsaved author has ID 0,
        /// and Equals relies on that.
        /// </summary>
        [KeyAttribute(true)]
        [PersistentAttribute("aid"), DevExpress.Xpo.Indexed]
        [VeldaLin.Data.XPO.Attributes.Filter("ID")]
        public int ID
        {
            get { return faid; }
            set { SetPropertyValue("aid", ref faid, value); }
        }

        private string faname;
        [PersistentAttribute("aname"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Name")]
        public string Name
        {
            get { return faname; }
            set { SetPropertyValue("aname", ref faname, value); }
        }

        public override string ToString()
        {
            // The fallback text is used only when Name is null; an empty Name is returned
            // unchanged as an empty string.
            return Name ?? "ERR: Leerer Bezeichner";
        }

        private string faort;
        [PersistentAttribute("aort"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Ort")]
        public string Ort
        {
            get { return faort; }
            set { SetPropertyValue("aort", ref faort, value); }
        }

        private string fazusatz1;
        [PersistentAttribute("azusatz1"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Zusatzfeld 1")]
        public string Zusatz
        {
            get { return fazusatz1; }
            set { SetPropertyValue("azusatz1", ref fazusatz1, value); }
        }
        private string fazusatz2;
        [PersistentAttribute("azusatz2"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Zusatzfeld 2")]
        public string Zusatz2
        {
            get { return fazusatz2; }
            set { SetPropertyValue("azusatz2", ref fazusatz2, value); }
        }
        private string fazusatz3;
        [PersistentAttribute("azusatz3"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Zusatzfeld 3")]
        public string Zusatz3
        {
            get { return fazusatz3; }
            set { SetPropertyValue("azusatz3", ref fazusatz3, value); }
        }
        private string fazusatz4;
        [PersistentAttribute("azusatz4"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Zusatzfeld 4")]
        public string Zusatz4
        {
            get { return fazusatz4; }
            set { SetPropertyValue("azusatz4", ref fazusatz4, value); }
        }

        /// <summary>
        /// Stored as a plain int column; no setter here checks its range.
        /// </summary>
        private int fasignaturnummer;
        [PersistentAttribute("asignaturnummer")]

        public int SignaturNummer
        {
            get { return fasignaturnummer; }
            set { SetPropertyValue("asignaturnummer", ref fasignaturnummer, value); }
        }


        /// <summary>
        /// None of the extprop properties has a PersistentAttribute, so XPO names their columns
        /// after the property names.
        /// </summary>
        private string fextprop1;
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

        private string fanotiz;
        [PersistentAttribute("anotiz"), Size(-1)]
        public string Notiz
        {
            get { return fanotiz; }
            set { SetPropertyValue("anotiz", ref fanotiz, value); }
        }

        /// <summary>
        /// Like the extprop fields, email has no PersistentAttribute and so takes its column name
        /// from the property name.
        /// </summary>
        private string femail;
        [Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("E-Mail")]
        public string email
        {
            get { return femail; }
            set { SetPropertyValue("email", ref femail, value); }
        }

        private string ftelefon;
        [PersistentAttribute("atelefon"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Telefon")]
        public string Telefonnummer
        {
            get { return ftelefon; }
            set { SetPropertyValue("atelefon", ref ftelefon, value); }
        }

        private string fmobilnummer;
        [PersistentAttribute("amobil"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Handynummer")]
        public string Handynummer
        {
            get { return fmobilnummer; }
            set { SetPropertyValue("amobil", ref fmobilnummer, value); }
        }

        /// <summary>
        /// Filled in by OnSaving when it is null or empty, so once an author has been saved it
        /// holds a value unless that value is later cleared.
        /// </summary>
        private string faguid;
        [PersistentAttribute("aguid"), Size(255)]
        public string GUID
        {
            get { return faguid; }
            set { SetPropertyValue<string>("aguid", ref faguid, value); }
        }
        


        #region Methods
        /// <summary>
        /// Binds the author to the given session; the parameterless constructor below uses
        /// Session.DefaultSession instead.
        /// </summary>
        public dboAutor(Session session) : base(session) { }
        public dboAutor() : base(Session.DefaultSession) { }

        /// <summary>
        /// XPO calls this only when an object is created, not when one is loaded; no defaults are
        /// set here.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        #endregion Methods

        /// <summary>
        /// XPO pairs this collection with the dboBook reference that carries the same association
        /// name.
        /// </summary>
        [Association("Autor-Medien")]
        public XPCollection<dboBook> Medien
        {
            get { return GetCollection<dboBook>("Medien"); }
        }
        /// <summary>
        /// Equality by ID; an unsaved author (ID 0) equals only itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Two instances loaded in different sessions with ID 5 are equal. Two new authors with
            // ID 0 are equal only when they are the same reference. The is test also accepts
            // subclasses of dboAutor.
            if (obj is dboAutor)
                return ReferenceEquals(this, obj) || (ID != 0 && (obj as dboAutor).ID == ID);

            return false;
        }
        public override int GetHashCode()
        {
            // The key is generated when the author is saved, so the hash of a new author changes
            // from 0 to its new ID at that point, and any hash-based collection holding it must be
            // filled again afterwards.
            return ID;
        }
        protected override void OnSaving()
        {
            // This runs before base.OnSaving so that the new GUID is saved with the rest of the
            // row; an existing GUID is kept.
            if (string.IsNullOrEmpty(GUID))
                GUID = System.Guid.NewGuid().ToString();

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
    }
}
