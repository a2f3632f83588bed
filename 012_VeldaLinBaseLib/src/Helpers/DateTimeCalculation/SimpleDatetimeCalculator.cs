/*
 * Plain calendar calculator: closed days, holidays and media types play no part, and loan ends and
 * durations are simple day arithmetic.
 */
using System;

using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.DateTimeCalculation
{
    /// <summary>
    /// Implementierung des BaseCalculator
    /// <remarks>Keine Besonderheiten, Rückgabe am Schließtag ist erlaubt</remarks>
    /// </summary>
    public class SimpleDateTimeCalculator : BaseCalculator
    {
        /// <inheritdoc />
        public override DateTime AusleihRueckgabeBerechnen( DateTime ausleiheVon, Int32 ausleiheTage )
        {
            // The time of day of ausleiheVon is carried into the result.
            return ausleiheVon.AddDays( ausleiheTage );
        }

        /// <inheritdoc />
        public override DateTime NaechsterOffnungstag( DateTime zielTag )
        {
            // Every day counts as open, so the target is returned as is.
            return zielTag;
        }

        /// <inheritdoc />
        public override Int32 DauerInTagen( DateTime vonDatum, DateTime bisDatum )
        {
            // Dates are truncated first. The result is negative when bisDatum lies before
            // vonDatum, so the overdue overloads return negative values for a return day still in
            // the future.
            return (bisDatum.Date - vonDatum.Date).Days;
        }

        /// <inheritdoc />
        public override Int32 UeberfaelligkeitInTagen( DateTime rueckgabeTag, Int32 medientyp )
        {
            return DauerInTagen( rueckgabeTag, DateTime.Today );
        }

        /// <inheritdoc />
        public override Int32 UeberfaelligkeitInTagen( DateTime rueckgabeTag, dboMedientyp medientyp )
        {
            return DauerInTagen( rueckgabeTag, DateTime.Today );
        }
    }
}
