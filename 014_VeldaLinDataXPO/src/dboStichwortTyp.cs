/*
 * Maps the stichworttyp table: a named keyword type whose Stichworte collection lists the
 * dboStichworteBook objects linked to it through the Stichworte-StichworteTyp association.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace VeldaLin.Data.XPO
{
    [Persistent("stichworttyp")]
    public class dboStichwortTyp : XPLiteObject
    {
        private int typid;
        [Key(true)]
        [Persistent("id")]
        [Indexed]
        public int ID
        {
            get { return typid; }
            set { SetPropertyValue<int>("id", ref typid, value); }
        }

        private string faname;
        [Size(255)]
        [Persistent("name")]
        [VeldaLin.Data.XPO.Attributes.Filter("Name")]
        public string Name
        {
            get { return faname; }
            set { SetPropertyValue<string>("Name", ref faname, value); }
        }

        /// <summary>
        /// GetCollection loads the linked objects lazily on first access and returns the same
        /// collection afterwards. Adding an item to it or removing one sets or clears the reference
        /// on the other end.
        /// </summary>
        [Association("Stichworte-StichworteTyp")]
        public XPCollection<dboStichworteBook> Stichworte
        {
            get { return GetCollection<dboStichworteBook>("Stichworte"); }
        }

        public dboStichwortTyp(DevExpress.Xpo.Session session) : base(session) { }
        public dboStichwortTyp() : base(Session.DefaultSession) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
