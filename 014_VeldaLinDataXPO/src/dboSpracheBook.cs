/*
 * Maps the link table sprache_books. Each row ties one dboBook, stored in column bid, to one
 * dboSprache, stored in column spid, and carries a Hauptsprache flag. Both references are indexed
 * and take part in associations: Sprache is the other end of dboSprache.Medien, and Medium is this
 * row's end of PRSpracheMediumLink.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace VeldaLin.Data.XPO
{
	[Persistent("sprache_books")]
	public class dboSpracheBook : XPLiteObject
	{
		int fid;
		[Key(true), Persistent("id"), Indexed(Unique = true)]
		public int ID
		{
			get { return fid; }
			set { SetPropertyValue<int>("id", ref fid, value); }
		}
		dboBook fbid;
		[Persistent("bid"), Association("PRSpracheMediumLink"), Indexed]
        public dboBook Medium
		{
			get { return fbid; }
			set { SetPropertyValue<dboBook>("bid", ref fbid, value); }
		}
		dboSprache fspid;
		[Persistent("spid"), Association("Sprache-SpracheBooks"), Indexed]
		public dboSprache Sprache
		{
			get { return fspid; }
			set { SetPropertyValue<dboSprache>("spid", ref fspid, value); }
		}
		bool fhauptsrpache;
		[Persistent("hauptsprache")]
		public bool Hauptsprache
		{
			get { return fhauptsrpache; }
			set { SetPropertyValue<bool>("hauptsprache", ref fhauptsrpache, value); }
		}
		public dboSpracheBook(Session session)
			: base(session)
		{
		}
		public dboSpracheBook()
			: base(DevExpress.Xpo.Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
