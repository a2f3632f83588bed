/*
 * Maps the filelinks table, where each row links a file path to a medium and to a borrower through
 * two XPO associations, Medien-Dateien and Leiher-Dateien. Two flags record whether the file is in
 * the archive and whether it is published to the web OPAC. FileExists and FileInfo read the stored
 * path against the local file system when called; nothing about the file itself is stored.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace VeldaLin.Data.XPO
{
	/// <summary>
	/// Dateiklasse für Tabelle <u>filelinks</u>.
	/// </summary>
	[PersistentAttribute("filelinks")]
	public class dboDatei : XPLiteObject
    {
        private int ffid;
        [KeyAttribute(true)]
        [PersistentAttribute("fid"), DevExpress.Xpo.Indexed]
        public int ID
        {
            get { return ffid; }
            set { SetPropertyValue("fid", ref ffid, value); }
        }

        private string ffname;
        [PersistentAttribute("fname"), Size(255)]
        public string Dateiname
        {
            get { return ffname; }
            set { SetPropertyValue("fname", ref ffname, value); }
        }

        
        /// <summary>
        /// This reference is the single-object side of Medien-Dateien; null means the file is not
        /// linked to any medium.
        /// </summary>
        private dboBook fbid;
        [Association("Medien-Dateien"), PersistentAttribute("bid"), DevExpress.Xpo.Indexed]
        public dboBook Medium
        {
            get { return fbid; }
            set { SetPropertyValue("bid", ref fbid, value); }
        }

        private bool ffileinarchive;
        [PersistentAttribute("ffileinarchive")]
        public bool DateiInArchiv
        {
            get { return ffileinarchive; }
            set { SetPropertyValue("ffileinarchive", ref ffileinarchive, value); }
        }

        /// <summary>
        /// The single-object side of Leiher-Dateien; it may be null, the same as Medium.
        /// </summary>
        private dboLeiher flid;
        [Association("Leiher-Dateien"), PersistentAttribute("lid"), DevExpress.Xpo.Indexed]
        public dboLeiher Leiher
        {
            get { return flid; }
            set { SetPropertyValue("lid", ref flid, value); }
        }

        private bool fpublishwebopac;
        [PersistentAttribute("publishwebopac")]
        public bool ImWebOpacVerfügbar
        {
            get { return fpublishwebopac; }
            set { SetPropertyValue("publishwebopac", ref fpublishwebopac, value); }
        }

        public dboDatei(Session session) : base(session) { }
        public dboDatei() :base(Session.DefaultSession) {
        }


        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [NonPersistent]
        public bool FileExists
        {
            // Any exception from the file check is turned into false, so a file that is missing
            // and a path that cannot be checked give the same result.
            get { try { return System.IO.File.Exists(Dateiname); } catch { return false; } }
        }

        public System.IO.FileInfo FileInfo()
        {
            // Unlike FileExists, nothing here catches exceptions, so a null or empty Dateiname
            // makes the FileInfo constructor throw.
            return new System.IO.FileInfo(ffname);
        }
    }
}
