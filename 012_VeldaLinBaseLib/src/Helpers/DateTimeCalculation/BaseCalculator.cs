using System;

using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.DateTimeCalculation
{
    /// <summary>
    /// Abstract defintion of a datetime calculator
    /// </summary>
    public abstract class BaseCalculator
    {
        /// <summary>
        /// Facory to build instances
        /// </summary>
        public static BaseCalculator CalculatorFactory
        {
            // A new calculator is built on every access, so a changed VerhaltenSchliesstage
            // setting takes effect on the next call.
            get
            {
                // KeineRückgabeanSchließstag selects the plain calendar calculator. Stichtage
                // selects the due-date shifting calculator. NurÖffnungstage falls through to
                // counting open days only.
                if(Manager.Settings.SchliesstageKonfiguration.VerhaltenSchliesstage == SchliesstageVerhalten.KeineRückgabeanSchließstag)
                {
                    // default
                    return new SimpleDateTimeCalculator( );
                }
                else if(Manager.Settings.SchliesstageKonfiguration.VerhaltenSchliesstage == SchliesstageVerhalten.Stichtage)
                {
                    return new StichtageCalculator( );
                }
                else
                {
                    return new SchließtageCalculations( );
                }
            }
        }

        /// <summary>
        /// Calculates a return date that is not a closed day based on start time and loan period duration
        /// </summary>
        /// <param name="ausleiheVon">The start time of the loan</param>
        /// <param name="ausleiheTage">The loan duration in days</param>
        /// <returns>The date of the return</returns>
        public abstract DateTime AusleihRueckgabeBerechnen( DateTime ausleiheVon, Int32 ausleiheTage );

        /// <summary>
        /// Returns if the next possible day at the city library based on a target date
        /// </summary>
        /// <param name="zielTag">The target date</param>
        /// <returns>The next possible valid date</returns>
        public abstract DateTime NaechsterOffnungstag( DateTime zielTag );

        /// <summary>
        /// Returns the days between given dates
        /// </summary>
        /// <param name="vonDatum">start date</param>
        /// <param name="bisDatum">end date</param>
        /// <returns>number of days</returns>
        public abstract Int32 DauerInTagen( DateTime vonDatum, DateTime bisDatum );

        /// <summary>
        /// Calculates the number of days the user is delayed
        /// </summary>
        /// <param name="rueckgabeTag">The return day (usually the value of the dboHistory Ausleihebis field</param>
        /// <returns>number of days late</returns>
        public abstract Int32 UeberfaelligkeitInTagen( DateTime rueckgabeTag, Int32 medientyp );

        /// <summary>
        /// Calculates the number of days the user is delayed
        /// </summary>
        /// <param name="rueckgabeTag">The return day (usually the value of the dboHistory Ausleihebis field</param>
        /// <param name="medientyp">Book Medientype for the late date calculation</param>
        /// <returns></returns>
        public abstract Int32 UeberfaelligkeitInTagen( DateTime rueckgabeTag, dboMedientyp medientyp );
    }
}
