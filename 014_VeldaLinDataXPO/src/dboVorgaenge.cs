/*
 * Maps the vorgaenge table, where each row records one loan of a medium to a borrower. It holds
 * the loan period, reminder level, days overdue, staff member, reminder notes, three fees and a
 * paid flag. The medium and the borrower are XPO references, and the borrower side belongs to the
 * Leiher-Vorgaenge association. Several properties reuse the generic extprop columns under clearer
 * names. Filter attributes attach German labels, including paths into the medium and the borrower.
 * The stored values are only held here; overdue days, reminder level and fees are not calculated
 * from the dates in this class.
 */
using System;
using DevExpress.Xpo;
using System.Drawing;
using System.IO.Compression;

namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// Vorgängeklasse für Tabelle <u>vorgaenge</u>.
    /// </summary>
    [PersistentAttribute("vorgaenge")]
    [VeldaLin.Data.XPO.Attributes.Filter("Vorgänge")]
    public class dboVorgaenge : XPLiteObject
    {

        private int fvid;
        /// <summary>
        /// The data store generates this key, so a new loan has ID 0 until it is saved.
        /// </summary>
        [KeyAttribute(true)]
        [PersistentAttribute("vid"), DevExpress.Xpo.Indexed]
        [VeldaLin.Data.XPO.Attributes.Filter("ID")]
        public int ID
        {
            get { return fvid; }
            set { SetPropertyValue("vid", ref fvid, value); }
        }

        private dboBook fbid;
        /// <summary>
        /// The Filter attributes expose Medium.Titel, Medium.Untertitel and Medium.Signatur as
        /// labelled string paths through this reference.
        /// </summary>
        [PersistentAttribute("bid"), DevExpress.Xpo.Indexed, Association, VeldaLin.Data.XPO.Attributes.Filter("Medien Titel", FieldName="Medium.Titel", FieldType=typeof(string))]
        [VeldaLin.Data.XPO.Attributes.Filter("Medien Untertitel", FieldName="Medium.Untertitel", FieldType=typeof(string))]
        [VeldaLin.Data.XPO.Attributes.Filter("Medien Signatur", FieldName="Medium.Signatur", FieldType=typeof(string))]
        public dboBook Medium
        {
            get { return fbid; }
            set { SetPropertyValue("bid", ref fbid, value); }
        }

        private dboLeiher flid;
        /// <summary>
        /// Belongs to the Leiher-Vorgaenge association, and the borrower's Name and Vorname are
        /// exposed as labelled paths.
        /// </summary>
        [PersistentAttribute("lid"), DevExpress.Xpo.Indexed, Association("Leiher-Vorgaenge")]
        [VeldaLin.Data.XPO.Attributes.Filter("Leiher Name", FieldName="Leiher.Name", FieldType=typeof(string))]
        [VeldaLin.Data.XPO.Attributes.Filter("Leiher Vorname", FieldName="Leiher.Vorname", FieldType=typeof(string))]
        public dboLeiher Leiher
        {
            get { return flid; }
            set { SetPropertyValue("lid", ref flid, value); }
        }

        private DateTime fdatum;
        /// <summary>
        /// AusleiheVon and AusleiheBis are independent DateTime columns; nothing here checks that
        /// the end date comes after the start.
        /// </summary>
        [PersistentAttribute("datum")]
        [VeldaLin.Data.XPO.Attributes.Filter("Verliehen am")]
        public DateTime AusleiheVon
        {
            get { return fdatum; }
            set { SetPropertyValue("datum", ref fdatum, value); }
        }

        private DateTime fbisdatum;
        [PersistentAttribute("bisdatum")]
        [VeldaLin.Data.XPO.Attributes.Filter("Verliehen bis")]
        public DateTime AusleiheBis
        {
            get { return fbisdatum; }
            set { SetPropertyValue("bisdatum", ref fbisdatum, value); }
        }

        private int fvmahnstufe;
        /// <summary>
        /// The label gives the range as 0 to 3, but the setter accepts any int.
        /// </summary>
        [PersistentAttribute("vmahnstufe")]
        [VeldaLin.Data.XPO.Attributes.Filter("Mahnstufe (0-3)")]
        public int Mahnstufe
        {
            get { return fvmahnstufe; }
            set { SetPropertyValue("vmahnstufe", ref fvmahnstufe, value); }
        }

        private int fvueberfaelligkeit;
        /// <summary>
        /// Stored as a plain count of days; this class does not compute it from AusleiheBis.
        /// </summary>
        [PersistentAttribute("vueberfaelligkeit")]
        [VeldaLin.Data.XPO.Attributes.Filter("Überfälligkeit in Tagen")]
        public int Ueberfaelligkeit
        {
            get { return fvueberfaelligkeit; }
            set { SetPropertyValue("vueberfaelligkeit", ref fvueberfaelligkeit, value); }
        }

        private string fextprop1;
        /// <summary>
        /// Bearbeiter, GemahntAm and Notiz reuse the columns extprop1 to extprop3 under clearer
        /// property names.
        /// </summary>
        [PersistentAttribute("extprop1"), Size(255)]
        [VeldaLin.Data.XPO.Attributes.Filter("Bearbeiter")]
        public string Bearbeiter
        {
            get { return fextprop1; }
            set { SetPropertyValue("extprop1", ref fextprop1, value); }
        }

        private string fextprop2;
        /// <summary>
        /// The reminder date is kept as text, so no date format is enforced when it is set.
        /// </summary>
        [PersistentAttribute("extprop2"), Size(255)]
        public string GemahntAm
        {
            get { return fextprop2; }
            set { SetPropertyValue("extprop2", ref fextprop2, value); }
        }

        private string fextprop3;
        /// <summary>
        /// Size(-1) gives the note column unlimited length, unlike the other extprop columns, which
        /// are limited to 255 characters.
        /// </summary>
        [PersistentAttribute("extprop3"), Size(-1)]
        public string Notiz
        {
            get { return fextprop3; }
            set { SetPropertyValue("extprop3", ref fextprop3, value); }
        }

        private string fextprop4;
        /// <summary>
        /// Also stored as text, the same as GemahntAm, so any format is accepted.
        /// </summary>
        [Size(255)]
        public string ErinnertAm
        {
            get { return fextprop4; }
            set { SetPropertyValue("extprop4", ref fextprop4, value); }
        }

        private string fextprop5;
        [Size(255)]
        public string extprop5
        {
            get { return fextprop5; }
            set { SetPropertyValue("extprop5", ref fextprop5, value); }
        }

        /// <summary>
        /// <u>true</u> wenn Medium als Dauerleihgabe verliehen.
        /// </summary>
        private bool fdauerleihgabe;
        [PersistentAttribute("dauerleihgabe"), VeldaLin.Data.XPO.Attributes.Filter("Dauerleihgabe")]
        public bool Dauerleihgabe
        {
            get { return fdauerleihgabe; }
            set { SetPropertyValue("dauerleihgabe", ref fdauerleihgabe, value); }
        }


        private double fausleihgebuehr;
        /// <summary>
        /// The three fees are separate double columns. They are not added together here, and
        /// AusleihgebuehrBezahlt is the only paid flag.
        /// </summary>
        [PersistentAttribute("ausleihgebuehr")]
        public double Ausleihgebühr
        {
            get { return fausleihgebuehr; }
            set { SetPropertyValue("ausleihgebuehr", ref fausleihgebuehr, value); }
        }

        private double fmahngebuehr;
        [PersistentAttribute("mahngebuehr")]
        public double Mahngebühr
        {
            get { return fmahngebuehr; }
            set { SetPropertyValue("mahngebuehr", ref fmahngebuehr, value); }
        }
        private double fzusatzgebuehr;
        [PersistentAttribute("zusatzgebuehr")]
        public double Zusatzgebühr
        {
            get { return fzusatzgebuehr; }
            set { SetPropertyValue("zusatzgebuehr", ref fzusatzgebuehr, value); }
        }

        private bool fvausleihgebuehrbezahlt;
        [PersistentAttribute("ausleihgebuehrbezahlt"), VeldaLin.Data.XPO.Attributes.Filter("Ausleihgebühr bezahlt")]
        public bool AusleihgebuehrBezahlt
        {
            get { return fvausleihgebuehrbezahlt; }
            set { SetPropertyValue("ausleihgebuehrbezahlt", ref fvausleihgebuehrbezahlt, value); }
        }
        /// <summary>
		/// Initialize a new instance of the dboVorgaenge class.
		/// </summary>
		/// <param name="session">The session in which this instance exists as a persistent object</param>
        public dboVorgaenge(Session session) : base(session) { }
        /// <summary>
        /// Uses Session.DefaultSession, so the loan belongs to the default session, not to a
        /// session passed in by the caller.
        /// </summary>
        public dboVorgaenge() : base(Session.DefaultSession) { }


        /// <summary>
        /// XPO calls this only for newly created loans; no defaults are set, so dates start at
        /// DateTime.MinValue and numbers at 0.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        protected override void OnDeleting()
        {
        }

        /// <summary>
        /// Adds nothing to the base save; all fields are saved as they were set.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
        }
    }

}
