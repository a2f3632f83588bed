/*
 * Maps the table sessions, one row per session with user ID, user name, timestamp and IP address
 * text. The key sessionid is not generated by XPO and must be set before saving. The user is
 * stored only as an integer, and Benutzer resolves it on demand.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace VeldaLin.Data.XPO
{
	[Persistent("sessions")]
	public class dboSession : XPLiteObject
	{
		int fsessionid;
		[Key, Persistent("sessionid"), Indexed]
		public int ID
		{
			get { return fsessionid; }
			set { SetPropertyValue<int>("sessionid", ref fsessionid, value); }
		}
		int fsessionuid;
		[Persistent("sessionuid")]
		public int BenutzerID
		{
			get { return fsessionuid; }
			set { SetPropertyValue<int>("sessionuid", ref fsessionuid, value); }
		}
		string fsessionuname;
		[Persistent("sessionuname"), Size(255)]
		public string BenutzerName
		{
			get { return fsessionuname; }
			set { SetPropertyValue<string>("sessionuname", ref fsessionuname, value); }
		}
		DateTime fsessiontimestamp;
		[Persistent("sessiontimestamp")]
		public DateTime Timestamp
		{
			get { return fsessiontimestamp; }
			set { SetPropertyValue<DateTime>("sessiontimestamp", ref fsessiontimestamp, value); }
		}
		string fsessionipaddress;
		[Persistent("sessionipaddress"), Size(255)]
		public string IPAdresse
        {
            get { return fsessionipaddress; }
            set { SetPropertyValue<string>("sessionipaddress", ref fsessionipaddress, value); }
        }

        public dboSession(Session session)
			: base(session)
		{
		}
		public dboSession()
			: base(DevExpress.Xpo.Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

        [NonPersistent]
        public dboUser Benutzer
        {
            // Each read looks the user up by BenutzerID through this object's session. The setter
            // stores only the ID, and it needs a non-null value because it reads value.ID.
            get { return this.Session.GetObjectByKey<dboUser>(BenutzerID); }
            set { BenutzerID = value.ID; }
        }
    }
}
