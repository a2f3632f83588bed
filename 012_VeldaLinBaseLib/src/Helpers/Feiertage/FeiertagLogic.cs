/*
 * Builds the nine public holidays of one year: five on fixed dates and four that are counted from
 * Easter Sunday. There is one shared instance per year, created on first request and kept for the
 * life of the process. IsFeiertag compares only the calendar date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.BaseLib.Helpers.DateTimeCalculation;

namespace VeldaLin.BaseLib.Helpers.Feiertage
{
    /// <summary>
    /// The public holidays of one year that hold in every German state: the fixed ones and those
    /// that follow Easter Sunday. One instance per year is kept.
    /// </summary>
    public class FeiertagLogic
    {
        /// <summary>
        /// Shared by all threads and never emptied; GetInstance is its only reader and writer.
        /// </summary>
        private static readonly Dictionary<int, FeiertagLogic> Instances = new Dictionary<int, FeiertagLogic>();

        public static FeiertagLogic GetInstance(int year)
        {
            // The lock stops two threads from creating the same year at once, where the second Add
            // would throw on the duplicate key.
            lock (Instances)
            {
                FeiertagLogic instance;
                if (!Instances.TryGetValue(year, out instance))
                {
                    instance = new FeiertagLogic(year);
                    Instances.Add(year, instance);
                }
                return instance;
            }
        }

        private FeiertagLogic(int year)
        {
            Year = year;
            DateTime ostersonntag = Ostersonntag(year);
            // The first argument is true for the fixed dates and false for those counted from
            // Easter: -2 days gives Good Friday, +1 Easter Monday, +39 Ascension and +50 Whit
            // Monday.
            Feiertage = new List<Feiertag>
            {
                new Feiertag(true, new DateTime(year, 1, 1), "Neujahr"),
                new Feiertag(false, ostersonntag.AddDays(-2), "Karfreitag"),
                new Feiertag(false, ostersonntag.AddDays(1), "Ostermontag"),
                new Feiertag(true, new DateTime(year, 5, 1), "Tag der Arbeit"),
                new Feiertag(false, ostersonntag.AddDays(39), "Christi Himmelfahrt"),
                new Feiertag(false, ostersonntag.AddDays(50), "Pfingstmontag"),
                new Feiertag(true, new DateTime(year, 10, 3), "Tag der Deutschen Einheit"),
                new Feiertag(true, new DateTime(year, 12, 25), "1. Weihnachtstag"),
                new Feiertag(true, new DateTime(year, 12, 26), "2. Weihnachtstag")
            };
            // Sorts by Feiertag's own comparison.
            Feiertage.Sort();
        }

        public int Year { get; }

        public List<Feiertag> Feiertage { get; }

        public bool IsFeiertag(DateTime datum)
        {
            // The time of day is ignored, so 2024-05-01 15:30 still counts as a holiday.
            return Feiertage.Any(feiertag => feiertag.Datum.Date == datum.Date);
        }

        /// <summary>
        /// Easter Sunday of the Gregorian calendar (Gauss's rule as completed by Lichtenberg).
        /// </summary>
        private static DateTime Ostersonntag(int year)
        {
            // Worked example for 2024: k=20, m=24, s=-13, a=10, d=4, r=0, og=25 (the full moon on
            // March 25), sz=3, oe=6, so og+oe=31 gives March 31.
            int k = year / 100;
            int m = 15 + (3 * k + 3) / 4 - (8 * k + 13) / 25;
            int s = 2 - (3 * k + 3) / 4;
            int a = year % 19;
            int d = (19 * a + m) % 30;
            int r = (d + a / 11) / 29;
            int og = 21 + d - r;
            int sz = 7 - (year + year / 4 + s) % 7;
            int oe = 7 - (og - sz) % 7;
            // og+oe is a day of March, and AddDays carries values above 31 into April: for
            // example, 36 becomes April 5.
            return new DateTime(year, 3, 1).AddDays(og + oe - 1);
        }
    }
}
