using System;
using VeldaLin.BaseLib.Helpers.DateTimeCalculation;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.BaseLib
{
    public class DueDateTests
    {
        private static SchließtageCalculations CalculatorWithClosingDay(DateTime closingDay)
        {
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            Manager.Settings.SchliesstageKonfiguration.ListeSchliesstage.Add(new Schliesstag { SchliesstagDatum = closingDay, SchliesstagName = "Heiligabend" });
            SchließtageCalculations.UpdateSchliesstage();
            return new SchließtageCalculations();
        }

        [Fact]
        public void DueDateSkipsClosingDaysWeekendsAndHolidays()
        {
            // Tue 22.12.2026, three open days: Wed 23rd; Thu 24th closed, Fri 25th and Sat 26th
            // holidays and weekend, Sun 27th; then Mon 28th and Tue 29th.
            var calculator = CalculatorWithClosingDay(new DateTime(2026, 12, 24));
            Assert.Equal(new DateTime(2026, 12, 29), calculator.AusleihRueckgabeBerechnen(new DateTime(2026, 12, 22), 3));
        }

        [Fact]
        public void EasterHolidaysMoveTheDueDateAndCountNoOverdueDays()
        {
            // Good Friday 3.4.2026 and Easter Monday 6.4.2026 are no opening days.
            var calculator = CalculatorWithClosingDay(new DateTime(2026, 12, 24));
            Assert.Equal(new DateTime(2026, 4, 7), calculator.AusleihRueckgabeBerechnen(new DateTime(2026, 4, 2), 1));
            Assert.Equal(new DateTime(2026, 4, 7), calculator.NaechsterOffnungstag(new DateTime(2026, 4, 3)));
            Assert.Equal(1, calculator.DauerInTagen(new DateTime(2026, 4, 2), new DateTime(2026, 4, 7)));
        }

        [Fact]
        public void OverdueDaysGrowDayByDayThroughTheDunningLevels()
        {
            // Levels after 3, 6 and 9 days, as a new database sets them; open every weekday, a
            // holiday only holds a level back for a while.
            Manager.Settings = new VeldaLin.Configuration.Configuration();
            Manager.Settings.SchliesstageKonfiguration.SamstagOeffnungstag = Manager.Settings.SchliesstageKonfiguration.SonntagOeffnungstag = true;
            SchließtageCalculations.UpdateSchliesstage();
            var calculator = new StichtageCalculator();
            var medientyp = new dboMedientyp(new DevExpress.Xpo.Session()) { MahndauerStufe1 = 3, MahndauerStufe2 = 6, MahndauerStufe3 = 9 };
            int before = 0;
            try
            {
                for (int days = 0; days <= 20; days++)
                {
                    int overdue = calculator.UeberfaelligkeitInTagen(DateTime.Today.AddDays(-days), medientyp);
                    Assert.InRange(overdue, before, days);
                    before = overdue;
                }
            }
            finally
            {
                Manager.Settings = new VeldaLin.Configuration.Configuration();
                SchließtageCalculations.UpdateSchliesstage();
            }
        }
    }
}
