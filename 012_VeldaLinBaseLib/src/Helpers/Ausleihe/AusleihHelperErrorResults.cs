/*
 * Outcome codes for a lending check: 0 means no problem, 1 is a warning, 2 to 18 are errors
 * prefixed Fehler, and 19 is a notice. Aliases reuse these values.
 */
namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    public enum AusleihHelperErrorResults
    {
        /// <summary>
        /// None is also the value of an unassigned field of this type.
        /// </summary>
        None = 0,
        /// <summary>
        /// The warning (1) and the error (6) about an existing reservation are separate values, so
        /// picking an alias decides the severity.
        /// </summary>
        WarnungMediumBereitsVorgemerkt = 1,
        FehlerAlter = 2,
        FehlerMaxMedien = 3,
        FehlerLeiherGesperrt = 4,
        FehlerAusleihrechteStufe = 5,
        FehlerMediumBereitsVorgemerkt = 6,
        FehlerMediumBereitsVerliehen = 7,
        FehlerNichtAusleihbar = 8,
        FehlerMediumGesperrt = 9,
        FehlerMediumVerlust = 10,
        FehlerMediumVerkauft = 11,
        FehlerMediumAbgang = 12,
        FehlerVormerkungKeinLeiherGewählt = 13,
        FehlerAusleihStartNachEnde = 14,
        FehlerLeiherAllgemein = 15,
        FehlerMedienAllgemein = 16,
        FehlerStandortNichtErlaubt = 17,
        FehlerDatenschutz = 18,
        HinweisAusleiheLeiher = 19,

        // The forms name the members in many words: each stands for the member it means.
        OK = None, Ok = None, NoError = None, ValidEinverstaendnis = None,
        LeiherGesperrt = FehlerLeiherGesperrt, LeiherGesperrtVonBis = FehlerLeiherGesperrt, ERROR_SPERRE = FehlerLeiherGesperrt,
        OverlappingVormerkung = FehlerMediumBereitsVorgemerkt, VormerkungUeberschneidet = FehlerMediumBereitsVorgemerkt,
        VormerkungUeberschneidung = FehlerMediumBereitsVorgemerkt, MedienVorgemerkt = FehlerMediumBereitsVorgemerkt,
        /// <summary>
        /// These aliases map to the warning (1), not to the error (6) used by the aliases just
        /// above.
        /// </summary>
        LeiherVorgemerkt = WarnungMediumBereitsVorgemerkt, VormerkungNichtErwünscht = WarnungMediumBereitsVorgemerkt,
        AlreadyVerliehen = FehlerMediumBereitsVerliehen, MediumIstBereitsVerliehen = FehlerMediumBereitsVerliehen,
        NoLeiherSelected = FehlerLeiherAllgemein, NoLeiherFound = FehlerLeiherAllgemein,
        HinweisLeiher = HinweisAusleiheLeiher, LeiherAusleihHinweis = HinweisAusleiheLeiher,
        ErrorVormerkungVonNachBis = FehlerAusleihStartNachEnde
    }
}
