// The enums the configuration stores. Written from their callers in all parts; where callers name
// the same value differently, the other names are aliases of one value and are left out of the
// XML file ([XmlIgnore]), so the file always holds the first name.
namespace VeldaLin.Configuration
{
    using System.Xml.Serialization;

    public enum autoBackupInterval
    {
        Logoff
    }

    public enum BeitragsModus
    {
        KeineBeitraege,
        [XmlIgnore] KeinBeitrag = KeineBeitraege,
        [XmlIgnore] Off = KeineBeitraege,
        Monatlich,
        Quartalsweise,
        Halbjährlich,
        [XmlIgnore] Halbjaehrlich = Halbjährlich,
        Jährlich,
        Schuljahr,
        JaehrlichVonEintritt,
        Jahreskarte
    }

    public enum eProxyMode
    {
        NoProxy,
        [XmlIgnore] Direct = NoProxy,
        UserProxy,
        UseInternetExplorerSettings,
        [XmlIgnore] IEProxy = UseInternetExplorerSettings
    }

    public enum Language
    {
        de,
        [XmlIgnore] German = de,
        [XmlIgnore] Deutsch = de,
        English
    }

    /// <summary>
    /// Order of the mode combo in the online merge: replace all, fill empty fields, fill by field
    /// selection.
    /// </summary>
    public enum MergeOptions
    {
        Difference,
        [XmlIgnore] Diff = Difference,
        [XmlIgnore] OverwriteAlways = Difference,
        Empty,
        [XmlIgnore] EmptyFields = Empty,
        [XmlIgnore] NeverOverwrite = Empty,
        Combined,
        [XmlIgnore] Selected = Combined,
        [XmlIgnore] OverwriteWithConfiguration = Combined
    }

    public enum netBookDisplaySyle
    {
        Auswählbar
    }

    /// <summary>
    /// What a receipt lists. The receipt filter (012 VorlagenBase) names the values by their
    /// five-line form, the batch lending menu by the other two names.
    /// </summary>
    public enum QuittungsDatenAuswahl
    {
        /// <summary>Open loans and today's returns.</summary>
        RückgabenUndAusleihenFünfZeilen,
        [XmlIgnore] KOMPLETT = RückgabenUndAusleihenFünfZeilen,
        [XmlIgnore] AusleihenRückgabenOffene = RückgabenUndAusleihenFünfZeilen,
        OffeneAusleihenFünfZeilen,
        [XmlIgnore] OFFENE_AUSLEIHEN = OffeneAusleihenFünfZeilen,
        [XmlIgnore] OffeneAusleihen = OffeneAusleihenFünfZeilen,
        OffeneAusleihenUndAusleihenHeuteFünfZeilen,
        [XmlIgnore] OFFENE_NEUE_AUSLEIHEN = OffeneAusleihenUndAusleihenHeuteFünfZeilen,
        [XmlIgnore] OffeneNeueMedien = OffeneAusleihenUndAusleihenHeuteFünfZeilen,
        AusleihenHeuteFünfZeilen,
        [XmlIgnore] NUR_AUSLEIHEN = AusleihenHeuteFünfZeilen,
        [XmlIgnore] Ausleihen = AusleihenHeuteFünfZeilen,
        RückgabenHeuteFünfZeilen,
        [XmlIgnore] NUR_RUECKGABEN = RückgabenHeuteFünfZeilen,
        [XmlIgnore] Rückgaben = RückgabenHeuteFünfZeilen,
        RückgabenUndAusleihenHeuteFünfZeilen,
        [XmlIgnore] AUSLEIHEN_RUECKGABEN = RückgabenUndAusleihenHeuteFünfZeilen,
        [XmlIgnore] AusleihenRückgaben = RückgabenUndAusleihenHeuteFünfZeilen
    }

    public enum SchliesstageVerhalten
    {
        KeineRückgabeanSchließstag,
        Stichtage,
        NurÖffnungstage
    }

    /// <summary>
    /// The catalogues and shops searched for media data (015 SearchProvider). The settings page
    /// and the provider factory use the short names, older code the long ones.
    /// </summary>
    public enum SearchProviderFactoryType
    {
        Dnb,
        [XmlIgnore] DNB = Dnb,
        DnbSru,
        [XmlIgnore] DNB_SRU = DnbSru,
        DnbWeb,
        [XmlIgnore] DNB_Web = DnbWeb,
        Gvk,
        [XmlIgnore] Gdnb = Gvk,
        Bvb,
        [XmlIgnore] Byb = Bvb,
        [XmlIgnore] GetBVB_SRU = Bvb,
        Lcdb,
        [XmlIgnore] LocPrimary = Lcdb,
        [XmlIgnore] GetLOC_SRU = Lcdb,
        Zdb,
        [XmlIgnore] GetZDB_SRU = Zdb,
        Swissbib,
        [XmlIgnore] Nelson = Swissbib,
        Z3950,
        KeineSekundaere,
        [XmlIgnore] Inactive = KeineSekundaere,
        BuchDE,
        BuchhandelDE,
        Zack,
        SearchProvider_Onleihe_ZBC,
        http_me_medien_rlp_de_schnellrecherche,
        StaBiBa,
        VvL,
        Onleihe,
        Mediengewitter,
        BuchlokAdbm,
        GenialeLeseempfehlung,
        Leiertext
    }

    public enum SignaturCreation
    {
        None
    }

    /// <summary>
    /// Order of the link mode combo on the input settings page.
    /// </summary>
    public enum StichworteLinkMode
    {
        Keinerlei,
        Bereich_nach_Rueckfrage,
        Bereich_mit_Stichworte
    }

    public enum TrialLicenseMode
    {
        Full
    }
}
