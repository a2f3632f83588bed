// Stand-ins for the DevExpress report bands: the horizontal strips a report is printed from
// (report header/footer, page header/footer, group header/footer, detail, and DetailReportBand,
// a nested report with its own data), with the detail band's multi-column settings.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        protected Band() { HeightF = 100; }
    }

    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }

    /// <summary>Prints the detail rows side by side (label sheets): by column count or by column width.</summary>
    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public ColumnLayout Layout { get; set; }
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
    }

    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }

    public class GroupHeaderBand : Band
    {
        public int Level { get; set; }
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
    }

    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    /// <summary>A field the rows are grouped and sorted by.</summary>
    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReportBase owner;
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }

        public Band this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }
    }

    /// <summary>What XtraReport and DetailReportBand share: bands, data source, data member and filter.</summary>
    public abstract class XtraReportBase : Band
    {
        protected XtraReportBase() { Bands = new BandCollection(this); }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string FilterString { get; set; } = "";

        /// <summary>The data is read when the report is laid out; nothing to fetch ahead.</summary>
        public void FillDataSource() { }

        /// <summary>FilterString is applied when the report is laid out.</summary>
        public void ApplyFiltering() { }

        /// <summary>Every control below this one (bands included), depth first.</summary>
        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            foreach (var band in Bands)
                foreach (var c in Descend(band))
                    if (c is T t) yield return t;
        }

        private static IEnumerable<XRControl> Descend(XRControl c)
        {
            yield return c;
            var children = c is XtraReportBase rb ? rb.Bands.Cast<XRControl>().Concat(c.Controls) : c.Controls;
            foreach (var child in children)
                foreach (var d in Descend(child)) yield return d;
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}
