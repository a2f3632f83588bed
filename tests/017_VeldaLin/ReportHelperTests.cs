/*
 * A report bound to the "books" data member counts as a media report and not as a borrower report,
 * and AppendFilterMedien narrows its filter to chosen ids.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using VeldaLin.ReportBase;
using Xunit;

namespace VeldaLin.Tests.ReportBase
{
    public class ReportHelperTests
    {
        [Fact]
        public void MediaReportIsNarrowedToTheChosenMediaAndKeepsItsOwnFilter()
        {
            var report = new XtraReport { DataMember = "books", FilterString = "[bausleihbar] = True" };
            var helper = new ReportHelper(report);

            Assert.True(helper.IsValidMedienReport());
            Assert.False(helper.IsValidLeiherReport());

            // With true, the existing filter is wrapped in parentheses and joined by And to an In
            // list.
            helper.AppendFilterMedien(new List<int> { 3, 7 }, true);
            Assert.Equal("([bausleihbar] = True) And [bid] In (3, 7)", report.FilterString);

            // Without the flag, the previous filter is replaced entirely.
            helper.AppendFilterMedien(new List<int> { 5 });
            Assert.Equal("[bid] In (5)", report.FilterString);
        }
    }
}
