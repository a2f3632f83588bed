/*
 * Maps the table sprachen, one row per language with a name, an abbreviation and five free extprop
 * string columns; XPO generates the integer key on insert. Books are not linked directly. Each
 * link is a dboSpracheBook row, and Medien lists those rows through the Sprache-SpracheBooks
 * association, whose other end is dboSpracheBook.Sprache.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace VeldaLin.Data.XPO
{
	[Persistent("sprachen")]
	public class dboSprache : XPLiteObject
	{
		int fsid;
		[Key(true), Persistent("sid"), Indexed(Unique = true)]
		public int ID
		{
			get { return fsid; }
			set { SetPropertyValue<int>("sid", ref fsid, value); }
		}
		string fsname;
		[Persistent("sname"), Size(255)]
		public string Name
		{
			get { return fsname; }
			set { SetPropertyValue<string>("sname", ref fsname, value); }
		}
		string fskuerzel;
		[Persistent("skuerzel"), Size(255)]
		public string Kürzel
		{
			get { return fskuerzel; }
			set { SetPropertyValue<string>("skuerzel", ref fskuerzel, value); }
		}
		/// <summary>
		/// The extprop columns have no Persistent attribute and take their column names from the
		/// property names.
		/// </summary>
		string fextprop1;
		[Size(255)]
		public string extprop1
        {
			get { return fextprop1; }
			set { SetPropertyValue<string>(nameof(extprop1), ref fextprop1, value); }
		}
		string fextprop2;
		[Size(255)]
		public string extprop2
		{
			get { return fextprop2; }
			set { SetPropertyValue<string>(nameof(extprop2), ref fextprop2, value); }
		}
		string fextprop3;
		[Size(255)]
		public string extprop3
		{
			get { return fextprop3; }
			set { SetPropertyValue<string>(nameof(extprop3), ref fextprop3, value); }
		}
		string fextprop4;
		[Size(255)]
		public string extprop4
		{
			get { return fextprop4; }
			set { SetPropertyValue<string>(nameof(extprop4), ref fextprop4, value); }
		}
		string fextprop5;
		[Size(255)]
		public string extprop5
		{
			get { return fextprop5; }
			set { SetPropertyValue<string>(nameof(extprop5), ref fextprop5, value); }
		}
		public dboSprache(Session session)
			: base(session)
		{
		}
		public dboSprache()
			: base(DevExpress.Xpo.Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// Elements are link rows, not books: the book is reached through each row's Medium, and
		/// the row's Hauptsprache flag marks whether this language is that book's main one.
		/// </summary>
		[Association("Sprache-SpracheBooks")]
        public XPCollection<dboSpracheBook> Medien
		{
			get { return GetCollection<dboSpracheBook>(nameof(Medien)); }
		}

        public override string ToString()
        {
            return Name == null ? "ERR: Leerer Bezeichner" : Name;
        }
    }
}
