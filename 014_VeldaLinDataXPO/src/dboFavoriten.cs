/*
 * Maps a row of table favoriten that links one user to one book, with both references indexed and
 * bound to named XPO associations.
 */
using DevExpress.Xpo;
using VeldaLin.Data.XPO.Attributes;

namespace VeldaLin.Data.XPO
{
    [Persistent("favoriten")]
    public class dboFavoriten : XPLiteObject
    {
        private int ffid;
        /// <summary>
        /// Key(true) lets XPO assign fid on insert.
        /// </summary>
        [Key(true)]
        [Persistent("fid")]
        [Indexed]
        public int ID
        {
            get { return ffid; }
            set { SetPropertyValue<int>("fid", ref ffid, value); }
        }

        private dboBook fbid;
        [Persistent("bid")]
        [Association("Medien-Favoriten")]
        [Indexed]
        public dboBook Medium
        {
            get { return fbid; }
            set { SetPropertyValue<dboBook>("bid", ref fbid, value); }
        }

        private dboUser fuid;
        [Persistent("uid")]
        [Association("Benutzer-Favoriten")]
        [Indexed]
        public dboUser Benutzer
        {
            get { return fuid; }
            set { SetPropertyValue<dboUser>("uid", ref fuid, value); }
        }

        public dboFavoriten(Session session) : base(session)
        {
        }

        /// <summary>
        /// The parameterless constructor binds the object to Session.DefaultSession instead of an
        /// explicit session.
        /// </summary>
        public dboFavoriten() : base(DevExpress.Xpo.Session.DefaultSession)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
