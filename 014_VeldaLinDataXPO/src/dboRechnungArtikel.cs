/*
 * Maps one invoice line row of the rechnungartikel table for DevExpress XPO, linking a dboRechnung
 * to a dboArtikel with a quantity. Each setter goes through SetPropertyValue, so XPO records the
 * change before the owning session saves the object.
 */
using DevExpress.Xpo;

namespace VeldaLin.Data.XPO
{
    [Persistent("rechnungartikel")]
    public class dboRechnungArtikel : XPLiteObject
    {

        private int fid;
        [Key(true)]
        [Persistent("id")]
        [Indexed]
        public int ID
        {
            get { return fid; }
            set { SetPropertyValue<int>("id", ref fid, value); }
        }

        /// <summary>
        /// The invoice key is stored in column rid. The association name must match the one on the
        /// collection end so that XPO keeps both sides in step.
        /// </summary>
        private dboRechnung frid;
        [Association("Rechnung-Artikel")]
        [Persistent("rid")]
        [Indexed]
        public dboRechnung Rechnung
        {
            get { return frid; }
            set { SetPropertyValue<dboRechnung>("rid", ref frid, value); }
        }

        private dboArtikel faid;
        [Association("Artikel-Rechnungen")]
        [Persistent("aid")]
        [Indexed]
        public dboArtikel Artikel
        {
            get { return faid; }
            set { SetPropertyValue<dboArtikel>("aid", ref faid, value); }
        }

        /// <summary>
        /// The quantity is a double, so fractional quantities such as 2.5 are allowed.
        /// </summary>
        private double fanzahl;
        [Persistent("anzahl")]
        public double Anzahl
        {
            get { return fanzahl; }
            set { SetPropertyValue<double>("anzahl", ref fanzahl, value); }
        }

        public dboRechnungArtikel(DevExpress.Xpo.Session session) : base(session) { }
        public dboRechnungArtikel() : base(Session.DefaultSession) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
