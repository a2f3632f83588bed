/*
 * Maps the table anrede, one row per salutation text, with separate flags for female, male and
 * formal use; XPO generates the integer key on insert. Because the flags are independent columns,
 * any combination, including all or none, can be stored.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace VeldaLin.Data.XPO
{
	[Persistent("anrede")]
	public class dboAnrede : XPLiteObject
	{
		int fid;
		[Key(true), Persistent("id"), Indexed(Unique = true)]
		public int ID
		{
			get { return fid; }
			set { SetPropertyValue<int>("id", ref fid, value); }
		}
		[Size(255)]
		string fanredetext;
		[Persistent("anredetext")]
		public string Anrede
		{
			get { return fanredetext; }
			set { SetPropertyValue<string>("anredetext", ref fanredetext, value); }
		}
		bool fweiblich;
		[Persistent("weiblich")]
		public bool Weiblich
		{
			get { return fweiblich; }
			set { SetPropertyValue<bool>("weiblich", ref fweiblich, value); }
		}
		bool fmaennlich;
		[Persistent("maennlich")]
		public bool Männlich
		{
			get { return fmaennlich; }
			set { SetPropertyValue<bool>("maennlich", ref fmaennlich, value); }
		}
		bool fformal;
		[Persistent("formal")]
		public bool Formal
		{
			get { return fformal; }
			set { SetPropertyValue<bool>("formal", ref fformal, value); }
		}
		public dboAnrede(Session session)
			: base(session)
		{
		}
		/// <summary>
		/// This constructor binds the object to Session.DefaultSession, not to a session the caller
		/// works with.
		/// </summary>
		public dboAnrede()
			: base(DevExpress.Xpo.Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
