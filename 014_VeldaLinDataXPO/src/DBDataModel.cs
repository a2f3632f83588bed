/*
 * Maps library database tables to XPO persistent classes: reader groups and their membership
 * links, a fee-to-history link table, keywords arranged in a tree with links to media, and
 * appointments. Each class derives from XPLiteObject, keeps each column in a private field and
 * writes it through SetPropertyValue, so the session notices the change and can save it. Objects
 * built with the parameterless constructor belong to Session.DefaultSession, so mixing them with
 * objects from another session needs care. Links between classes come either from named
 * Association pairs, which XPO matches by name on both ends, or, for appointments, from plain
 * integer keys looked up on demand.
 */
#pragma warning disable 1591

namespace VeldaLin.Data.XPO {
	using System;
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using VeldaLin.Configuration;
	
	/// <summary>
	/// Link row joining one reader (dboLeiher) to one reader group; the rows pointing at a group
	/// together make up that group's Leiher collection.
	/// </summary>
	[PersistentAttribute(@"leihergruppen_leiher")]
	public class dboLeihergruppenLeiher : XPLiteObject {
		int fid;
		/// <summary>
		/// Key(true) lets XPO generate the identity value on insert, so a new object keeps ID at 0
		/// until it is saved.
		/// </summary>
		[Key(true), PersistentAttribute(@"id"), Indexed]
		public int ID {
			get { return fid; }
			set { SetPropertyValue("id", ref fid, value); }
		}

		dboLeiher flid;
		/// <summary>
		/// The association name must match the one on dboLeiher's collection side for XPO to pair
		/// the two ends.
		/// </summary>
		[PersistentAttribute(@"lid"), Association(@"PRLeiherLink"), Indexed]
		public dboLeiher Leiher {
			get { return flid; }
			set { SetPropertyValue("lid", ref flid, value); }
		}

		dboLeihergruppen flgid;
		/// <summary>
		/// Pairs with dboLeihergruppen.Leiher through the same association name; changing either
		/// string breaks the link.
		/// </summary>
		[PersistentAttribute(@"lgid"), Association(@"Leihergruppen-LeihergruppenLeiher"), Indexed]
		public dboLeihergruppen Leihergruppe {
			get { return flgid; }
			set { SetPropertyValue("stid", ref flgid, value); }
		}

		public dboLeihergruppenLeiher(Session session) : base(session) { }
		public dboLeihergruppenLeiher() : base(Session.DefaultSession) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
	}
    /// <summary>
    /// Link table between fees and history entries; each row ties one dboGebuehren to one
    /// dboHistory.
    /// </summary>
    [PersistentAttribute(@"gebuehren_history")]
    public class dboGebuehrenHistorie : XPLiteObject
    {
        int fid;
        [Key(true), PersistentAttribute(@"id"), Indexed]
        public int ID
        {
            get { return fid; }
            set { SetPropertyValue("id", ref fid, value); }
        }

        dboGebuehren flid;
        [PersistentAttribute(@"gebid"), Association(@"GebuehrenHistorie-Gebuehr"), Indexed]
        public dboGebuehren Gebuehr
        {
            get { return flid; }
            set { SetPropertyValue("gebid", ref flid, value); }
        }

        dboHistory flgid;
        [PersistentAttribute(@"histid"), Association(@"GebuehrenHistorie-Historie"), Indexed]
        public dboHistory Historie
        {
            get { return flgid; }
            set { SetPropertyValue("histid", ref flgid, value); }
        }

        public dboGebuehrenHistorie(Session session) : base(session) { }
        public dboGebuehrenHistorie() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
	/// <summary>
	/// Reader group with a name, five free-text extension columns and its membership rows.
	/// </summary>
	[PersistentAttribute(@"leihergruppen")]
	public class dboLeihergruppen : XPLiteObject {
		int fid;
		[Key(true), PersistentAttribute(@"id"), Indexed]
		public int ID {
			get { return fid; }
			set { SetPropertyValue("id", ref fid, value); }
		}
		string fname;
		[Size(255), PersistentAttribute(@"name")]
		public string Name {
			get { return fname; }
			set { SetPropertyValue("name", ref fname, value); }
		}
		string fextprop1;
		/// <summary>
		/// Without PersistentAttribute the column name is taken from the property name, here
		/// extprop1; the same holds for extprop2 to extprop5.
		/// </summary>
		[Size(255)]
		public string extprop1 {
			get { return fextprop1; }
			set { SetPropertyValue("extprop1", ref fextprop1, value); }
		}
		string fextprop2;
		[Size(255)]
		public string extprop2 {
			get { return fextprop2; }
			set { SetPropertyValue("extprop2", ref fextprop2, value); }
		}
		string fextprop3;
		[Size(255)]
		public string extprop3 {
			get { return fextprop3; }
			set { SetPropertyValue("extprop3", ref fextprop3, value); }
		}
		string fextprop4;
		[Size(255)]
		public string extprop4 {
			get { return fextprop4; }
			set { SetPropertyValue("extprop4", ref fextprop4, value); }
		}
		string fextprop5;
		[Size(255)]
		public string extprop5 {
			get { return fextprop5; }
			set { SetPropertyValue("extprop5", ref fextprop5, value); }
		}

		public dboLeihergruppen(Session session) : base(session) { }
		public dboLeihergruppen() : base(Session.DefaultSession) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
		/// <summary>
		/// Filled lazily by GetCollection from link rows whose Leihergruppe points at this group;
		/// adding or removing rows changes membership.
		/// </summary>
		[Association(@"Leihergruppen-LeihergruppenLeiher")]
		public XPCollection<dboLeihergruppenLeiher> Leiher { get { return GetCollection<dboLeihergruppenLeiher>("Leiher"); } }
        /// <summary>
        /// A null name yields a visible error text instead of an empty entry in lists.
        /// </summary>
        public override string ToString()
        {
            return Name ?? "ERR: Leerer Bezeichner";
        }
    }
	/// <summary>
	/// Keyword that can sit in a tree through ParentKeyword and ChildrenKeyword, and links to media
	/// through dboStichworteBook rows.
	/// </summary>
	[PersistentAttribute(@"stichworte")]
	public class dboStichwort : XPLiteObject {
		int fid;
		[Key(true), PersistentAttribute(@"id"), Indexed]
		public int ID {
			get { return fid; }
			set { SetPropertyValue("id", ref fid, value); }
		}
		string fname;
		[Size(255), PersistentAttribute(@"name")]
		public string Name {
			get { return fname; }
			set { SetPropertyValue("name", ref fname, value); }
		}
		string fkuerzel;
		[Size(255)]
		public string kuerzel {
			get { return fkuerzel; }
			set { SetPropertyValue("kuerzel", ref fkuerzel, value); }
		}
		int fparent;
		/// <summary>
		/// Plain integer parent kept beside the ParentKeyword reference; the two are separate
		/// columns and no code in this class keeps them in step.
		/// </summary>
		[Obsolete]
		public int parent {
			get { return fparent; }
			set { SetPropertyValue("parent", ref fparent, value); }
		}
		string fextprop1;
		[Size(255)]
		public string extprop1 {
			get { return fextprop1; }
			set { SetPropertyValue("extprop1", ref fextprop1, value); }
		}
		string fextprop2;
		[Size(255)]
		public string extprop2 {
			get { return fextprop2; }
			set { SetPropertyValue("extprop2", ref fextprop2, value); }
		}
		string fextprop3;
		[Size(255)]
		public string extprop3 {
			get { return fextprop3; }
			set { SetPropertyValue("extprop3", ref fextprop3, value); }
		}
		string fextprop4;
		[Size(255)]
		public string extprop4 {
			get { return fextprop4; }
			set { SetPropertyValue("extprop4", ref fextprop4, value); }
		}
		string fextprop5;
		[Size(255)]
		public string extprop5 {
			get { return fextprop5; }
			set { SetPropertyValue("extprop5", ref fextprop5, value); }
		}
		string fsystematik;
		/// <summary>
		/// Indexed so lookups by Systematik value can use the index instead of scanning the table.
		/// </summary>
		[Size(255), Indexed]
		public string Systematik {
			get { return fsystematik; }
			set { SetPropertyValue("systematik", ref fsystematik, value); }
		}

		/// <summary>
		/// Backing field for ParentKeyword.
		/// </summary>
		dboStichwort _Parent;

		public dboStichwort(Session session) : base(session) { }
		public dboStichwort() : base(Session.DefaultSession) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
		/// <summary>
		/// Self-referencing association with the same name on both ends, so setting a child's
		/// ParentKeyword puts it in that parent's ChildrenKeyword; a keyword without a parent is a
		/// root.
		/// </summary>
		[Association(@"ParentKeyword-ChildrenKeyword")]
        public XPCollection<dboStichwort> ChildrenKeyword { get { return GetCollection<dboStichwort>("ChildrenKeyword"); } }
        [Association(@"ParentKeyword-ChildrenKeyword")]
        public dboStichwort ParentKeyword
        {
            get { return _Parent; }
            set { SetPropertyValue("ParentKeyword", ref _Parent, value); }
        }

        /// <summary>
        /// Link rows tying this keyword to media, paired with dboStichworteBook by the association
        /// name.
        /// </summary>
        [Association(@"Stichworte-StichworteBooks")]
		public XPCollection<dboStichworteBook> Medien { get { return GetCollection<dboStichworteBook>("Medien"); } }
        public override string ToString()
        {
            return Name ?? "ERR: Leerer Bezeichner";
        }
    }
	/// <summary>
	/// Appointment with subject, note, start and end time, flags and status codes; the reader, user
	/// and book it concerns are stored as raw integer IDs, not as associations.
	/// </summary>
	[PersistentAttribute(@"termine")]
	public class dboTermin : XPLiteObject {
		int fterminid;
		[Key(true), PersistentAttribute(@"terminid"), Indexed]
		public int ID {
			get { return fterminid; }
			set { SetPropertyValue("terminid", ref fterminid, value); }
		}
		string fterminbetreff;
		[Size(255), PersistentAttribute(@"terminbetreff")]
		public string Betreff {
			get { return fterminbetreff; }
			set { SetPropertyValue("terminbetreff", ref fterminbetreff, value); }
		}
        string fterminnotiz;
		/// <summary>
		/// Unlimited size maps to an unbounded text column, unlike the 255-character strings
		/// elsewhere.
		/// </summary>
		[Size(SizeAttribute.Unlimited), PersistentAttribute(@"terminnotiz")]
		public string Notiz {
			get { return fterminnotiz; }
			set { SetPropertyValue("terminnotiz", ref fterminnotiz, value); }
		}
		System.DateTime ftermindatumvon;
		[PersistentAttribute(@"termindatumvon")]
		public System.DateTime Beginn {
			get { return ftermindatumvon; }
			set { SetPropertyValue("termindatumvon", ref ftermindatumvon, value); }
		}
		System.DateTime ftermindatumbis;
		[PersistentAttribute(@"termindatumbis")]
		public System.DateTime Ende {
			get { return ftermindatumbis; }
			set { SetPropertyValue("termindatumbis", ref ftermindatumbis, value); }
		}
		bool fterminerledigt;
		[PersistentAttribute(@"terminerledigt")]
		public bool Erledigt {
			get { return fterminerledigt; }
			set { SetPropertyValue("terminerledigt", ref fterminerledigt, value); }
		}
		int fterminbenutzer;
		/// <summary>
		/// Raw user ID, read and written by ZugewiesenerBenutzer; when set through that property,
		/// -1 means no user.
		/// </summary>
		public int terminbenutzer {
			get { return fterminbenutzer; }
			set { SetPropertyValue("terminbenutzer", ref fterminbenutzer, value); }
		}
		int fterminleiher;
		public int terminleiher {
			get { return fterminleiher; }
			set { SetPropertyValue("terminleiher", ref fterminleiher, value); }
		}
		int fterminbuch;
		public int terminbuch {
			get { return fterminbuch; }
			set { SetPropertyValue("terminbuch", ref fterminbuch, value); }
		}
		bool fterminprivat;
		[PersistentAttribute(@"terminprivat")]
		public bool TerminPrivat {
			get { return fterminprivat; }
			set { SetPropertyValue("terminprivat", ref fterminprivat, value); }
		}
		/// <summary>
		/// Integer code that Status turns into text through eTerminstatus.
		/// </summary>
		int fterminstatus;
		[PersistentAttribute(@"terminstatus")]
		public int Terminstatus {
			get { return fterminstatus; }
			set { SetPropertyValue("terminstatus", ref fterminstatus, value); }
		}
		int fterminlabel;
		[PersistentAttribute(@"terminlabel")]
		public int Label {
			get { return fterminlabel; }
			set { SetPropertyValue("terminlabel", ref fterminlabel, value); }
		}
		int fterminstatus2;
		[PersistentAttribute(@"terminstatus2")]
		public int Status2 {
			get { return fterminstatus2; }
			set { SetPropertyValue("terminstatus2", ref fterminstatus2, value); }
		}
		bool fterminerinnerung;
		[PersistentAttribute(@"terminerinnerung")]
		public bool Erinnerung {
			get { return fterminerinnerung; }
			set { SetPropertyValue("terminerinnerung", ref fterminerinnerung, value); }
		}

		public dboTermin(Session session) : base(session) { }
		public dboTermin() : base(Session.DefaultSession) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Not stored; each get runs a session lookup by the stored ID, so every read costs a
        /// lookup. Setting null stores -1, and setting an object stores its ID, e.g. a reader with
        /// ID 42 makes terminleiher 42.
        /// </summary>
        [NonPersistent]
        public dboLeiher ZugewiesenerLeiher
        {
            get { return Session.GetObjectByKey<dboLeiher>(terminleiher); }
            set { if (value != null) terminleiher = value.ID; else terminleiher = -1; }
        }
        /// <summary>
        /// Same pattern as ZugewiesenerLeiher, over terminbenutzer.
        /// </summary>
        [NonPersistent]
        public dboUser ZugewiesenerBenutzer
        {
            get { return Session.GetObjectByKey<dboUser>(terminbenutzer); }
            set { if (value != null) terminbenutzer = value.ID; else terminbenutzer = -1; }
        }
        /// <summary>
        /// Same pattern as ZugewiesenerLeiher, over terminbuch.
        /// </summary>
        [NonPersistent]
        public dboBook ZugewiesenesBuch
        {
            get { return Session.GetObjectByKey<dboBook>(terminbuch); }
            set { if (value != null) terminbuch = value.ID; else terminbuch = -1; }
        }
        /// <summary>
        /// Read-only German display text for Terminstatus; any code outside the five named values,
        /// e.g. 99, falls to the default and reads as "Nicht begonnen", the same as NichtBegonnen.
        /// </summary>
        [NonPersistent]
        public string Status
        {
            get
            {
                switch ((eTerminstatus)Terminstatus)
                {
                    case eTerminstatus.NichtBegonnen: return "Nicht begonnen";
                    case eTerminstatus.Erledigt: return "Erledigt";
                    case eTerminstatus.InBearbeitung: return "In Bearbeitung";
                    case eTerminstatus.Warten: return "Warten";
                    case eTerminstatus.Zurückgestellt: return "Zurückgestellt";

                    default: return "Nicht begonnen";
                }
            }
        }
    }
}
#pragma warning restore 1591
