/*
 * Maps the table bereiche to an area with a name, an abbreviation, a signature number, a
 * Systematik text and five free extprop string columns. The books linked to an area are reached
 * through the Bereich-Medien association as the Medien collection. In memory, identity follows the
 * database key: Equals and GetHashCode look at ID only.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace VeldaLin.Data.XPO
{
	[Persistent("bereiche")]
	public class dboBereich : XPLiteObject
	{
		int fbid;
		[Key(true), Persistent("bid"), Indexed(Unique = true)]
		public int ID
		{
			get { return fbid; }
			set { SetPropertyValue<int>("bid", ref fbid, value); }
		}
		string fbname;
		[Persistent("bname"), Size(255)]
		public string Name
		{
			get { return fbname; }
			set { SetPropertyValue<string>("bname", ref fbname, value); }
		}
		string fbkuerzel;
		[Persistent("bkuerzel"), Size(255)]
		public string Kürzel
		{
			get { return fbkuerzel; }
			set { SetPropertyValue<string>("bkuerzel", ref fbkuerzel, value); }
		}
		int fbsignaturnummer;
		[Persistent("bsignaturnummer")]
		public int SignaturNummer
		{
			get { return fbsignaturnummer; }
			set { SetPropertyValue<int>("bsignaturnummer", ref fbsignaturnummer, value); }
		}
		/// <summary>
		/// extprop1 to extprop5 carry no Persistent attribute, so XPO names their columns after the
		/// properties.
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
		string fbsystematik;
		[Persistent("bsystematik"), Size(255)]
		public string Systematik
		{
			get { return fbsystematik; }
			set { SetPropertyValue<string>("bsystematik", ref fbsystematik, value); }
		}
		public dboBereich(Session session)
			: base(session)
		{
		}
		public dboBereich()
			: base(DevExpress.Xpo.Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// XPO fills Medien with the dboBook objects whose side of Bereich-Medien points at this
		/// area.
		/// </summary>
		[Association("Bereich-Medien")]
        public XPCollection<dboBook> Medien
		{
			get { return GetCollection<dboBook>(nameof(Medien)); }
		}

        public override string ToString()
        {
            // A null Name shows as the fixed text "ERR: Leerer Bezeichner", so a display never
            // receives null.
            return Name == null ? "ERR: Leerer Bezeichner" : Name;
        }

        /// <summary>
        /// Equality rests on ID alone; an unsaved object that still has ID 0 equals only itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj) || (obj is dboBereich bereich && this.ID != 0 && bereich.ID == this.ID);
        }

        public override int GetHashCode()
        {
            // Returns the key, which agrees with Equals. An unsaved object hashes to 0, and its
            // hash changes once the ID is assigned on save, so it should not sit in a hash-based
            // collection across that save.
            return ID;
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
