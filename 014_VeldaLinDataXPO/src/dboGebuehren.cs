/*
 * Maps the gebuehren table to a fee record that belongs to one borrower through the
 * Leiher-Gebuehren association and holds an amount, a date, a note and five extra text fields.
 * Unlike the other classes in this document, it derives from XPBaseObject instead of XPLiteObject.
 * Its Historie collection is aggregated, so XPO handles the history entries as part of the fee
 * when the fee is saved or deleted. Filter attributes give the class a label and expose paths into
 * the borrower, such as Leiher.Name, with their value types.
 */
using System;
using DevExpress.Xpo;


namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// Klasse dboGebuehren für Tabelle <u>gebuehren</u>.
    /// </summary>
    [PersistentAttribute("gebuehren")]
    [VeldaLin.Data.XPO.Attributes.Filter("Gebühren")]
    public class dboGebuehren : XPBaseObject
    {

        private int fgebid;
        /// <summary>
        /// The data store generates this key.
        /// </summary>
        [KeyAttribute(true)]
        [PersistentAttribute("gebid"), DevExpress.Xpo.Indexed]
        public int ID
        {
            get { return fgebid; }
            set { SetPropertyValue("gebid", ref fgebid, value); }
        }

        private dboLeiher flid;
        /// <summary>
        /// Each Filter attribute names a path through this reference together with its type, so the
        /// borrower's Name, Vorname and Kontostand can be labelled without separate properties on
        /// the fee.
        /// </summary>
        [PersistentAttribute("lid"), DevExpress.Xpo.Indexed, Association("Leiher-Gebuehren")]
        [VeldaLin.Data.XPO.Attributes.Filter("Leiher Name", FieldName="Leiher.Name", FieldType=typeof(string))]
        [VeldaLin.Data.XPO.Attributes.Filter("Leiher Vorname", FieldName="Leiher.Vorname", FieldType=typeof(string))]
        [VeldaLin.Data.XPO.Attributes.Filter("Leiher Kontostand", FieldName="Leiher.Kontostand", FieldType=typeof(double))]
        public dboLeiher Leiher
        {
            get { return flid; }
            set { SetPropertyValue("lid", ref flid, value); }
        }

        private string fgebnotiz;
        [PersistentAttribute("gebnotiz"), Size(-1)]
        public string Notiz
        {
            get { return fgebnotiz; }
            set { SetPropertyValue("gebnotiz", ref fgebnotiz, value); }
        }

        private double fgebbetrag;
        /// <summary>
        /// Stored as a double; nothing here rounds it or checks its sign.
        /// </summary>
        [PersistentAttribute("gebbetrag")]
        public double Betrag
        {
            get { return fgebbetrag; }
            set { SetPropertyValue("gebbetrag", ref fgebbetrag, value); }
        }

        private DateTime fgebdatum;
        /// <summary>
        /// Persistent is the short form of PersistentAttribute and maps the column name in the same
        /// way.
        /// </summary>
        [Persistent("gebdatum")]
        public DateTime Datum
        {
            get { return fgebdatum; }
            set { SetPropertyValue("gebdatum", ref fgebdatum, value); }
        }


        private string fextprop1;
        /// <summary>
        /// Without a PersistentAttribute, XPO takes the column name extprop1 from the property
        /// name; the same holds for extprop2 to extprop5.
        /// </summary>
        [Size(255)]
        public string extprop1
        {
            get { return fextprop1; }
            set { SetPropertyValue("extprop1", ref fextprop1, value); }
        }

        private string fextprop2;
        [Size(255)]
        public string extprop2
        {
            get { return fextprop2; }
            set { SetPropertyValue("extprop2", ref fextprop2, value); }
        }


        private string fextprop3;
        [Size(255)]
        public string extprop3
        {
            get { return fextprop3; }
            set { SetPropertyValue("extprop3", ref fextprop3, value); }
        }

        private string fextprop4;
        [Size(255)]
        public string extprop4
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
        /// Initializes a new instance of the dboGebuehren class.
        /// </summary>
        /// <param name="session">The session in which this instance exists as a persistent object</param>
        public dboGebuehren(Session session) : base(session) { }
        /// <summary>
        /// Uses Session.DefaultSession, so a fee created this way belongs to the default session,
        /// not to the caller's.
        /// </summary>
        public dboGebuehren() : base(Session.DefaultSession) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// The association name and element type are given explicitly. Aggregated makes XPO treat
        /// the history entries as owned by this fee, so they are deleted together with it.
        /// </summary>
        [Association("GebuehrenHistorie-Gebuehr", typeof(dboGebuehrenHistorie))]
        [Aggregated]
        public XPCollection<dboGebuehrenHistorie> Historie
        {
            get { return GetCollection<dboGebuehrenHistorie>("Historie"); }
        }
    }
}
