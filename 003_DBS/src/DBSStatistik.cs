/*
 * Holds one set of library figures for a reporting year as plain settable properties, with no
 * computation, validation or cross-checks between them. Every int starts at 0 and every string at
 * null until a caller sets it.
 */
namespace DBS
{
    public class DBSStatistik
    {
        /// <summary>
        /// This is a string, so leading zeros and non-digit characters are kept as given.
        /// </summary>
        public string IdentNummer { get; set; }
        public int AnzahlBibliotheken { get; set; }
        public int TatsächlicheÖffnungsdauer { get; set; }
        public int WöchentlicheÖffnungsstunden { get; set; }
        public string Adresse { get; set; }
        /// <summary>
        /// Nothing checks the range, so 0 stays until it is set.
        /// </summary>
        public int BerichtsJahr { get; set; }
        /// <summary>
        /// The age-band counts below are stored separately, and nothing ties them to this total.
        /// </summary>
        public int EntleiherGesamtBerichtsjahr { get; set; }
        public int EntleiherBis12Jahre { get; set; }
        public int Entleiher13bis15Jahre { get; set; }
        public int EntleiherUeber60Jahre { get; set; }
        public int NeuanmeldungenImBerichtsjahr { get; set; }
        /// <summary>
        /// Totals and their parts are independent: no code checks that a total matches the sum of
        /// its parts.
        /// </summary>
        public int PrintmedienGesamtBestand { get; set; }
        public int PrintmedienGesamtEntleihungen { get; set; }
        public int GesamtmedienanzahlBestand { get; set; }
        public int GesamtmedienanzahlEntleihungen { get; set; }
        public int ZugängeImBerichtsjahr { get; set; }
        public int AbgängeImBerichtsjahr { get; set; }
        public int BestandSachliteraturErwachsene { get; set; }
        public int AusleihenSachliteraturErwachsene { get; set; }
        public int BestandSchöneLiteratur { get; set; }
        public int AusleihenSchöneLiteratur { get; set; }
        public int BestandKinderJugendliteratur { get; set; }
        public int AusleihenKinderJugendliteratur { get; set; }
        public int BestandZeitschriftenhefte { get; set; }
        public int AusleihenZeitschriftenheft { get; set; }
        public int BestandMedientypenTonträger { get; set; }
        public int BestandMedientypenAudiovisuelleMedien { get; set; }
        public int BestandMedientypenElektronischeMedien { get; set; }
        public int BestandMedientypenSpiele { get; set; }
        public int BestandAndereMedien { get; set; }
        public int AusleihenAndereMedien { get; set; }
        public int AusleihenAudioVisuelleMedien { get; set; }
        public int AusleihenTonträger { get; set; }
        public int AusleihenSpiele { get; set; }
        public int AusleihenElektronischeMedien { get; set; }
        /// <summary>
        /// This total is not derived from the two visit counts below, so each one must be set on
        /// its own.
        /// </summary>
        public int BesucheGesamtBerichtsjahr { get; set; }
        public int BesucheUnter18Berichtsjahr { get; set; }
        public int BesucheÜber18Berichtsjahr { get; set; }
        public int MedienGesamtVerlust { get; set; }
        public int MedienGesamtVerkauft { get; set; }
        public int MedienGesamtGesperrt { get; set; }
        /// <summary>
        /// This is stored apart from loss, sale and blocked counts, and is not computed from them.
        /// </summary>
        public int MedienGesamtAbgang { get; set; }
        public int AufnahmenDanach { get; set; }
    }
}
