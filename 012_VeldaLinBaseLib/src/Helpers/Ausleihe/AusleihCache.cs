/*
 * Keeps an editable copy of a book's loan state (start and end date, permanent-loan flag, lent
 * flag, borrower) and records what kind of change was made to it. The constructor stores the
 * passed values, then Update overwrites them from the book's current loan record if there is one.
 * The tracked setters compare the new value with the old and set the public change flags through a
 * private save latch; once that latch is set, later setters only store their values.
 * ValidateAusleihe checks the requested period with the Ausleihe helper, but only after a date or
 * permanent-loan change.
 */
using System;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    public class AusleihCache
    {
        private readonly dboBook _buch;
        private DateTime _ausleiheBis;
        private DateTime _ausleiheVon;
        private bool _dauerleihgabe;
        /// <summary>
        /// Shared latch for all tracked setters: while it is true they skip their comparisons,
        /// until the Verliehen setter clears it.
        /// </summary>
        private bool _hasToBeSaved;
        private bool _verliehen;

        public AusleihCache(dboBook buch, DateTime initialDateVon, DateTime initialDateBis, bool initialDauerleihgabe,
            bool initialVerliehen, dboLeiher initialLeiher)
        {
            _buch = buch;
            _ausleiheVon = initialDateVon;
            _ausleiheBis = initialDateBis;
            _dauerleihgabe = initialDauerleihgabe;
            _verliehen = initialVerliehen;

            Leiher = initialLeiher;

            // Runs after the arguments are stored, so for a lent book with a loan record every
            // passed value, including the borrower, is replaced.
            Update();
        }

        /// <summary>
        /// When true, setters only store values and leave every change flag as it is.
        /// </summary>
        public bool DoNotTrackChanges { get; set; }

        public bool NeuVerliehen { get; set; }

        public bool Zurueckgegeben { get; set; }

        public bool AusleiheGeaendert { get; set; }

        public DateTime AusleiheVon
        {
            get
            {
                return _ausleiheVon;
            }
            set
            {
                if (!_hasToBeSaved && !DoNotTrackChanges)
                {
                    // Only the date part counts: moving 1 March 10:00 to 1 March 15:00 yields
                    // false, while 1 March to 2 March yields true; the value is stored either way.
                    AusleiheGeaendert = _hasToBeSaved = _ausleiheVon.Date != value.Date;
                }
                _ausleiheVon = value;
            }
        }

        public DateTime AusleiheBis
        {
            get
            {
                return _ausleiheBis;
            }
            set
            {
                // While the loan is permanent, a new end date is stored without being marked as a
                // change.
                if (!_hasToBeSaved && !DoNotTrackChanges && !Dauerleihgabe)
                {
                    AusleiheGeaendert = _hasToBeSaved = value.Date != _ausleiheBis.Date;
                }
                _ausleiheBis = value;
            }
        }

        public dboLeiher Leiher { get; set; }

        public dboBook Medium => _buch;

        public bool Verliehen
        {
            get
            {
                return _verliehen;
            }
            set
            {
                if (!_hasToBeSaved && !DoNotTrackChanges)
                {
                    // True to false marks a return and false to true a new loan; neither sets
                    // AusleiheGeaendert.
                    if (_verliehen && !value)
                    {
                        Zurueckgegeben = true;
                        _hasToBeSaved = true;
                    }
                    if (!_verliehen & value)
                    {
                        NeuVerliehen = true;
                        _hasToBeSaved = true;
                    }
                }

                // Setting false on an unlent cache clears NeuVerliehen and the save latch, even if
                // another setter set the latch; AusleiheGeaendert keeps its value.
                if (!DoNotTrackChanges && !_verliehen && !value)
                {
                    NeuVerliehen = false;
                    _hasToBeSaved = false;
                }

                _verliehen = value;
            }
        }

        public bool Dauerleihgabe
        {
            get
            {
                return _dauerleihgabe;
            }
            set
            {
                if (!_hasToBeSaved && !DoNotTrackChanges)
                {
                    // Toggling the permanent-loan flag counts as a change to the loan period.
                    _hasToBeSaved = AusleiheGeaendert = value != _dauerleihgabe;
                }
                _dauerleihgabe = value;
            }
        }

        /// <summary>
        /// Updates the cache information
        /// </summary>
        public void Update()
        {
            // If the book is not borrowed out, return right away
            if (!_buch.Verliehen) return;

            // Needs a loan record as well; a lent book without one keeps the cached values. Change
            // flags are not reset here.
            if (_buch.Verliehen && (_buch.Leihvorgang != null))
            {
                _verliehen = true;
                _ausleiheBis = _buch.Leihvorgang.AusleiheBis;
                _ausleiheVon = _buch.Leihvorgang.AusleiheVon;
                _dauerleihgabe = _buch.Leihvorgang.Dauerleihgabe;
                Leiher = _buch.Leihvorgang.Leiher;
            }
        }

        /// <summary>
        /// Builds a new <see cref="AusleihHelperErrorResults" /> value, depending on AusleiheVon,
        /// AusleiheBis, Leiher, Medium and the corresponding Ausleih helper.
        /// </summary>
        /// <returns></returns>
        public AusleihHelperErrorResults ValidateAusleihe()
        {
            var retVal = AusleihHelperErrorResults.None;

            // A lend or return through Verliehen alone does not set AusleiheGeaendert, so it skips
            // every check below.
            if (!AusleiheGeaendert)
            {
                return retVal;
            }

            if (Medium == null)
            {
                return AusleihHelperErrorResults.FehlerMedienAllgemein;
            }

            if (Leiher == null)
            {
                return AusleihHelperErrorResults.FehlerLeiherAllgemein;
            }

            using (var ausleihe = new Ausleihe(Medium))
            {
                var intRetVal = ausleihe.PruefeAusleihwunsch(Medium, Leiher, 0, _ausleiheVon, _ausleiheBis);

                // Any result other than None, the reservation warning or already-lent ends
                // validation at once.
                if (intRetVal != AusleihHelperErrorResults.None
                    && intRetVal != AusleihHelperErrorResults.WarnungMediumBereitsVorgemerkt
                    && intRetVal != AusleihHelperErrorResults.FehlerMediumBereitsVerliehen)
                {
                    return intRetVal;
                }

                // The warning becomes the fallback result, but the checks below still run and can
                // replace it.
                if (intRetVal == AusleihHelperErrorResults.WarnungMediumBereitsVorgemerkt)
                {
                    retVal = AusleihHelperErrorResults.WarnungMediumBereitsVorgemerkt;
                }
                else if (intRetVal == AusleihHelperErrorResults.FehlerMediumBereitsVerliehen)
                {
                    if (Medium != null && (Medium.Verliehen) && (Medium.Leihvorgang != null))
                    {
                        var result = Medium.Leihvorgang;
                        // Borrowers are compared by ID; if this same borrower already holds the
                        // loan, the error is cleared to None and checking continues.
                        if (result != null && (result.Leiher.ID == Leiher.ID))
                        {
                            // Das Medium ist bereits an den Leiher verliehen, also das mit einem 
                            // Fehler abzufangen, wäre sinnlos, deswegen Fehler ausgleichen:
                            retVal = AusleihHelperErrorResults.None;
                        }
                        else
                        {
                            // A medium lent to another borrower returns
                            // FehlerMediumBereitsVerliehen.
                            return intRetVal;
                        }
                    }
                    else
                    {
                        return intRetVal;
                    }
                }

                // Equal start and end values are rejected as well.
                if (_ausleiheVon >= _ausleiheBis)
                {
                    return AusleihHelperErrorResults.FehlerAusleihStartNachEnde;
                }

                // Im nächsten Schritt wird geprüft, ob sich die Ausleih- bzw. Vormerkzeiten
                // überschneiden
                AusleihHelperErrorResults empfehlung;
                empfehlung = ausleihe.PruefeVormerkungsUeberschneidung(Medium, _ausleiheVon, _ausleiheBis, Leiher, -1);

                if (empfehlung != AusleihHelperErrorResults.None)
                {
                    return empfehlung;
                }
            }

            // None or the reservation warning, once every check has passed.
            return retVal;
        }
    }
}
