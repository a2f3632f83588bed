/*
 * Maps a row of table bewertungen to an XPO object tied to one book through the Medien-Bewertung
 * association, storing a rating and a rating count as plain integers.
 */
using DevExpress.Xpo;
using VeldaLin.Data.XPO.Attributes;

namespace VeldaLin.Data.XPO
{
    [Persistent("bewertungen")]
    public class dboBewertung : DevExpress.Xpo.XPLiteObject
    {
        private int fbbid;
        /// <summary>
        /// Key(true) lets XPO generate the integer key on insert.
        /// </summary>
        [Key(true)]
        [Persistent("bbid")]
        [Indexed]
        public int ID
        {
            get { return fbbid; }
            set { SetPropertyValue<int>("bbid", ref fbbid, value); }
        }

        private dboBook fbid;
        [Persistent("bid")]
        [Association("Medien-Bewertung")]
        [Indexed]
        public dboBook Medium
        {
            get { return fbid; }
            set { SetPropertyValue<dboBook>("bid", ref fbid, value); }
        }

        private int fbewertungen;
        [Persistent("bbewertungen")]
        public int Bewertungsanzahl
        {
            get { return fbewertungen; }
            set { SetPropertyValue<int>("bbewertungen", ref fbewertungen, value); }
        }

        private int fbewertung;
        [Persistent("bbewertung")]
        public int Bewertung
        {
            get { return fbewertung; }
            set { SetPropertyValue<int>("bbewertung", ref fbewertung, value); }
        }

        public dboBewertung(Session session) : base(session)
        {
        }

        /// <summary>
        /// Without a session argument the object joins Session.DefaultSession and is saved through
        /// that static session's data layer.
        /// </summary>
        public dboBewertung() : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
