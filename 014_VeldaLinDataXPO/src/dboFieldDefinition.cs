/*
 * Maps the fielddefinitions table. Each row ties an internal field name within a module to the
 * text shown for it.
 */
using DevExpress.Xpo;

namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// Klasse dboFieldDefinition für Tabelle <u>fielddefinitions</u>.
    /// </summary>
	[PersistentAttribute("fielddefinitions")]
	public class dboFieldDefinition : XPLiteObject
	{
        int ffieldid;
        /// <summary>
        /// The data store generates this key, so a new definition has ID 0 until it is saved.
        /// </summary>
        [KeyAttribute(true)]
        [PersistentAttribute("fieldid"), DevExpress.Xpo.Indexed]
        public int ID
        {
            get { return ffieldid; }
            set { SetPropertyValue("fieldid", ref ffieldid, value); }
        }

        string ffieldmodule;
        /// <summary>
        /// Module
        /// </summary>
        [PersistentAttribute("fieldmodule"), Size(255)]
        public string Modul
        {
            get { return ffieldmodule; }
            set { SetPropertyValue("fieldmodule", ref ffieldmodule, value); }
        }

        string ffieldname;
        /// <summary>
        /// Interner Feldname
        /// </summary>
        [PersistentAttribute("fieldname"), Size(255)]
        public string Feldname
        {
            get { return ffieldname; }
            set { SetPropertyValue("fieldname", ref ffieldname, value); }
        }

        string ffieldtext;
        /// <summary>
        /// Externer Feldname
        /// </summary>
        [PersistentAttribute("fieldtext"), Size(255)]
        public string Feldtext
        {
            get { return ffieldtext; }
            set { SetPropertyValue("fieldtext", ref ffieldtext, value); }
        }


		/// <summary>
		/// Binds the definition to the given session; the parameterless constructor below uses
		/// Session.DefaultSession.
		/// </summary>
		public dboFieldDefinition(Session session) : base(session)
		{
		}
		public dboFieldDefinition() : base(Session.DefaultSession)
		{
		}

		/// <summary>
		/// XPO calls this only for newly created objects; no defaults are set.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

	}
}
