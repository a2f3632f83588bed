/*
 * Checks the contribution objects that BeitragBase.GetFactory builds for a borrower: which type a
 * billing mode gives, when a payment falls due relative to the start of its period, and which rate
 * applies. Each case goes through one helper that builds fresh global settings and a new borrower,
 * so no case depends on the state another one leaves.
 */
using System;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Beiträge;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using Xunit;

namespace VeldaLin.Tests.BaseLib
{
    public class ContributionTests
    {
        /// <summary>
        /// Replaces Manager.Settings on every call with the given mode and the rates 12 standard, 6
        /// under 18 and 20 family, then builds the borrower with the given last payment date.
        /// </summary>
        private static BeitragBase Contribution(BeitragsModus modus, DateTime lastPayment)
        {
            Manager.Settings = new VeldaLin.Configuration.Configuration { BeitragsModus = modus, Beitrag = 12, BeitragU18 = 6, BeitragFamilie = 20 };
            var leiher = new dboLeiher(new Session()) { ID = 7, LetzteBeitragszahlung = lastPayment };
            return BeitragBase.GetFactory(leiher);
        }

        [Fact]
        public void ContributionsFallDueAtTheStartOfTheirPeriod()
        {
            DateTime today = DateTime.Today;
            // Half years start on 1 January for months 1 to 5 and on 1 June otherwise: on 10 March
            // this gives 1 January, on 15 July it gives 1 June.
            DateTime halfYearStart = today.Month <= 5 ? new DateTime(today.Year, 1, 1) : new DateTime(today.Year, 6, 1);
            // The school year of the code runs from 1 October of last year to 30 September.
            DateTime schoolYearStart = new DateTime(today.Year - 1, 10, 1);

            Assert.IsType<JahresBeiträge>(Contribution(BeitragsModus.Jährlich, new DateTime(today.Year, 1, 1)));
            Assert.False(Contribution(BeitragsModus.Jährlich, new DateTime(today.Year, 1, 1)).BeitragFällig);
            // Paid in the previous year, so the amount is the rate of 12 set as Beitrag.
            Assert.Equal(12, Contribution(BeitragsModus.Jährlich, new DateTime(today.Year - 1, 12, 31)).Beitrag);

            Assert.False(Contribution(BeitragsModus.Halbjährlich, halfYearStart).BeitragFällig);
            // One day before the period start lies in the previous period, so the contribution is
            // due.
            Assert.True(Contribution(BeitragsModus.Halbjährlich, halfYearStart.AddDays(-1)).BeitragFällig);

            Assert.False(Contribution(BeitragsModus.Schuljahr, schoolYearStart).BeitragFällig);
            Assert.True(Contribution(BeitragsModus.Schuljahr, schoolYearStart.AddDays(-1)).BeitragFällig);
        }

        [Fact]
        public void ExemptBorrowersOweNothingAndFamiliesPayTheFamilyRate()
        {
            var beitrag = Contribution(BeitragsModus.Jährlich, DateTime.MinValue);
            // Beitrag is read again after each flag change, so it follows the borrower's current
            // state: the family rate of 20, then 0 once the borrower is exempt, because the
            // exemption wins over the family rate.
            beitrag.Leiher.Familienbeitrag = true;
            Assert.Equal(20, beitrag.Beitrag);
            beitrag.Leiher.BefreiungJahresgebuehren = true;
            Assert.Equal(0, beitrag.Beitrag);
            // The monthly mode gets no contribution object from the factory.
            Assert.Null(Contribution(BeitragsModus.Monatlich, DateTime.MinValue));
        }
    }
}
