/*
 * Counts calendar days but pushes deadlines onto open days. The loan end is moved forward to the
 * next open day, and the overdue count follows the media type's three reminder stages, each of
 * whose deadlines is also shifted to an open day. Open-day tests combine the weekday map cached in
 * SchließtageCalculations with holidays and the configured closed dates.
 */
using System;
using System.Linq;

using DevExpress.Xpo;

using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.DateTimeCalculation
{
    /// <inheritdoc />
    public class StichtageCalculator : BaseCalculator
    {
        /// <inheritdoc />
        public override DateTime NaechsterOffnungstag( DateTime zielTag )
        {
            Int32 real = 0;

            while(IsOpenDay( zielTag.AddDays( real ) ) == false)
            {
                // If no open day turns up, the loop gives up after offset 357 and returns that
                // closed day.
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
            // Unlike the open-day calculator, durations here are calendar days and can be
            // negative.
            return (bisDatum.Date - vonDatum.Date).Days;
        }

        /// <inheritdoc />
        public override DateTime AusleihRueckgabeBerechnen( DateTime ausleiheVon, Int32 ausleiheTage )
        {
            // The loan end is the plain calendar date, then moved forward until IsOpenDay passes;
            // an end date that is already open is kept.
            DateTime real = ausleiheVon.AddDays( ausleiheTage );

            Int32 calced = 0;

            while(IsOpenDay( real.AddDays( calced ) ) == false)
            {
                if(calced >= 365)
                {
                    break;
                }

                calced++;
            }

            // If a year of days was checked without finding an open one, the unshifted calendar
            // date is returned.
            if(calced < 365)
            {
                return real.AddDays( calced );
            }
            else
            {
                // Fallback wenn alle Tage Schließtage sind
                return ausleiheVon.AddDays( ausleiheTage );
            }
        }

        /// <inheritdoc />
        public override Int32 UeberfaelligkeitInTagen( DateTime rueckgabeTag, Int32 medientyp )
        {
            // Loads the media type by key in a short-lived Session and delegates to the other
            // overload while the session is still open, so the stage fields can be read. A null
            // result leads to 0 there.
            using( Session session = new Session( ) )
            {
                var et = session.GetObjectByKey<dboMedientyp>( medientyp );

                return UeberfaelligkeitInTagen( rueckgabeTag, et );
            }
        }

        /// <inheritdoc />
        public override Int32 UeberfaelligkeitInTagen( DateTime AusleiheBis, dboMedientyp Medientyp )
        {
            if(Medientyp != null)
            {
                // Mahnungsstufe 1
                Int32 s1 = Medientyp.MahndauerStufe1;
                // Mahnungsstufe 2
                Int32 s2 = Medientyp.MahndauerStufe2;
                // Mahnungsstufe 3
                Int32 s3 = Medientyp.MahndauerStufe3;

                // Without a first stage the result is plain calendar days, negative when the
                // return day is in the future.
                if(s1 == 0)
                {
                    return DauerInTagen( AusleiheBis, DateTime.Today );
                }

                Int32 realOffset = DauerInTagen( AusleiheBis.Date, DateTime.Today );
                // Until more than s1 days have passed, the calendar count is returned unchanged.
                if(realOffset > s1)
                {
                    // Each stage deadline is moved to the next open day, and while today is not
                    // past it, the count is held at the stage value. Example with s1 = 10, s2 = 20
                    // and every day open except days 10 to 12 after AusleiheBis: today at day 11
                    // gives shouldDate at day 13 and returns 10; today at day 15 gives calS2 = 2
                    // and returns 12, so closed days after a deadline lower the count.
                    DateTime shouldDate = NaechsterOffnungstag( AusleiheBis.Date.AddDays( s1 ) );

                    if(shouldDate.Date >= DateTime.Today)
                    {
                        return s1;
                    }

                    // With no second stage, counting continues in calendar days from the shifted
                    // first deadline.
                    if(s2 != 0)
                    {
                        Int32 calS2 = DauerInTagen( shouldDate.Date, DateTime.Today );

                        // Until the second span of s2 − s1 days has passed since the shifted first
                        // deadline, the result is the stage value plus the days elapsed.
                        if(calS2 < (s2 - s1))
                        {
                            return s1 + calS2;
                        }

                        // The second deadline is measured from the shifted first one, so the
                        // shifts add up from stage to stage.
                        DateTime shouldDate2 = NaechsterOffnungstag( shouldDate.Date.AddDays( s2 - s1 ) );

                        if(shouldDate2 >= DateTime.Today)
                        {
                            return s2;
                        }

                        // The third stage repeats the same pattern with a span of s3 − s2.
                        if(s3 != 0)
                        {
                            Int32 calS3 = DauerInTagen( shouldDate2.Date, DateTime.Today );

                            if(calS3 < (s3 - s2))
                            {
                                return s2 + calS3;
                            }

                            DateTime shouldDate3 = NaechsterOffnungstag( shouldDate2.Date.AddDays( s3 - s2 ) );

                            if(shouldDate3 >= DateTime.Today)
                            {
                                return s3;
                            }

                            return s3 + DauerInTagen( shouldDate3, DateTime.Today );
                        }

                        return s2 + DauerInTagen( shouldDate2, DateTime.Today );
                    }
                    return s1 + DauerInTagen( shouldDate, DateTime.Today );
                }
                return realOffset;
            }
            // A missing media type yields 0 overdue days.
            return 0;
        }

        /// <summary>
        /// Gibt wahr zurück wenn ein guter Tag ist
        /// </summary>
        private static Boolean IsOpenDay( DateTime dateTime )
        {
            var feiertage = Helpers.Feiertage.FeiertagLogic.GetInstance( dateTime.Year );

            // Same open-day test as in SchließtageCalculations; it reads that class's cached
            // weekday map, which is filled on first use.
            if(SchließtageCalculations.ÖffnungsTag[dateTime.DayOfWeek] == false || feiertage.IsFeiertag( dateTime ))
            {
                // Eh ein Offtag oder Feiertag
                return false;
            }

            return Manager.Settings.SchliesstageKonfiguration.ListeSchliesstage.All( schliesstag => schliesstag.SchliesstagDatum.Date != dateTime.Date );
        }
    }
}
