/*
 * Maps each row of the artikel table to an XPO object whose setters go through SetPropertyValue,
 * so the session tracks every change until the object is saved. An article is linked to invoice
 * lines through the Rechnungen association. Its link to a medium is only a plain integer in
 * Buchnummer, which the Medium property turns into a dboBook when read, with -1 meaning no medium.
 * ToString builds the article's display text from its number and description.
 */
using DevExpress.Xpo;

namespace VeldaLin.Data.XPO
{
    [PersistentAttribute("artikel")]
    public class dboArtikel : XPLiteObject
    {
        int fid;
        /// <summary>
        /// KeyAttribute(true) lets the data store generate the key, so a new article keeps ID 0
        /// until it is saved.
        /// </summary>
        [KeyAttribute(true)]
        [PersistentAttribute("id"), Indexed]
        public int ID
        {
            get { return fid; }
            set { SetPropertyValue<int>("id", ref fid, value); }
        }

        string fanummer;
        [PersistentAttribute("anummer"), Size(255)]
        public string LagerArtikelNummer
        {
            get { return fanummer; }
            set { SetPropertyValue<string>("anummer", ref fanummer, value); }
        }

        string fatext;
        [PersistentAttribute("atext"), Size(255)]
        public string Bezeichner
        {
            get { return fatext; }
            set { SetPropertyValue<string>("atext", ref fatext, value); }
        }

        double fapreis;
        [PersistentAttribute("apreis")]
        public double Einzelpreis
        {
            get { return fapreis; }
            set { SetPropertyValue<double>("apreis", ref fapreis, value); }
        }


        /// <summary>
        /// Holds a dboBook key or -1. XPO treats it as an ordinary int column, so Medium has to
        /// look the book up on every read.
        /// </summary>
        int fabid;
        [PersistentAttribute("abid")]
        public int Buchnummer
        {
            get { return fabid; }
            set { SetPropertyValue<int>("abid", ref fabid, value); }
        }

        string fanotiz;
        /// <summary>
        /// Size(-1) asks XPO for a text column of unlimited length.
        /// </summary>
        [PersistentAttribute("anotiz"), Size(-1)]
        public string Notiz
        {
            get { return fanotiz; }
            set { SetPropertyValue<string>("anotiz", ref fanotiz, value); }
        }

        public dboArtikel(Session session) : base(session) { }
        public dboArtikel() : base(Session.DefaultSession) { }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for loaded ones; nothing
        /// extra is initialized here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        [Association("Artikel-Rechnungen")]
        public XPCollection<dboRechnungArtikel> Rechnungen
        {
            get { return GetCollection<dboRechnungArtikel>("Rechnungen"); }
        }

        /// <summary>
        /// Die Buchnummer des damit verknüpften Mediums. -1 für Artikel ohne Referenz auf ein Medium.
        /// </summary>
        [NonPersistent]
        public dboBook Medium
        {
            get
            {
                // A new article starts with Buchnummer 0, not -1, so it goes to the key lookup
                // instead of returning null at once.
                if (Buchnummer == -1)
                    return null;
                else
                    return Session.GetObjectByKey<dboBook>(Buchnummer);
            }
            set
            {
                // Assigning a book stores its current ID, so a book that has not been saved yet
                // stores 0.
                if (value != null)
                    Buchnummer = value.ID;
                else
                    Buchnummer = -1;

            }
        }

        public override string ToString()
        {
            // With number A-17 and description Kiste this returns "A-17 - Kiste". If either value
            // is null or empty, the number alone is returned, and that may itself be null or
            // empty.
            if(!string.IsNullOrEmpty(LagerArtikelNummer) && !string.IsNullOrEmpty(Bezeichner))
                return string.Format("{0} - {1}", LagerArtikelNummer, Bezeichner);
            else
                return LagerArtikelNummer;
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
