/*
 * Maps one database row onto a DevExpress XPO persistent object. Each property pairs a private
 * backing field with a getter that returns it and a setter that goes through SetPropertyValue.
 * PersistentAttribute ties each property to a column whose name drops the schild prefix. Size,
 * Indexed and Key attributes give XPO the column widths, the indexes and the primary key it uses
 * when it reads or builds the schema. An instance belongs to the Session passed to its
 * constructor: setter changes are tracked there and reach the database only when that session
 * commits. Each instance holds only its own field values, and nothing is shared between instances.
 */
namespace ImportSchildNRW.TestHauptschule20112
{
    using System;
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    
    /// <summary>
    /// Derives from XPLiteObject, not XPObject, so XPO adds no OptimisticLockField or GCRecord
    /// column and supplies no key of its own. The row's columns are exactly the persistent
    /// properties declared below, and the primary key is schildID. Deleting an instance removes its
    /// row at once; XPLiteObject does not mark it as deleted.
    /// </summary>
    public class Schueler : XPLiteObject
    {
        /// <summary>
        /// Backing field read directly by the getter. Writes should go through the property setter,
        /// because assigning the field directly bypasses change tracking, and the session would not
        /// save the new value. The value is held as text rather than DateTime, so it is stored
        /// exactly as set, with no parsing.
        /// </summary>
        string fschildAbschlussDatum;
        /// <summary>
        /// Size(15) is the column width XPO uses when it creates or updates the schema. The setter
        /// does not trim or check length, so a longer string reaches the database unchanged, and
        /// what happens then depends on the database.
        /// </summary>
        [Size(15)]
        [PersistentAttribute("AbschlussDatum")]
        public string schildAbschlussDatum
        {
            // The getter only returns the cached field and never goes back to the database. After
            // a load, it shows the value read at load time or the last value set through the
            // setter.
            get
            {
                return fschildAbschlussDatum;
            }
            set
            {
                // The first argument must be this property's own name, not the column name,
                // because XPO raises the change notification under that name and uses it to mark
                // the object modified in its session. SetPropertyValue assigns through the ref
                // parameter, so the field is updated in place. Setting the value it already holds
                // does not count as a change.
                SetPropertyValue<string>("schildAbschlussDatum", ref fschildAbschlussDatum, value);
            }
        }
        /// <summary>
        /// A short holds -32768 to 32767, so an int value must be cast before it is assigned, and a
        /// cast of a value outside that range wraps silently in unchecked code. A new instance
        /// holds 0 until the property is set.
        /// </summary>
        short fschildAktAbschnitt;
        [PersistentAttribute("AktAbschnitt")]
        public short schildAktAbschnitt
        {
            get
            {
                return fschildAktAbschnitt;
            }
            set
            {
                // The generic argument short must match the field type, because the field is
                // passed by ref. Changing the field to int means changing this type argument and
                // the property type together.
                SetPropertyValue<short>("schildAktAbschnitt", ref fschildAktAbschnitt, value);
            }
        }
        /// <summary>
        /// This column is also a short, so the range limit above applies. A value such as 2011 fits
        /// with room to spare, while 40000 would not.
        /// </summary>
        short fschildAktSchuljahr;
        [PersistentAttribute("AktSchuljahr")]
        public short schildAktSchuljahr
        {
            get
            {
                return fschildAktSchuljahr;
            }
            set
            {
                SetPropertyValue<short>("schildAktSchuljahr", ref fschildAktSchuljahr, value);
            }
        }
        /// <summary>
        /// DateTime is a value type, so a new instance holds default(DateTime), which is
        /// DateTime.MinValue, until the property is set. Code that tests for "not set" has to
        /// compare against that value, because the field can never be null.
        /// </summary>
        DateTime fschildAnmeldeDatum;
        [PersistentAttribute("AnmeldeDatum")]
        public DateTime schildAnmeldeDatum
        {
            get
            {
                return fschildAnmeldeDatum;
            }
            set
            {
                SetPropertyValue<DateTime>("schildAnmeldeDatum", ref fschildAnmeldeDatum, value);
            }
        }
        /// <summary>
        /// Another DateTime column with the same default. It is stored independently of every other
        /// date in this class, and nothing here keeps the dates in any order relative to each
        /// other.
        /// </summary>
        DateTime fschildAnschreibdatum;
        [PersistentAttribute("Anschreibdatum")]
        public DateTime schildAnschreibdatum
        {
            get
            {
                return fschildAnschreibdatum;
            }
            set
            {
                SetPropertyValue<DateTime>("schildAnschreibdatum", ref fschildAnschreibdatum, value);
            }
        }
        /// <summary>
        /// One-character text column. The setter accepts any string, including null, an empty
        /// string or a longer text, so the allowed values are kept only by whoever sets it; this
        /// class checks nothing.
        /// </summary>
        string fschildAOSF;
        [Size(1)]
        [PersistentAttribute("AOSF")]
        public string schildAOSF
        {
            get
            {
                return fschildAOSF;
            }
            set
            {
                SetPropertyValue<string>("schildAOSF", ref fschildAOSF, value);
            }
        }
        /// <summary>
        /// Held as text, so a two-character value such as "05" keeps its leading zero. Stored as an
        /// int, the same value would read back as 5.
        /// </summary>
        string fschildASDJahrgang;
        [Size(2)]
        [PersistentAttribute("ASDJahrgang")]
        public string schildASDJahrgang
        {
            get
            {
                return fschildASDJahrgang;
            }
            set
            {
                SetPropertyValue<string>("schildASDJahrgang", ref fschildASDJahrgang, value);
            }
        }
        /// <summary>
        /// Three-character text column. Like every string here, it starts as null on a new
        /// instance, not as an empty string.
        /// </summary>
        string fschildASDSchulform;
        [Size(3)]
        [PersistentAttribute("ASDSchulform")]
        public string schildASDSchulform
        {
            get
            {
                return fschildASDSchulform;
            }
            set
            {
                SetPropertyValue<string>("schildASDSchulform", ref fschildASDSchulform, value);
            }
        }
        /// <summary>
        /// Independent DateTime column with the default(DateTime) starting value. It is not derived
        /// from, or checked against, the other date properties.
        /// </summary>
        DateTime fschildAufnahmedatum;
        [PersistentAttribute("Aufnahmedatum")]
        public DateTime schildAufnahmedatum
        {
            get
            {
                return fschildAufnahmedatum;
            }
            set
            {
                SetPropertyValue<DateTime>("schildAufnahmedatum", ref fschildAufnahmedatum, value);
            }
        }
        string fschildAussiedler;
        [Size(1)]
        [PersistentAttribute("Aussiedler")]
        public string schildAussiedler
        {
            get
            {
                return fschildAussiedler;
            }
            set
            {
                SetPropertyValue<string>("schildAussiedler", ref fschildAussiedler, value);
            }
        }
        /// <summary>
        /// Text column of up to 30 characters. Because it is a string, characters other than digits
        /// and any leading zeros survive unchanged.
        /// </summary>
        string fschildAusweisnummer;
        [Size(30)]
        [PersistentAttribute("Ausweisnummer")]
        public string schildAusweisnummer
        {
            get
            {
                return fschildAusweisnummer;
            }
            set
            {
                SetPropertyValue<string>("schildAusweisnummer", ref fschildAusweisnummer, value);
            }
        }
        string fschildAutist;
        [Size(1)]
        [PersistentAttribute("Autist")]
        public string schildAutist
        {
            get
            {
                return fschildAutist;
            }
            set
            {
                SetPropertyValue<string>("schildAutist", ref fschildAutist, value);
            }
        }
        /// <summary>
        /// The three AV_ properties are plain int columns and are not tied to each other: each
        /// setter changes only its own field. A new instance holds 0 in all three.
        /// </summary>
        int fschildAV_Leist;
        [PersistentAttribute("AV_Leist")]
        public int schildAV_Leist
        {
            get
            {
                return fschildAV_Leist;
            }
            set
            {
                SetPropertyValue<int>("schildAV_Leist", ref fschildAV_Leist, value);
            }
        }
        int fschildAV_Selbst;
        [PersistentAttribute("AV_Selbst")]
        public int schildAV_Selbst
        {
            get
            {
                return fschildAV_Selbst;
            }
            set
            {
                SetPropertyValue<int>("schildAV_Selbst", ref fschildAV_Selbst, value);
            }
        }
        int fschildAV_Zuv;
        [PersistentAttribute("AV_Zuv")]
        public int schildAV_Zuv
        {
            get
            {
                return fschildAV_Zuv;
            }
            set
            {
                SetPropertyValue<int>("schildAV_Zuv", ref fschildAV_Zuv, value);
            }
        }
        /// <summary>
        /// One-character text column, set and stored independently of the other one-character
        /// columns of this class.
        /// </summary>
        string fschildBafoeg;
        [Size(1)]
        [PersistentAttribute("Bafoeg")]
        public string schildBafoeg
        {
            get
            {
                return fschildBafoeg;
            }
            set
            {
                SetPropertyValue<string>("schildBafoeg", ref fschildBafoeg, value);
            }
        }
        /// <summary>
        /// DateTime column with no index, so queries that filter on it scan the table unless the
        /// database has an index of its own.
        /// </summary>
        DateTime fschildBeginnBildungsgang;
        [PersistentAttribute("BeginnBildungsgang")]
        public DateTime schildBeginnBildungsgang
        {
            get
            {
                return fschildBeginnBildungsgang;
            }
            set
            {
                SetPropertyValue<DateTime>("schildBeginnBildungsgang", ref fschildBeginnBildungsgang, value);
            }
        }
        /// <summary>
        /// Backing field for the only property here marked Size(-1).
        /// </summary>
        string fschildBemerkungen;
        /// <summary>
        /// -1 is XPO's unlimited size. The column is created as the provider's large-text type
        /// instead of a bounded character column, so long remarks are not limited by a declared
        /// width.
        /// </summary>
        [Size(-1)]
        [PersistentAttribute("Bemerkungen")]
        public string schildBemerkungen
        {
            get
            {
                return fschildBemerkungen;
            }
            set
            {
                SetPropertyValue<string>("schildBemerkungen", ref fschildBemerkungen, value);
            }
        }
        /// <summary>
        /// This string has no Size attribute, so XPO uses its default string width of 100
        /// characters for the column when it builds the schema.
        /// </summary>
        string fschildBeruf;
        [PersistentAttribute("Beruf")]
        public string schildBeruf
        {
            get
            {
                return fschildBeruf;
            }
            set
            {
                SetPropertyValue<string>("schildBeruf", ref fschildBeruf, value);
            }
        }
        string fschildBerufsabschluss;
        [Size(1)]
        [PersistentAttribute("Berufsabschluss")]
        public string schildBerufsabschluss
        {
            get
            {
                return fschildBerufsabschluss;
            }
            set
            {
                SetPropertyValue<string>("schildBerufsabschluss", ref fschildBerufsabschluss, value);
            }
        }
        /// <summary>
        /// No Size attribute here either, so the default width of 100 characters applies, the same
        /// as for the property above.
        /// </summary>
        string fschildBerufsqualifikation;
        [PersistentAttribute("Berufsqualifikation")]
        public string schildBerufsqualifikation
        {
            get
            {
                return fschildBerufsqualifikation;
            }
            set
            {
                SetPropertyValue<string>("schildBerufsqualifikation", ref fschildBerufsqualifikation, value);
            }
        }
        string fschildBerufsschulpflErf;
        [Size(1)]
        [PersistentAttribute("BerufsschulpflErf")]
        public string schildBerufsschulpflErf
        {
            get
            {
                return fschildBerufsschulpflErf;
            }
            set
            {
                SetPropertyValue<string>("schildBerufsschulpflErf", ref fschildBerufsschulpflErf, value);
            }
        }
        string fschildBilingualerZweig;
        [Size(1)]
        [PersistentAttribute("BilingualerZweig")]
        public string schildBilingualerZweig
        {
            get
            {
                return fschildBilingualerZweig;
            }
            set
            {
                SetPropertyValue<string>("schildBilingualerZweig", ref fschildBilingualerZweig, value);
            }
        }
        /// <summary>
        /// Plain int column with no index and no link to any other property of this class.
        /// </summary>
        int fschildBKAZVO;
        [PersistentAttribute("BKAZVO")]
        public int schildBKAZVO
        {
            get
            {
                return fschildBKAZVO;
            }
            set
            {
                SetPropertyValue<int>("schildBKAZVO", ref fschildBKAZVO, value);
            }
        }
        /// <summary>
        /// A double is binary floating point: a value such as 0.1 has no exact binary form and
        /// reads back as the nearest double. Sums of many such values can therefore differ in the
        /// last digits from the decimal result.
        /// </summary>
        double fschildBuchkonto;
        [PersistentAttribute("Buchkonto")]
        public double schildBuchkonto
        {
            get
            {
                return fschildBuchkonto;
            }
            set
            {
                SetPropertyValue<double>("schildBuchkonto", ref fschildBuchkonto, value);
            }
        }
        /// <summary>
        /// Int column, independent of the DateTime column that holds the related start value.
        /// Neither one is computed from the other.
        /// </summary>
        int fschildDauerBildungsgang;
        [PersistentAttribute("DauerBildungsgang")]
        public int schildDauerBildungsgang
        {
            get
            {
                return fschildDauerBildungsgang;
            }
            set
            {
                SetPropertyValue<int>("schildDauerBildungsgang", ref fschildDauerBildungsgang, value);
            }
        }
        string fschildDauerKindergartenbesuch;
        [Size(1)]
        [PersistentAttribute("DauerKindergartenbesuch")]
        public string schildDauerKindergartenbesuch
        {
            get
            {
                return fschildDauerKindergartenbesuch;
            }
            set
            {
                SetPropertyValue<string>("schildDauerKindergartenbesuch", ref fschildDauerKindergartenbesuch, value);
            }
        }
        /// <summary>
        /// 255-character text column, one of the three widest bounded columns in this class.
        /// </summary>
        string fschildDokumentenverzeichnis;
        [Size(255)]
        [PersistentAttribute("Dokumentenverzeichnis")]
        public string schildDokumentenverzeichnis
        {
            get
            {
                return fschildDokumentenverzeichnis;
            }
            set
            {
                SetPropertyValue<string>("schildDokumentenverzeichnis", ref fschildDokumentenverzeichnis, value);
            }
        }
        /// <summary>
        /// The two DSN_ text columns are both 15 characters wide and are set separately. Changing
        /// one never changes the other.
        /// </summary>
        string fschildDSN_FHR_Text;
        [Size(15)]
        [PersistentAttribute("DSN_FHR_Text")]
        public string schildDSN_FHR_Text
        {
            get
            {
                return fschildDSN_FHR_Text;
            }
            set
            {
                SetPropertyValue<string>("schildDSN_FHR_Text", ref fschildDSN_FHR_Text, value);
            }
        }
        string fschildDSN_Text;
        [Size(15)]
        [PersistentAttribute("DSN_Text")]
        public string schildDSN_Text
        {
            get
            {
                return fschildDSN_Text;
            }
            set
            {
                SetPropertyValue<string>("schildDSN_Text", ref fschildDSN_Text, value);
            }
        }
        /// <summary>
        /// One-character text column. Its value has no effect on how XPO loads or saves the row.
        /// </summary>
        string fschildDuplikat;
        [Size(1)]
        [PersistentAttribute("Duplikat")]
        public string schildDuplikat
        {
            get
            {
                return fschildDuplikat;
            }
            set
            {
                SetPropertyValue<string>("schildDuplikat", ref fschildDuplikat, value);
            }
        }
        /// <summary>
        /// Held as four-character text, not as a number, so no arithmetic or rounding happens here.
        /// Comparisons made on this text are textual: for example, "10" sorts before "9".
        /// </summary>
        string fschildDurchschnittsnote;
        [Size(4)]
        [PersistentAttribute("Durchschnittsnote")]
        public string schildDurchschnittsnote
        {
            get
            {
                return fschildDurchschnittsnote;
            }
            set
            {
                SetPropertyValue<string>("schildDurchschnittsnote", ref fschildDurchschnittsnote, value);
            }
        }
        string fschildDurchschnittsnoteFHR;
        [Size(4)]
        [PersistentAttribute("DurchschnittsnoteFHR")]
        public string schildDurchschnittsnoteFHR
        {
            get
            {
                return fschildDurchschnittsnoteFHR;
            }
            set
            {
                SetPropertyValue<string>("schildDurchschnittsnoteFHR", ref fschildDurchschnittsnoteFHR, value);
            }
        }
        /// <summary>
        /// Second double column in this class; the floating-point behaviour described for the other
        /// one applies here too.
        /// </summary>
        double fschildEigenanteil;
        [PersistentAttribute("Eigenanteil")]
        public double schildEigenanteil
        {
            get
            {
                return fschildEigenanteil;
            }
            set
            {
                SetPropertyValue<double>("schildEigenanteil", ref fschildEigenanteil, value);
            }
        }
        /// <summary>
        /// Int column that holds an identifier value. It is not an XPO reference property, so
        /// setting it loads or checks no related object.
        /// </summary>
        int fschildEinschulungsart_ID;
        /// <summary>
        /// Indexed without Unique declares a non-unique index under the given name, so many rows
        /// may share one value. The name matters only when XPO creates or updates the schema, and
        /// it must not clash with another index name in that database.
        /// </summary>
        [Indexed(Name = "K_EinschulungsArtSchueler")]
        [PersistentAttribute("Einschulungsart_ID")]
        public int schildEinschulungsart_ID
        {
            get
            {
                return fschildEinschulungsart_ID;
            }
            set
            {
                SetPropertyValue<int>("schildEinschulungsart_ID", ref fschildEinschulungsart_ID, value);
            }
        }
        /// <summary>
        /// Two-character text column stored next to the int identifier above. Setting one does not
        /// update the other, so keeping them in step is up to the code that sets them.
        /// </summary>
        string fschildEinschulungsartASD;
        [Size(2)]
        [PersistentAttribute("EinschulungsartASD")]
        public string schildEinschulungsartASD
        {
            get
            {
                return fschildEinschulungsartASD;
            }
            set
            {
                SetPropertyValue<string>("schildEinschulungsartASD", ref fschildEinschulungsartASD, value);
            }
        }
        /// <summary>
        /// Short column; the range limit of -32768 to 32767 applies.
        /// </summary>
        short fschildEinschulungsjahr;
        [PersistentAttribute("Einschulungsjahr")]
        public short schildEinschulungsjahr
        {
            get
            {
                return fschildEinschulungsjahr;
            }
            set
            {
                SetPropertyValue<short>("schildEinschulungsjahr", ref fschildEinschulungsjahr, value);
            }
        }
        /// <summary>
        /// No Size attribute, so the default width of 100 characters applies. The value is stored
        /// as given, with no format check.
        /// </summary>
        string fschildEMail;
        [PersistentAttribute("EMail")]
        public string schildEMail
        {
            get
            {
                return fschildEMail;
            }
            set
            {
                SetPropertyValue<string>("schildEMail", ref fschildEMail, value);
            }
        }
        DateTime fschildEndeEingliederung;
        [PersistentAttribute("EndeEingliederung")]
        public DateTime schildEndeEingliederung
        {
            get
            {
                return fschildEndeEingliederung;
            }
            set
            {
                SetPropertyValue<DateTime>("schildEndeEingliederung", ref fschildEndeEingliederung, value);
            }
        }
        /// <summary>
        /// Two-character text column with no index.
        /// </summary>
        string fschildEntlassArt;
        [Size(2)]
        [PersistentAttribute("EntlassArt")]
        public string schildEntlassArt
        {
            get
            {
                return fschildEntlassArt;
            }
            set
            {
                SetPropertyValue<string>("schildEntlassArt", ref fschildEntlassArt, value);
            }
        }
        /// <summary>
        /// DateTime column that starts as DateTime.MinValue on a new instance.
        /// </summary>
        DateTime fschildEntlassdatum;
        [PersistentAttribute("Entlassdatum")]
        public DateTime schildEntlassdatum
        {
            get
            {
                return fschildEntlassdatum;
            }
            set
            {
                SetPropertyValue<DateTime>("schildEntlassdatum", ref fschildEntlassdatum, value);
            }
        }
        /// <summary>
        /// 50-character text column, independent of the two-character column above.
        /// </summary>
        string fschildEntlassgrund;
        [Size(50)]
        [PersistentAttribute("Entlassgrund")]
        public string schildEntlassgrund
        {
            get
            {
                return fschildEntlassgrund;
            }
            set
            {
                SetPropertyValue<string>("schildEntlassgrund", ref fschildEntlassgrund, value);
            }
        }
        /// <summary>
        /// Text form, two characters wide; the int property below is separate.
        /// </summary>
        string fschildEntlassjahrgang;
        [Size(2)]
        [PersistentAttribute("Entlassjahrgang")]
        public string schildEntlassjahrgang
        {
            get
            {
                return fschildEntlassjahrgang;
            }
            set
            {
                SetPropertyValue<string>("schildEntlassjahrgang", ref fschildEntlassjahrgang, value);
            }
        }
        /// <summary>
        /// Int counterpart of the text column above. The two are stored side by side and neither is
        /// derived from the other.
        /// </summary>
        int fschildEntlassjahrgang_ID;
        [PersistentAttribute("Entlassjahrgang_ID")]
        public int schildEntlassjahrgang_ID
        {
            get
            {
                return fschildEntlassjahrgang_ID;
            }
            set
            {
                SetPropertyValue<int>("schildEntlassjahrgang_ID", ref fschildEntlassjahrgang_ID, value);
            }
        }
        /// <summary>
        /// Int column with no attributes beyond the column name.
        /// </summary>
        int fschildEPJahre;
        [PersistentAttribute("EPJahre")]
        public int schildEPJahre
        {
            get
            {
                return fschildEPJahre;
            }
            set
            {
                SetPropertyValue<int>("schildEPJahre", ref fschildEPJahre, value);
            }
        }
        /// <summary>
        /// Ten-character text column.
        /// </summary>
        string fschildErsteSchulform_SI;
        [Size(10)]
        [PersistentAttribute("ErsteSchulform_SI")]
        public string schildErsteSchulform_SI
        {
            get
            {
                return fschildErsteSchulform_SI;
            }
            set
            {
                SetPropertyValue<string>("schildErsteSchulform_SI", ref fschildErsteSchulform_SI, value);
            }
        }
        /// <summary>
        /// Held as six-character text, so a value such as "012345" keeps all six characters. Stored
        /// as an int, it would become 12345.
        /// </summary>
        string fschildExterneSchulnr;
        [Size(6)]
        [PersistentAttribute("ExterneSchulnr")]
        public string schildExterneSchulnr
        {
            get
            {
                return fschildExterneSchulnr;
            }
            set
            {
                SetPropertyValue<string>("schildExterneSchulnr", ref fschildExterneSchulnr, value);
            }
        }
        /// <summary>
        /// The two Fachklasse int columns have no index and are independent of each other. Both
        /// start at 0 on a new instance.
        /// </summary>
        int fschildFachklasse_ID;
        [PersistentAttribute("Fachklasse_ID")]
        public int schildFachklasse_ID
        {
            get
            {
                return fschildFachklasse_ID;
            }
            set
            {
                SetPropertyValue<int>("schildFachklasse_ID", ref fschildFachklasse_ID, value);
            }
        }
        int fschildFachklasseNSJ_ID;
        [PersistentAttribute("FachklasseNSJ_ID")]
        public int schildFachklasseNSJ_ID
        {
            get
            {
                return fschildFachklasseNSJ_ID;
            }
            set
            {
                SetPropertyValue<int>("schildFachklasseNSJ_ID", ref fschildFachklasseNSJ_ID, value);
            }
        }
        /// <summary>
        /// Int identifier column with its own named, non-unique index.
        /// </summary>
        int fschildFahrschueler_ID;
        [Indexed(Name = "K_FahrschuelerArtSchueler")]
        [PersistentAttribute("Fahrschueler_ID")]
        public int schildFahrschueler_ID
        {
            get
            {
                return fschildFahrschueler_ID;
            }
            set
            {
                SetPropertyValue<int>("schildFahrschueler_ID", ref fschildFahrschueler_ID, value);
            }
        }
        /// <summary>
        /// Twenty-character text column. Because it is a string, plus signs, spaces and leading
        /// zeros are kept as typed.
        /// </summary>
        string fschildFax;
        [Size(20)]
        [PersistentAttribute("Fax")]
        public string schildFax
        {
            get
            {
                return fschildFax;
            }
            set
            {
                SetPropertyValue<string>("schildFax", ref fschildFax, value);
            }
        }
        /// <summary>
        /// This identifier is indexed, while the second one below is not. Queries on the second
        /// column cannot use this index.
        /// </summary>
        int fschildFoerderschwerpunkt_ID;
        [Indexed(Name = "K_FoerderschwerpunktSchueler")]
        [PersistentAttribute("Foerderschwerpunkt_ID")]
        public int schildFoerderschwerpunkt_ID
        {
            get
            {
                return fschildFoerderschwerpunkt_ID;
            }
            set
            {
                SetPropertyValue<int>("schildFoerderschwerpunkt_ID", ref fschildFoerderschwerpunkt_ID, value);
            }
        }
        /// <summary>
        /// Second identifier column of the same kind as the one above, but with no index attribute.
        /// It is set and stored independently.
        /// </summary>
        int fschildFoerderschwerpunkt2_ID;
        [PersistentAttribute("Foerderschwerpunkt2_ID")]
        public int schildFoerderschwerpunkt2_ID
        {
            get
            {
                return fschildFoerderschwerpunkt2_ID;
            }
            set
            {
                SetPropertyValue<int>("schildFoerderschwerpunkt2_ID", ref fschildFoerderschwerpunkt2_ID, value);
            }
        }
        /// <summary>
        /// One-character text column. It is not tied to any image data; this class holds no binary
        /// columns.
        /// </summary>
        string fschildFotoVorhanden;
        [Size(1)]
        [PersistentAttribute("FotoVorhanden")]
        public string schildFotoVorhanden
        {
            get
            {
                return fschildFotoVorhanden;
            }
            set
            {
                SetPropertyValue<string>("schildFotoVorhanden", ref fschildFotoVorhanden, value);
            }
        }
        /// <summary>
        /// DateTime carries a time of day as well as a date. Two values on the same day but with
        /// different times compare as unequal, both in code and in a database equality filter.
        /// </summary>
        DateTime fschildGeburtsdatum;
        [PersistentAttribute("Geburtsdatum")]
        public DateTime schildGeburtsdatum
        {
            get
            {
                return fschildGeburtsdatum;
            }
            set
            {
                SetPropertyValue<DateTime>("schildGeburtsdatum", ref fschildGeburtsdatum, value);
            }
        }
        /// <summary>
        /// The three GeburtslandX columns are each ten characters wide and are set one by one. None
        /// of them is copied to another.
        /// </summary>
        string fschildGeburtslandMutter;
        [Size(10)]
        [PersistentAttribute("GeburtslandMutter")]
        public string schildGeburtslandMutter
        {
            get
            {
                return fschildGeburtslandMutter;
            }
            set
            {
                SetPropertyValue<string>("schildGeburtslandMutter", ref fschildGeburtslandMutter, value);
            }
        }
        string fschildGeburtslandSchueler;
        [Size(10)]
        [PersistentAttribute("GeburtslandSchueler")]
        public string schildGeburtslandSchueler
        {
            get
            {
                return fschildGeburtslandSchueler;
            }
            set
            {
                SetPropertyValue<string>("schildGeburtslandSchueler", ref fschildGeburtslandSchueler, value);
            }
        }
        string fschildGeburtslandVater;
        [Size(10)]
        [PersistentAttribute("GeburtslandVater")]
        public string schildGeburtslandVater
        {
            get
            {
                return fschildGeburtslandVater;
            }
            set
            {
                SetPropertyValue<string>("schildGeburtslandVater", ref fschildGeburtslandVater, value);
            }
        }
        /// <summary>
        /// Thirty-character text column, separate from the 50-character Name column further below.
        /// </summary>
        string fschildGeburtsname;
        [Size(30)]
        [PersistentAttribute("Geburtsname")]
        public string schildGeburtsname
        {
            get
            {
                return fschildGeburtsname;
            }
            set
            {
                SetPropertyValue<string>("schildGeburtsname", ref fschildGeburtsname, value);
            }
        }
        /// <summary>
        /// Seventy-character text column.
        /// </summary>
        string fschildGeburtsort;
        [Size(70)]
        [PersistentAttribute("Geburtsort")]
        public string schildGeburtsort
        {
            get
            {
                return fschildGeburtsort;
            }
            set
            {
                SetPropertyValue<string>("schildGeburtsort", ref fschildGeburtsort, value);
            }
        }
        /// <summary>
        /// A one-character text column like the others. XPLiteObject has no deferred deletion, so
        /// this column is just data: nothing in this class reads it or filters rows by it.
        /// </summary>
        string fschildGeloescht;
        [Size(1)]
        [PersistentAttribute("Geloescht")]
        public string schildGeloescht
        {
            get
            {
                return fschildGeloescht;
            }
            set
            {
                SetPropertyValue<string>("schildGeloescht", ref fschildGeloescht, value);
            }
        }
        /// <summary>
        /// Held as a short, not as text, so only whole numbers fit. Which values are valid is not
        /// checked here.
        /// </summary>
        short fschildGeschlecht;
        [PersistentAttribute("Geschlecht")]
        public short schildGeschlecht
        {
            get
            {
                return fschildGeschlecht;
            }
            set
            {
                SetPropertyValue<short>("schildGeschlecht", ref fschildGeschlecht, value);
            }
        }
        /// <summary>
        /// One-character text column that this class never reads for any behaviour of its own.
        /// </summary>
        string fschildGesperrt;
        [Size(1)]
        [PersistentAttribute("Gesperrt")]
        public string schildGesperrt
        {
            get
            {
                return fschildGesperrt;
            }
            set
            {
                SetPropertyValue<string>("schildGesperrt", ref fschildGesperrt, value);
            }
        }
        /// <summary>
        /// Backing field for the only property with a unique index.
        /// </summary>
        string fschildGU_ID;
        /// <summary>
        /// Forty characters is enough for a GUID in its common textual forms, with or without
        /// braces. The value is a string, so no GUID format is enforced.
        /// </summary>
        [Size(40)]
        [Indexed(Name = "GUID", Unique = true)]
        [PersistentAttribute("GU_ID")]
        public string schildGU_ID
        {
            get
            {
                return fschildGU_ID;
            }
            set
            {
                SetPropertyValue<string>("schildGU_ID", ref fschildGU_ID, value);
            }
        }
        /// <summary>
        /// Int identifier with a named, non-unique index. Like the other _ID columns, it is a plain
        /// number, not an object reference.
        /// </summary>
        int fschildHaltestelle_ID;
        [Indexed(Name = "K_HaltestelleSchueler")]
        [PersistentAttribute("Haltestelle_ID")]
        public int schildHaltestelle_ID
        {
            get
            {
                return fschildHaltestelle_ID;
            }
            set
            {
                SetPropertyValue<int>("schildHaltestelle_ID", ref fschildHaltestelle_ID, value);
            }
        }
        /// <summary>
        /// Thirty-character text column stored next to the identifier above. The two are not kept
        /// in step by this class.
        /// </summary>
        string fschildHaltestelleAbk;
        [Size(30)]
        [PersistentAttribute("HaltestelleAbk")]
        public string schildHaltestelleAbk
        {
            get
            {
                return fschildHaltestelleAbk;
            }
            set
            {
                SetPropertyValue<string>("schildHaltestelleAbk", ref fschildHaltestelleAbk, value);
            }
        }
        string fschildHatBerufsausbildung;
        [Size(1)]
        [PersistentAttribute("HatBerufsausbildung")]
        public string schildHatBerufsausbildung
        {
            get
            {
                return fschildHatBerufsausbildung;
            }
            set
            {
                SetPropertyValue<string>("schildHatBerufsausbildung", ref fschildHatBerufsausbildung, value);
            }
        }
        /// <summary>
        /// House number held as ten-character text, so values mixing digits and letters fit. The
        /// separate 30-character column below holds additional text.
        /// </summary>
        string fschildHausnr;
        [Size(10)]
        [PersistentAttribute("Hausnr")]
        public string schildHausnr
        {
            get
            {
                return fschildHausnr;
            }
            set
            {
                SetPropertyValue<string>("schildHausnr", ref fschildHausnr, value);
            }
        }
        string fschildHausnrZusatz;
        [Size(30)]
        [PersistentAttribute("HausnrZusatz")]
        public string schildHausnrZusatz
        {
            get
            {
                return fschildHausnrZusatz;
            }
            set
            {
                SetPropertyValue<string>("schildHausnrZusatz", ref fschildHausnrZusatz, value);
            }
        }
        /// <summary>
        /// Backing field of the primary key.
        /// </summary>
        int fschildID;
        /// <summary>
        /// Key is set without AutoGenerate, so XPO does not generate this value. Code that creates
        /// an instance must assign a unique schildID before commit. Otherwise every new instance
        /// keeps 0, and a second such row collides with the first on the primary key.
        /// </summary>
        [Key]
        [PersistentAttribute("ID")]
        public int schildID
        {
            get
            {
                return fschildID;
            }
            set
            {
                SetPropertyValue<int>("schildID", ref fschildID, value);
            }
        }
        /// <summary>
        /// Thirty-character text column, separate from the int primary key. Setting it does not
        /// affect identity in XPO.
        /// </summary>
        string fschildIDext;
        [Size(30)]
        [PersistentAttribute("IDext")]
        public string schildIDext
        {
            get
            {
                return fschildIDext;
            }
            set
            {
                SetPropertyValue<string>("schildIDext", ref fschildIDext, value);
            }
        }
        /// <summary>
        /// Short column. It coexists with the int Jahrgang_ID below and the text ASDJahrgang above;
        /// the three are stored independently, and none is computed from another.
        /// </summary>
        short fschildJahrgang;
        [PersistentAttribute("Jahrgang")]
        public short schildJahrgang
        {
            get
            {
                return fschildJahrgang;
            }
            set
            {
                SetPropertyValue<short>("schildJahrgang", ref fschildJahrgang, value);
            }
        }
        /// <summary>
        /// Int column, with no index despite the _ID suffix.
        /// </summary>
        int fschildJahrgang_ID;
        [PersistentAttribute("Jahrgang_ID")]
        public int schildJahrgang_ID
        {
            get
            {
                return fschildJahrgang_ID;
            }
            set
            {
                SetPropertyValue<int>("schildJahrgang_ID", ref fschildJahrgang_ID, value);
            }
        }
        /// <summary>
        /// The two JahrWechsel columns are plain ints, independent of each other and of the short
        /// year columns above.
        /// </summary>
        int fschildJahrWechsel_SI;
        [PersistentAttribute("JahrWechsel_SI")]
        public int schildJahrWechsel_SI
        {
            get
            {
                return fschildJahrWechsel_SI;
            }
            set
            {
                SetPropertyValue<int>("schildJahrWechsel_SI", ref fschildJahrWechsel_SI, value);
            }
        }
        int fschildJahrWechsel_SII;
        [PersistentAttribute("JahrWechsel_SII")]
        public int schildJahrWechsel_SII
        {
            get
            {
                return fschildJahrWechsel_SII;
            }
            set
            {
                SetPropertyValue<int>("schildJahrWechsel_SII", ref fschildJahrWechsel_SII, value);
            }
        }
        /// <summary>
        /// Int column; a new instance holds 0 until it is set.
        /// </summary>
        int fschildJahrZuzug;
        [PersistentAttribute("JahrZuzug")]
        public int schildJahrZuzug
        {
            get
            {
                return fschildJahrZuzug;
            }
            set
            {
                SetPropertyValue<int>("schildJahrZuzug", ref fschildJahrZuzug, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildJVA;
        [Size(1)]
        [PersistentAttribute("JVA")]
        public string schildJVA
        {
            get
            {
                return fschildJVA;
            }
            set
            {
                SetPropertyValue<string>("schildJVA", ref fschildJVA, value);
            }
        }
        /// <summary>
        /// One-character text column. This class attaches no access rule to it.
        /// </summary>
        string fschildKeineAuskunft;
        [Size(1)]
        [PersistentAttribute("KeineAuskunft")]
        public string schildKeineAuskunft
        {
            get
            {
                return fschildKeineAuskunft;
            }
            set
            {
                SetPropertyValue<string>("schildKeineAuskunft", ref fschildKeineAuskunft, value);
            }
        }
        /// <summary>
        /// Int identifier without an index.
        /// </summary>
        int fschildKindergarten_ID;
        [PersistentAttribute("Kindergarten_ID")]
        public int schildKindergarten_ID
        {
            get
            {
                return fschildKindergarten_ID;
            }
            set
            {
                SetPropertyValue<int>("schildKindergarten_ID", ref fschildKindergarten_ID, value);
            }
        }
        /// <summary>
        /// Six-character text column that carries a named, non-unique index, so many rows can share
        /// one value.
        /// </summary>
        string fschildKlasse;
        [Size(6)]
        [Indexed(Name = "VersetzungSchueler")]
        [PersistentAttribute("Klasse")]
        public string schildKlasse
        {
            get
            {
                return fschildKlasse;
            }
            set
            {
                SetPropertyValue<string>("schildKlasse", ref fschildKlasse, value);
            }
        }
        /// <summary>
        /// Two-character text column.
        /// </summary>
        string fschildKlassenart;
        [Size(2)]
        [PersistentAttribute("Klassenart")]
        public string schildKlassenart
        {
            get
            {
                return fschildKlassenart;
            }
            set
            {
                SetPropertyValue<string>("schildKlassenart", ref fschildKlassenart, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildKonfDruck;
        [Size(1)]
        [PersistentAttribute("KonfDruck")]
        public string schildKonfDruck
        {
            get
            {
                return fschildKonfDruck;
            }
            set
            {
                SetPropertyValue<string>("schildKonfDruck", ref fschildKonfDruck, value);
            }
        }
        /// <summary>
        /// Two-character text column.
        /// </summary>
        string fschildLand;
        [Size(2)]
        [PersistentAttribute("Land")]
        public string schildLand
        {
            get
            {
                return fschildLand;
            }
            set
            {
                SetPropertyValue<string>("schildLand", ref fschildLand, value);
            }
        }
        /// <summary>
        /// Ten-character text column. It holds text, not a reference to another persisted object.
        /// </summary>
        string fschildLehrer;
        [Size(10)]
        [PersistentAttribute("Lehrer")]
        public string schildLehrer
        {
            get
            {
                return fschildLehrer;
            }
            set
            {
                SetPropertyValue<string>("schildLehrer", ref fschildLehrer, value);
            }
        }
        /// <summary>
        /// The two LetzterX columns are each ten characters wide and are set independently.
        /// </summary>
        string fschildLetzterAllgAbschluss;
        [Size(10)]
        [PersistentAttribute("LetzterAllgAbschluss")]
        public string schildLetzterAllgAbschluss
        {
            get
            {
                return fschildLetzterAllgAbschluss;
            }
            set
            {
                SetPropertyValue<string>("schildLetzterAllgAbschluss", ref fschildLetzterAllgAbschluss, value);
            }
        }
        string fschildLetzterBerufsAbschluss;
        [Size(10)]
        [PersistentAttribute("LetzterBerufsAbschluss")]
        public string schildLetzterBerufsAbschluss
        {
            get
            {
                return fschildLetzterBerufsAbschluss;
            }
            set
            {
                SetPropertyValue<string>("schildLetzterBerufsAbschluss", ref fschildLetzterBerufsAbschluss, value);
            }
        }
        /// <summary>
        /// The LS-prefixed properties from here to LSVersetzung are ordinary columns like the rest.
        /// This one is 255 characters wide; the others range from one to 50 characters.
        /// </summary>
        string fschildLSBemerkung;
        [Size(255)]
        [PersistentAttribute("LSBemerkung")]
        public string schildLSBemerkung
        {
            get
            {
                return fschildLSBemerkung;
            }
            set
            {
                SetPropertyValue<string>("schildLSBemerkung", ref fschildLSBemerkung, value);
            }
        }
        /// <summary>
        /// Two-character text column, stored apart from the non-LS column of similar name above.
        /// Setting one never copies into the other.
        /// </summary>
        string fschildLSEntlassArt;
        [Size(2)]
        [PersistentAttribute("LSEntlassArt")]
        public string schildLSEntlassArt
        {
            get
            {
                return fschildLSEntlassArt;
            }
            set
            {
                SetPropertyValue<string>("schildLSEntlassArt", ref fschildLSEntlassArt, value);
            }
        }
        /// <summary>
        /// Fifty-character text column, the same width as the non-LS counterpart above.
        /// </summary>
        string fschildLSEntlassgrund;
        [Size(50)]
        [PersistentAttribute("LSEntlassgrund")]
        public string schildLSEntlassgrund
        {
            get
            {
                return fschildLSEntlassgrund;
            }
            set
            {
                SetPropertyValue<string>("schildLSEntlassgrund", ref fschildLSEntlassgrund, value);
            }
        }
        string fschildLSFachklKennung;
        [Size(10)]
        [PersistentAttribute("LSFachklKennung")]
        public string schildLSFachklKennung
        {
            get
            {
                return fschildLSFachklKennung;
            }
            set
            {
                SetPropertyValue<string>("schildLSFachklKennung", ref fschildLSFachklKennung, value);
            }
        }
        /// <summary>
        /// Five-character text column.
        /// </summary>
        string fschildLSFachklSIM;
        [Size(5)]
        [PersistentAttribute("LSFachklSIM")]
        public string schildLSFachklSIM
        {
            get
            {
                return fschildLSFachklSIM;
            }
            set
            {
                SetPropertyValue<string>("schildLSFachklSIM", ref fschildLSFachklSIM, value);
            }
        }
        string fschildLSJahrgang;
        [Size(2)]
        [PersistentAttribute("LSJahrgang")]
        public string schildLSJahrgang
        {
            get
            {
                return fschildLSJahrgang;
            }
            set
            {
                SetPropertyValue<string>("schildLSJahrgang", ref fschildLSJahrgang, value);
            }
        }
        string fschildLSKlassenart;
        [Size(2)]
        [PersistentAttribute("LSKlassenart")]
        public string schildLSKlassenart
        {
            get
            {
                return fschildLSKlassenart;
            }
            set
            {
                SetPropertyValue<string>("schildLSKlassenart", ref fschildLSKlassenart, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildLSRefPaed;
        [Size(1)]
        [PersistentAttribute("LSRefPaed")]
        public string schildLSRefPaed
        {
            get
            {
                return fschildLSRefPaed;
            }
            set
            {
                SetPropertyValue<string>("schildLSRefPaed", ref fschildLSRefPaed, value);
            }
        }
        /// <summary>
        /// DateTime column in the LS group, starting as DateTime.MinValue.
        /// </summary>
        DateTime fschildLSSchulentlassDatum;
        [PersistentAttribute("LSSchulentlassDatum")]
        public DateTime schildLSSchulentlassDatum
        {
            get
            {
                return fschildLSSchulentlassDatum;
            }
            set
            {
                SetPropertyValue<DateTime>("schildLSSchulentlassDatum", ref fschildLSSchulentlassDatum, value);
            }
        }
        string fschildLSSchulform;
        [Size(2)]
        [PersistentAttribute("LSSchulform")]
        public string schildLSSchulform
        {
            get
            {
                return fschildLSSchulform;
            }
            set
            {
                SetPropertyValue<string>("schildLSSchulform", ref fschildLSSchulform, value);
            }
        }
        string fschildLSSchulFormSIM;
        [Size(3)]
        [PersistentAttribute("LSSchulFormSIM")]
        public string schildLSSchulFormSIM
        {
            get
            {
                return fschildLSSchulFormSIM;
            }
            set
            {
                SetPropertyValue<string>("schildLSSchulFormSIM", ref fschildLSSchulFormSIM, value);
            }
        }
        /// <summary>
        /// Six-character text column, so leading zeros are kept.
        /// </summary>
        string fschildLSSchulNr;
        [Size(6)]
        [PersistentAttribute("LSSchulNr")]
        public string schildLSSchulNr
        {
            get
            {
                return fschildLSSchulNr;
            }
            set
            {
                SetPropertyValue<string>("schildLSSchulNr", ref fschildLSSchulNr, value);
            }
        }
        string fschildLSSGL;
        [Size(5)]
        [PersistentAttribute("LSSGL")]
        public string schildLSSGL
        {
            get
            {
                return fschildLSSGL;
            }
            set
            {
                SetPropertyValue<string>("schildLSSGL", ref fschildLSSGL, value);
            }
        }
        /// <summary>
        /// Three-character text column.
        /// </summary>
        string fschildLSSGL_SIM;
        [Size(3)]
        [PersistentAttribute("LSSGL_SIM")]
        public string schildLSSGL_SIM
        {
            get
            {
                return fschildLSSGL_SIM;
            }
            set
            {
                SetPropertyValue<string>("schildLSSGL_SIM", ref fschildLSSGL_SIM, value);
            }
        }
        string fschildLSVersetzung;
        [Size(2)]
        [PersistentAttribute("LSVersetzung")]
        public string schildLSVersetzung
        {
            get
            {
                return fschildLSVersetzung;
            }
            set
            {
                SetPropertyValue<string>("schildLSVersetzung", ref fschildLSVersetzung, value);
            }
        }
        /// <summary>
        /// Twenty-one-character text column. Its width is the only constraint this class places on
        /// it.
        /// </summary>
        string fschildMarkiert;
        [Size(21)]
        [PersistentAttribute("Markiert")]
        public string schildMarkiert
        {
            get
            {
                return fschildMarkiert;
            }
            set
            {
                SetPropertyValue<string>("schildMarkiert", ref fschildMarkiert, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildMeisterBafoeg;
        [Size(1)]
        [PersistentAttribute("MeisterBafoeg")]
        public string schildMeisterBafoeg
        {
            get
            {
                return fschildMeisterBafoeg;
            }
            set
            {
                SetPropertyValue<string>("schildMeisterBafoeg", ref fschildMeisterBafoeg, value);
            }
        }
        string fschildMigrationshintergrund;
        [Size(1)]
        [PersistentAttribute("Migrationshintergrund")]
        public string schildMigrationshintergrund
        {
            get
            {
                return fschildMigrationshintergrund;
            }
            set
            {
                SetPropertyValue<string>("schildMigrationshintergrund", ref fschildMigrationshintergrund, value);
            }
        }
        /// <summary>
        /// Plain data column: no code in this class updates it when other properties change.
        /// Whoever saves the object must set it if it is meant to track modifications.
        /// </summary>
        DateTime fschildModifiziertAm;
        [PersistentAttribute("ModifiziertAm")]
        public DateTime schildModifiziertAm
        {
            get
            {
                return fschildModifiziertAm;
            }
            set
            {
                SetPropertyValue<DateTime>("schildModifiziertAm", ref fschildModifiziertAm, value);
            }
        }
        /// <summary>
        /// Twenty-character text column, likewise set only by outside code.
        /// </summary>
        string fschildModifiziertVon;
        [Size(20)]
        [PersistentAttribute("ModifiziertVon")]
        public string schildModifiziertVon
        {
            get
            {
                return fschildModifiziertVon;
            }
            set
            {
                SetPropertyValue<string>("schildModifiziertVon", ref fschildModifiziertVon, value);
            }
        }
        /// <summary>
        /// Fifty-character text column, wider than the 30-character Vorname column further below.
        /// </summary>
        string fschildName;
        [Size(50)]
        [PersistentAttribute("Name")]
        public string schildName
        {
            get
            {
                return fschildName;
            }
            set
            {
                SetPropertyValue<string>("schildName", ref fschildName, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildOnlineAnmeldung;
        [Size(1)]
        [PersistentAttribute("OnlineAnmeldung")]
        public string schildOnlineAnmeldung
        {
            get
            {
                return fschildOnlineAnmeldung;
            }
            set
            {
                SetPropertyValue<string>("schildOnlineAnmeldung", ref fschildOnlineAnmeldung, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildOrgFormKrz;
        [Size(1)]
        [PersistentAttribute("OrgFormKrz")]
        public string schildOrgFormKrz
        {
            get
            {
                return fschildOrgFormKrz;
            }
            set
            {
                SetPropertyValue<string>("schildOrgFormKrz", ref fschildOrgFormKrz, value);
            }
        }
        /// <summary>
        /// Fifty-character text column stored next to the indexed postal-code column below, with no
        /// link between them.
        /// </summary>
        string fschildOrtAbk;
        [Size(50)]
        [PersistentAttribute("OrtAbk")]
        public string schildOrtAbk
        {
            get
            {
                return fschildOrtAbk;
            }
            set
            {
                SetPropertyValue<string>("schildOrtAbk", ref fschildOrtAbk, value);
            }
        }
        /// <summary>
        /// Int identifier with its own named, non-unique index.
        /// </summary>
        int fschildOrtsteil_ID;
        [Indexed(Name = "K_OrtsteilSchueler")]
        [PersistentAttribute("Ortsteil_ID")]
        public int schildOrtsteil_ID
        {
            get
            {
                return fschildOrtsteil_ID;
            }
            set
            {
                SetPropertyValue<int>("schildOrtsteil_ID", ref fschildOrtsteil_ID, value);
            }
        }
        /// <summary>
        /// Ten-character text column, so leading zeros and letters are kept.
        /// </summary>
        string fschildPLZ;
        [Size(10)]
        [Indexed(Name = "K_OrtSchueler")]
        [PersistentAttribute("PLZ")]
        public string schildPLZ
        {
            get
            {
                return fschildPLZ;
            }
            set
            {
                SetPropertyValue<string>("schildPLZ", ref fschildPLZ, value);
            }
        }
        /// <summary>
        /// Twenty-character text column.
        /// </summary>
        string fschildPruefOrdnung;
        [Size(20)]
        [PersistentAttribute("PruefOrdnung")]
        public string schildPruefOrdnung
        {
            get
            {
                return fschildPruefOrdnung;
            }
            set
            {
                SetPropertyValue<string>("schildPruefOrdnung", ref fschildPruefOrdnung, value);
            }
        }
        string fschildRefPaed;
        [Size(1)]
        [PersistentAttribute("RefPaed")]
        public string schildRefPaed
        {
            get
            {
                return fschildRefPaed;
            }
            set
            {
                SetPropertyValue<string>("schildRefPaed", ref fschildRefPaed, value);
            }
        }
        /// <summary>
        /// Int identifier with a named, non-unique index. The 30-character text column below is
        /// kept separately.
        /// </summary>
        int fschildReligion_ID;
        [Indexed(Name = "K_ReligionSchueler")]
        [PersistentAttribute("Religion_ID")]
        public int schildReligion_ID
        {
            get
            {
                return fschildReligion_ID;
            }
            set
            {
                SetPropertyValue<int>("schildReligion_ID", ref fschildReligion_ID, value);
            }
        }
        string fschildReligionAbk;
        [Size(30)]
        [PersistentAttribute("ReligionAbk")]
        public string schildReligionAbk
        {
            get
            {
                return fschildReligionAbk;
            }
            set
            {
                SetPropertyValue<string>("schildReligionAbk", ref fschildReligionAbk, value);
            }
        }
        /// <summary>
        /// The two Religions- DateTime columns are independent; nothing here requires one to come
        /// before the other.
        /// </summary>
        DateTime fschildReligionsabmeldung;
        [PersistentAttribute("Religionsabmeldung")]
        public DateTime schildReligionsabmeldung
        {
            get
            {
                return fschildReligionsabmeldung;
            }
            set
            {
                SetPropertyValue<DateTime>("schildReligionsabmeldung", ref fschildReligionsabmeldung, value);
            }
        }
        DateTime fschildReligionsanmeldung;
        [PersistentAttribute("Religionsanmeldung")]
        public DateTime schildReligionsanmeldung
        {
            get
            {
                return fschildReligionsanmeldung;
            }
            set
            {
                SetPropertyValue<DateTime>("schildReligionsanmeldung", ref fschildReligionsanmeldung, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildSchulbuchgeldbefreit;
        [Size(1)]
        [PersistentAttribute("Schulbuchgeldbefreit")]
        public string schildSchulbuchgeldbefreit
        {
            get
            {
                return fschildSchulbuchgeldbefreit;
            }
            set
            {
                SetPropertyValue<string>("schildSchulbuchgeldbefreit", ref fschildSchulbuchgeldbefreit, value);
            }
        }
        /// <summary>
        /// Held as an int, unlike the text school-number columns of this class, so a leading zero
        /// cannot be stored here: "012345" would become 12345.
        /// </summary>
        int fschildSchulnrEigner;
        [PersistentAttribute("SchulnrEigner")]
        public int schildSchulnrEigner
        {
            get
            {
                return fschildSchulnrEigner;
            }
            set
            {
                SetPropertyValue<int>("schildSchulnrEigner", ref fschildSchulnrEigner, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildSchulpflichtErf;
        [Size(1)]
        [PersistentAttribute("SchulpflichtErf")]
        public string schildSchulpflichtErf
        {
            get
            {
                return fschildSchulpflichtErf;
            }
            set
            {
                SetPropertyValue<string>("schildSchulpflichtErf", ref fschildSchulpflichtErf, value);
            }
        }
        /// <summary>
        /// DateTime column, separate from the six-character text column below.
        /// </summary>
        DateTime fschildSchulwechseldatum;
        [PersistentAttribute("Schulwechseldatum")]
        public DateTime schildSchulwechseldatum
        {
            get
            {
                return fschildSchulwechseldatum;
            }
            set
            {
                SetPropertyValue<DateTime>("schildSchulwechseldatum", ref fschildSchulwechseldatum, value);
            }
        }
        string fschildSchulwechselNr;
        [Size(6)]
        [PersistentAttribute("SchulwechselNr")]
        public string schildSchulwechselNr
        {
            get
            {
                return fschildSchulwechselNr;
            }
            set
            {
                SetPropertyValue<string>("schildSchulwechselNr", ref fschildSchulwechselNr, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildSchwerbehinderung;
        [Size(1)]
        [PersistentAttribute("Schwerbehinderung")]
        public string schildSchwerbehinderung
        {
            get
            {
                return fschildSchwerbehinderung;
            }
            set
            {
                SetPropertyValue<string>("schildSchwerbehinderung", ref fschildSchwerbehinderung, value);
            }
        }
        /// <summary>
        /// Int identifier without an index.
        /// </summary>
        int fschildSchwerpunkt_ID;
        [PersistentAttribute("Schwerpunkt_ID")]
        public int schildSchwerpunkt_ID
        {
            get
            {
                return fschildSchwerpunkt_ID;
            }
            set
            {
                SetPropertyValue<int>("schildSchwerpunkt_ID", ref fschildSchwerpunkt_ID, value);
            }
        }
        /// <summary>
        /// Int column. This class does not sort by it; any ordering by this value happens in
        /// queries elsewhere.
        /// </summary>
        int fschildSortierungKlasse;
        [PersistentAttribute("SortierungKlasse")]
        public int schildSortierungKlasse
        {
            get
            {
                return fschildSortierungKlasse;
            }
            set
            {
                SetPropertyValue<int>("schildSortierungKlasse", ref fschildSortierungKlasse, value);
            }
        }
        /// <summary>
        /// Int identifier with a named, non-unique index.
        /// </summary>
        int fschildSportbefreiung_ID;
        [Indexed(Name = "K_SportbefreiungSchueler")]
        [PersistentAttribute("Sportbefreiung_ID")]
        public int schildSportbefreiung_ID
        {
            get
            {
                return fschildSportbefreiung_ID;
            }
            set
            {
                SetPropertyValue<int>("schildSportbefreiung_ID", ref fschildSportbefreiung_ID, value);
            }
        }
        /// <summary>
        /// Int column, independent of the primary key schildID.
        /// </summary>
        int fschildSrcID;
        [PersistentAttribute("SrcID")]
        public int schildSrcID
        {
            get
            {
                return fschildSrcID;
            }
            set
            {
                SetPropertyValue<int>("schildSrcID", ref fschildSrcID, value);
            }
        }
        /// <summary>
        /// The two StaatAbk columns are 50 characters wide and are set independently of each other
        /// and of the three-character StaatKrz columns.
        /// </summary>
        string fschildStaatAbk;
        [Size(50)]
        [PersistentAttribute("StaatAbk")]
        public string schildStaatAbk
        {
            get
            {
                return fschildStaatAbk;
            }
            set
            {
                SetPropertyValue<string>("schildStaatAbk", ref fschildStaatAbk, value);
            }
        }
        string fschildStaatAbk2;
        [Size(50)]
        [PersistentAttribute("StaatAbk2")]
        public string schildStaatAbk2
        {
            get
            {
                return fschildStaatAbk2;
            }
            set
            {
                SetPropertyValue<string>("schildStaatAbk2", ref fschildStaatAbk2, value);
            }
        }
        /// <summary>
        /// Three-character text column with a named, non-unique index. Only this first code column
        /// is indexed.
        /// </summary>
        string fschildStaatKrz;
        [Size(3)]
        [Indexed(Name = "K_StaatSchueler")]
        [PersistentAttribute("StaatKrz")]
        public string schildStaatKrz
        {
            get
            {
                return fschildStaatKrz;
            }
            set
            {
                SetPropertyValue<string>("schildStaatKrz", ref fschildStaatKrz, value);
            }
        }
        /// <summary>
        /// Second three-character code column, without an index, so queries on it cannot use
        /// K_StaatSchueler.
        /// </summary>
        string fschildStaatKrz2;
        [Size(3)]
        [PersistentAttribute("StaatKrz2")]
        public string schildStaatKrz2
        {
            get
            {
                return fschildStaatKrz2;
            }
            set
            {
                SetPropertyValue<string>("schildStaatKrz2", ref fschildStaatKrz2, value);
            }
        }
        /// <summary>
        /// Int column. This class does not restrict its values; a new instance holds 0.
        /// </summary>
        int fschildStatus;
        [PersistentAttribute("Status")]
        public int schildStatus
        {
            get
            {
                return fschildStatus;
            }
            set
            {
                SetPropertyValue<int>("schildStatus", ref fschildStatus, value);
            }
        }
        /// <summary>
        /// Int column set independently of the one above.
        /// </summary>
        int fschildStatusNSJ;
        [PersistentAttribute("StatusNSJ")]
        public int schildStatusNSJ
        {
            get
            {
                return fschildStatusNSJ;
            }
            set
            {
                SetPropertyValue<int>("schildStatusNSJ", ref fschildStatusNSJ, value);
            }
        }
        /// <summary>
        /// Both street columns are 50 characters wide and are stored separately. Neither is built
        /// from the other or from the house-number columns.
        /// </summary>
        string fschildStrasse;
        [Size(50)]
        [PersistentAttribute("Strasse")]
        public string schildStrasse
        {
            get
            {
                return fschildStrasse;
            }
            set
            {
                SetPropertyValue<string>("schildStrasse", ref fschildStrasse, value);
            }
        }
        string fschildStrassenname;
        [Size(50)]
        [PersistentAttribute("Strassenname")]
        public string schildStrassenname
        {
            get
            {
                return fschildStrassenname;
            }
            set
            {
                SetPropertyValue<string>("schildStrassenname", ref fschildStrassenname, value);
            }
        }
        /// <summary>
        /// The three SV_ properties are independent int columns, each starting at 0.
        /// </summary>
        int fschildSV_Konfl;
        [PersistentAttribute("SV_Konfl")]
        public int schildSV_Konfl
        {
            get
            {
                return fschildSV_Konfl;
            }
            set
            {
                SetPropertyValue<int>("schildSV_Konfl", ref fschildSV_Konfl, value);
            }
        }
        int fschildSV_Koop;
        [PersistentAttribute("SV_Koop")]
        public int schildSV_Koop
        {
            get
            {
                return fschildSV_Koop;
            }
            set
            {
                SetPropertyValue<int>("schildSV_Koop", ref fschildSV_Koop, value);
            }
        }
        int fschildSV_Verant;
        [PersistentAttribute("SV_Verant")]
        public int schildSV_Verant
        {
            get
            {
                return fschildSV_Verant;
            }
            set
            {
                SetPropertyValue<int>("schildSV_Verant", ref fschildSV_Verant, value);
            }
        }
        /// <summary>
        /// One-character text column.
        /// </summary>
        string fschildTeilnahmeSprachfoerderkurs;
        [Size(1)]
        [PersistentAttribute("TeilnahmeSprachfoerderkurs")]
        public string schildTeilnahmeSprachfoerderkurs
        {
            get
            {
                return fschildTeilnahmeSprachfoerderkurs;
            }
            set
            {
                SetPropertyValue<string>("schildTeilnahmeSprachfoerderkurs", ref fschildTeilnahmeSprachfoerderkurs, value);
            }
        }
        /// <summary>
        /// Twenty-character text column, so formatting characters and leading zeros survive.
        /// </summary>
        string fschildTelefon;
        [Size(20)]
        [PersistentAttribute("Telefon")]
        public string schildTelefon
        {
            get
            {
                return fschildTelefon;
            }
            set
            {
                SetPropertyValue<string>("schildTelefon", ref fschildTelefon, value);
            }
        }
        /// <summary>
        /// Ten-character text column.
        /// </summary>
        string fschildUebergangsempfehlung_JG5;
        [Size(10)]
        [PersistentAttribute("Uebergangsempfehlung_JG5")]
        public string schildUebergangsempfehlung_JG5
        {
            get
            {
                return fschildUebergangsempfehlung_JG5;
            }
            set
            {
                SetPropertyValue<string>("schildUebergangsempfehlung_JG5", ref fschildUebergangsempfehlung_JG5, value);
            }
        }
        /// <summary>
        /// Two-character text column.
        /// </summary>
        string fschildVerkehrsspracheFamilie;
        [Size(2)]
        [PersistentAttribute("VerkehrsspracheFamilie")]
        public string schildVerkehrsspracheFamilie
        {
            get
            {
                return fschildVerkehrsspracheFamilie;
            }
            set
            {
                SetPropertyValue<string>("schildVerkehrsspracheFamilie", ref fschildVerkehrsspracheFamilie, value);
            }
        }
        string fschildVerpflichtungSprachfoerderkurs;
        [Size(1)]
        [PersistentAttribute("VerpflichtungSprachfoerderkurs")]
        public string schildVerpflichtungSprachfoerderkurs
        {
            get
            {
                return fschildVerpflichtungSprachfoerderkurs;
            }
            set
            {
                SetPropertyValue<string>("schildVerpflichtungSprachfoerderkurs", ref fschildVerpflichtungSprachfoerderkurs, value);
            }
        }
        /// <summary>
        /// One-character text column. Nothing here derives it from the birth-date column.
        /// </summary>
        string fschildVolljaehrig;
        [Size(1)]
        [PersistentAttribute("Volljaehrig")]
        public string schildVolljaehrig
        {
            get
            {
                return fschildVolljaehrig;
            }
            set
            {
                SetPropertyValue<string>("schildVolljaehrig", ref fschildVolljaehrig, value);
            }
        }
        /// <summary>
        /// Thirty-character text column.
        /// </summary>
        string fschildVorname;
        [Size(30)]
        [PersistentAttribute("Vorname")]
        public string schildVorname
        {
            get
            {
                return fschildVorname;
            }
            set
            {
                SetPropertyValue<string>("schildVorname", ref fschildVorname, value);
            }
        }
        string fschildWechselBestaetigt;
        [Size(1)]
        [PersistentAttribute("WechselBestaetigt")]
        public string schildWechselBestaetigt
        {
            get
            {
                return fschildWechselBestaetigt;
            }
            set
            {
                SetPropertyValue<string>("schildWechselBestaetigt", ref fschildWechselBestaetigt, value);
            }
        }
        string fschildZieldifferentesLernen;
        [Size(1)]
        [PersistentAttribute("ZieldifferentesLernen")]
        public string schildZieldifferentesLernen
        {
            get
            {
                return fschildZieldifferentesLernen;
            }
            set
            {
                SetPropertyValue<string>("schildZieldifferentesLernen", ref fschildZieldifferentesLernen, value);
            }
        }
        /// <summary>
        /// 255-character text column.
        /// </summary>
        string fschildZusatz;
        [Size(255)]
        [PersistentAttribute("Zusatz")]
        public string schildZusatz
        {
            get
            {
                return fschildZusatz;
            }
            set
            {
                SetPropertyValue<string>("schildZusatz", ref fschildZusatz, value);
            }
        }
        /// <summary>
        /// Thirty-character text column stored apart from the Name column.
        /// </summary>
        string fschildZusatzNachname;
        [Size(30)]
        [PersistentAttribute("ZusatzNachname")]
        public string schildZusatzNachname
        {
            get
            {
                return fschildZusatzNachname;
            }
            set
            {
                SetPropertyValue<string>("schildZusatzNachname", ref fschildZusatzNachname, value);
            }
        }
        /// <summary>
        /// One-character text column, the last persistent property of the class.
        /// </summary>
        string fschildZustimmungFoto;
        [Size(1)]
        [PersistentAttribute("ZustimmungFoto")]
        public string schildZustimmungFoto
        {
            get
            {
                return fschildZustimmungFoto;
            }
            set
            {
                SetPropertyValue<string>("schildZustimmungFoto", ref fschildZustimmungFoto, value);
            }
        }
        /// <summary>
        /// The session passed in owns the new instance: it tracks every change made through the
        /// setters and is the one that saves or deletes the row. XPO also uses this constructor
        /// when it builds an instance for a row it loads.
        /// </summary>
        public Schueler(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// XPO calls AfterConstruction for newly created instances but not for instances loaded
        /// from the database, so defaults set here would not overwrite loaded values. At present it
        /// adds nothing, and a new instance starts with null strings, zero numbers and
        /// DateTime.MinValue dates.
        /// </summary>
        public override void AfterConstruction()
        {
            // The base call has to stay, so that XPO's own set-up for new objects still runs
            // before any defaults added after it.
            base.AfterConstruction();
        }
    }
}
