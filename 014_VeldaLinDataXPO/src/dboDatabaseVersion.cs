/*
 * Maps the table databaseversion. Each row holds one version number as a double, and that number
 * is itself the primary key. XPO does not generate it, so a caller must set it before saving, and
 * each value can occur only once.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace VeldaLin.Data.XPO
{
	[Persistent("databaseversion")]
	public class dboDatabaseVersion : XPLiteObject
	{
		double fversion;
		[Key, Persistent("version"), Indexed(Unique = true)]
		public double Version
		{
			get { return fversion; }
			set { SetPropertyValue<double>("version", ref fversion, value); }
		}
		public dboDatabaseVersion(Session session)
			: base(session)
		{
		}
		public dboDatabaseVersion()
			: base(DevExpress.Xpo.Session.DefaultSession)
		{
		}
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
