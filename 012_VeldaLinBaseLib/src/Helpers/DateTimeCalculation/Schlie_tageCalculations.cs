/*
 * Implements the calculator that counts only open days. A day is open when its weekday is enabled
 * in the settings, FeiertagLogic does not report it as a holiday for that year, and it is not in
 * the configured list of closed dates. IsOpenDay is the single test that NaechsterOffnungstag,
 * DauerInTagen and AusleihRueckgabeBerechnen step through day by day, and both overdue overloads
 * reuse DauerInTagen. The weekday map is cached in a static field that StichtageCalculator also
 * reads, while holidays and closed dates are read fresh on every test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using VeldaLin.BaseLib.Helpers.Feiertage;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;

using static System.Diagnostics.Debug;

namespace VeldaLin.BaseLib.Helpers.DateTimeCalculation
{
    /// <inheritdoc />
    public class SchließtageCalculations : BaseCalculator
    {
        /// <summary>
        /// Enthält die Öffnungstage
        /// </summary>
        private static Dictionary<DayOfWeek, bool> _oeffnungsTage;

        /// <summary>
        /// Gibt die Konfiguration der Öffnungstage Mo-So zurück
        /// </summary>
        public static Dictionary<DayOfWeek, bool> ÖffnungsTag
        {
            get
            {
                // The map is built lazily on first read and then reused until UpdateSchliesstage
                // rebuilds it, so changed weekday settings are not seen before that call.
                if(null == _oeffnungsTage)
                {
                    UpdateSchliesstage( );
                }
                return _oeffnungsTage;
            }
        }

        /// <summary>
        /// Updatet die Öffnungstage (wenn Werte in den Settings geändert werden)
        /// </summary>
        public static void UpdateSchliesstage( )
        {
            // Reads all seven weekday flags from the settings at this moment; every DayOfWeek gets
            // a key, so the lookup in IsOpenDay always finds an entry.
            _oeffnungsTage = new Dictionary<DayOfWeek, bool>
            {
                { DayOfWeek.Monday , Manager.Settings.SchliesstageKonfiguration.MontagOeffnungstag },
                { DayOfWeek.Tuesday , Manager.Settings.SchliesstageKonfiguration.DienstagOeffnungstag },
                { DayOfWeek.Wednesday , Manager.Settings.SchliesstageKonfiguration.MittwochOeffnungstag },
                { DayOfWeek.Thursday , Manager.Settings.SchliesstageKonfiguration.DonnerstagOeffnungstag },
                { DayOfWeek.Friday , Manager.Settings.SchliesstageKonfiguration.FreitagOeffnungstag },
                { DayOfWeek.Saturday , Manager.Settings.SchliesstageKonfiguration.SamstagOeffnungstag },
                { DayOfWeek.Sunday , Manager.Settings.SchliesstageKonfiguration.SonntagOeffnungstag }
            };
        }

        /// <inheritdoc />
        public override DateTime NaechsterOffnungstag( DateTime zielTag )
        {
            // The search starts at offset 0, so an open target day is returned unchanged,
            // including its time of day.
            Int32 real = 0;

            while(IsOpenDay( zielTag.AddDays( real ) ) == false)
            {
                // If no open day turns up, the loop gives up after offset 357 and returns that day
                // even though it is closed.
                if(real > 356)
                {
                    break;
                }

                real++;
            }

            return zielTag.AddDays( real );
        }

        /// <inheritdoc />
        public override Int32 DauerInTagen( DateTime vonDatum, DateTime bisDatum )
        {
            // Time of day is dropped, so Friday 18:00 to Monday 09:00 gives an offset of 3 days.
            vonDatum = vonDatum.Date;
            bisDatum = bisDatum.Date;

            Int32 offset = (bisDatum - vonDatum).Days;

            Int32 back = 0;

            for(Int32 i = 0; i < offset; i++)
            {
                // Counts the days after vonDatum up to and including bisDatum. With Saturday and
                // Sunday closed, Friday to Monday yields 1. When bisDatum is not after vonDatum
                // the loop never runs and the result is 0.
                if(IsOpenDay( vonDatum.AddDays( 1 + i ) ))
                {
                    back++;
                }
            }
            return back;
        }

        /// <inheritdoc />
        public override DateTime AusleihRueckgabeBerechnen( DateTime ausleiheVon, Int32 ausleiheTage )
        {
            // real is the calendar offset scanned and calced the number of open days found so far.
            // The start day itself is never counted: from a Friday with 3 loan days and a closed
            // weekend, offsets 3, 4 and 5 (Monday to Wednesday) are counted and Wednesday is
            // returned. A loan of 0 or fewer days returns ausleiheVon.
            Int32 real = 0;
            Int32 calced = 0;

            while(calced < ausleiheTage)
            {
                // Caps the scan at one year of calendar days.
                if(real >= 365 || calced >= 365)
                {
                    break;
                }

                real++;

                if(IsOpenDay( ausleiheVon.AddDays( real ) ))
                {
                    calced++;
                }
            }

            // Reaching 365 scanned days means the cap was hit, and plain calendar addition is
            // returned instead of a shifted date.
            if(real < 365 && calced <= 365)
            {
                return ausleiheVon.AddDays( real );
            }
            else
            {
                // Fallback wenn alle Tage Schließtage sind
                return ausleiheVon.AddDays( ausleiheTage );
            }
        }

        /// <summary>
        /// Gibt wahr zurück wenn ein guter Tag ist
        /// </summary>
        private static Boolean IsOpenDay( DateTime dateTime )
        {
            var feiertage = FeiertagLogic.GetInstance( dateTime.Year );

            // The weekday flag and holiday test come first; the closed-date list is scanned only
            // when both pass, comparing dates without time of day.
            if(ÖffnungsTag[dateTime.DayOfWeek] == false || feiertage.IsFeiertag( dateTime ))
            {
                // Eh ein Offtag oder Feiertag
                return false;
            }
            else
            {
                return Manager.Settings.SchliesstageKonfiguration.ListeSchliesstage.All( schliesstag => schliesstag.SchliesstagDatum.Date != dateTime.Date );
            }
        }

        /// <summary>
        /// Berechnet die Überfälligkeit
        /// </summary>
        public override Int32 UeberfaelligkeitInTagen( DateTime rueckgabeTag, Int32 medientyp )
        {
            // The media type is ignored; overdue days are the open days after the return day up to
            // today, and 0 when today is not later.
            return DauerInTagen( rueckgabeTag, DateTime.Today );
        }

        /// <summary>
        /// Berechnet die Überfälligkeit
        /// </summary>
        public override Int32 UeberfaelligkeitInTagen( DateTime rueckgabeTag, dboMedientyp medientyp )
        {
            // Gives the same result as the integer overload; the media type plays no part.
            return DauerInTagen( rueckgabeTag, DateTime.Today );
        }
    }
}
