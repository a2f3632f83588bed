// Part of the DevExpress XtraReports stand-in (not a DevExpress type): lays a report out on
// pages. Report header, page headers, group headers, the detail band once per data row (in
// columns for multi-column label sheets), nested detail reports, group and report footers and
// page footers are placed top to bottom; a band that does not fit starts a new page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraReports.UI.Native
{
    internal class PrintItem
    {
        public XRControl Control;
        public RectangleF Rect;
        public string Text;
        public Image Image;
        public int PageNumber, PageCount;
    }

    internal class ReportPage
    {
        public readonly List<PrintItem> Items = new List<PrintItem>();
    }

    internal class ReportLayouter
    {
        private readonly XtraReport report;
        private readonly List<ReportPage> pages = new List<ReportPage>();
        private ReportPage page;
        private float y, top, bottom, left, width, pageBottom, footerHeight;
        // Multi-column detail state.
        private DetailBand columnBand;
        private int column, columns;
        private float columnWidth, columnSpacing, columnTop, columnMaxY;

        private ReportLayouter(XtraReport report) { this.report = report; }

        public static List<ReportPage> Layout(XtraReport report)
        {
            var l = new ReportLayouter(report);
            l.Run();
            return l.pages;
        }

        private void Run()
        {
            left = report.Margins.Left;
            top = report.Margins.Top;
            width = report.PageWidth - report.Margins.Left - report.Margins.Right;
            pageBottom = report.PageHeight - report.Margins.Bottom;
            footerHeight = report.Bands.OfType<PageFooterBand>().Where(b => b.Visible).Sum(b => b.HeightF);
            bottom = pageBottom - footerHeight;
            NewPage();
            var root = new RowContext(report, report.DataSource, null);
            var rows = RowContext.Rows(report, root);
            var first = rows != null && rows.Count > 0 ? rows[0] : root;
            // NewPage has already placed the page headers on the first page, so the report header
            // lands below them, whereas XtraReports prints the report header above the page header
            // on the first page.
            foreach (var b in report.Bands.OfType<ReportHeaderBand>()) PlaceBand(b, first);
            Body(report, root, rows);
            foreach (var b in report.Bands.OfType<ReportFooterBand>()) PlaceBand(b, rows != null && rows.Count > 0 ? rows[rows.Count - 1] : root);
            ClosePage();
            for (int i = 0; i < pages.Count; i++)
                foreach (var item in pages[i].Items) { item.PageNumber = i + 1; item.PageCount = pages.Count; }
        }

        private void Body(XtraReportBase rb, RowContext parent, List<RowContext> rows)
        {
            bool isRoot = rb == report;
            int detailCount = isRoot ? report.ReportPrintOptions.DetailCount : 0;
            if (rows == null)
                rows = Enumerable.Repeat(parent, Math.Max(1, detailCount)).ToList();
            else if (detailCount > 0)
                rows = rows.Take(detailCount).ToList();

            var detail = rb.Bands.OfType<DetailBand>().FirstOrDefault();
            var headers = rb.Bands.OfType<GroupHeaderBand>().OrderBy(g => g.Level).ToList();
            var footers = rb.Bands.OfType<GroupFooterBand>().ToList();
            var subReports = rb.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList();
            string[] previous = null;
            int blanks = isRoot ? report.ReportPrintOptions.BlankDetailCount : 0;
            foreach (var ctx in rows)
            {
                var keys = headers.Select(g => string.Join("|", g.GroupFields.Select(f => RowContext.Format(ctx.Resolve(f.FieldName), null)))).ToArray();
                int changed = previous == null ? 0 : Enumerable.Range(0, keys.Length).Where(i => keys[i] != previous[i]).DefaultIfEmpty(keys.Length).First();
                if (previous != null && changed < keys.Length)
                {
                    FlushColumns();
                    for (int lv = keys.Length - 1; lv >= changed; lv--) GroupFooter(footers, headers[lv].Level, ctx);
                }
                if (previous == null || changed < keys.Length)
                {
                    FlushColumns();
                    for (int lv = changed; lv < keys.Length; lv++) PlaceBand(headers[lv], ctx);
                }
                previous = keys;
                if (detail != null)
                {
                    for (; blanks > 0; blanks--) PlaceDetail(detail, null);
                    PlaceDetail(detail, ctx);
                }
                foreach (var sub in subReports)
                {
                    FlushColumns();
                    var subRows = RowContext.Rows(sub, ctx);
                    var firstSub = subRows != null && subRows.Count > 0 ? subRows[0] : ctx;
                    foreach (var b in sub.Bands.OfType<ReportHeaderBand>()) PlaceBand(b, firstSub);
                    if (subRows == null || subRows.Count > 0) Body(sub, ctx, subRows);
                    foreach (var b in sub.Bands.OfType<ReportFooterBand>()) PlaceBand(b, firstSub);
                }
            }
            FlushColumns();
            if (previous != null)
                for (int lv = headers.Count - 1; lv >= 0; lv--) GroupFooter(footers, headers[lv].Level, rows[rows.Count - 1]);
        }

        private void GroupFooter(List<GroupFooterBand> footers, int level, RowContext ctx)
        {
            foreach (var f in footers.Where(f => f.Level == level)) PlaceBand(f, ctx);
        }

        private void NewPage()
        {
            if (page != null) ClosePage();
            page = new ReportPage();
            pages.Add(page);
            y = top;
            foreach (var b in report.Bands.OfType<PageHeaderBand>())
                if (b.Visible && b.RaiseBeforePrint()) { AddControls(b, left, y, new RowContext(report, report.DataSource, null)); y += b.HeightF; }
        }

        private void ClosePage()
        {
            float fy = pageBottom - footerHeight;
            foreach (var b in report.Bands.OfType<PageFooterBand>())
                if (b.Visible && b.RaiseBeforePrint()) { AddControls(b, left, fy, new RowContext(report, report.DataSource, null)); fy += b.HeightF; }
        }

        private void PlaceBand(Band b, RowContext ctx)
        {
            if (!b.RaiseBeforePrint() || !IsVisible(b, ctx)) return;
            if (y + b.HeightF > bottom && y > top) NewPage();
            AddControls(b, left, y, ctx);
            y += b.HeightF;
        }

        /// <summary>Places one detail row (null: an empty label place) in the next column or row.</summary>
        private void PlaceDetail(DetailBand d, RowContext ctx)
        {
            var mc = d.MultiColumn;
            if (mc.Mode == MultiColumnMode.None)
            {
                if (ctx == null) { y += d.HeightF; return; }
                PlaceBand(d, ctx);
                return;
            }
            if (columnBand != d)
            {
                FlushColumns();
                columnBand = d;
                columnSpacing = mc.ColumnSpacing;
                if (mc.Mode == MultiColumnMode.UseColumnCount)
                {
                    columns = Math.Max(1, mc.ColumnCount);
                    columnWidth = (width - columnSpacing * (columns - 1)) / columns;
                }
                else
                {
                    columnWidth = mc.ColumnWidth > 0 ? mc.ColumnWidth : width;
                    columns = Math.Max(1, (int)Math.Floor((width + columnSpacing + 0.5f) / (columnWidth + columnSpacing)));
                }
                column = 0;
                columnTop = columnMaxY = y;
            }
            if (ctx != null && (!d.RaiseBeforePrint() || !IsVisible(d, ctx))) return;
            float h = d.HeightF;
            if (mc.Layout == ColumnLayout.AcrossThenDown)
            {
                if (column == 0 && y + h > bottom && y > top) NewPage();
                if (ctx != null) AddControls(d, left + column * (columnWidth + columnSpacing), y, ctx);
                if (++column == columns) { column = 0; y += h; }
            }
            else
            {
                if (y + h > bottom && y > columnTop)
                {
                    y = columnTop;
                    if (++column == columns) { NewPage(); column = 0; columnTop = columnMaxY = y; }
                }
                if (ctx != null) AddControls(d, left + column * (columnWidth + columnSpacing), y, ctx);
                y += h;
                columnMaxY = Math.Max(columnMaxY, y);
            }
        }

        private void FlushColumns()
        {
            if (columnBand == null) return;
            if (columnBand.MultiColumn.Layout == ColumnLayout.AcrossThenDown) { if (column > 0) y += columnBand.HeightF; }
            else y = Math.Max(y, columnMaxY);
            columnBand = null;
            column = 0;
        }

        private static bool IsVisible(XRControl c, RowContext ctx)
        {
            bool visible = c.Visible;
            foreach (FormattingRule rule in c.FormattingRules)
                if (rule.Formatting.Visible != DevExpress.Utils.DefaultBoolean.Default && ReportExpression.Truth(ctx.Eval(rule.Condition)))
                    visible = rule.Formatting.Visible == DevExpress.Utils.DefaultBoolean.True;
            return visible;
        }

        private void AddControls(XRControl parent, float ox, float oy, RowContext ctx)
        {
            float rowTop = 0, cellLeft = 0;
            foreach (XRControl c in parent.Controls)
            {
                if (!c.RaiseBeforePrint() || !IsVisible(c, ctx)) continue;
                var r = new RectangleF(ox + c.LeftF, oy + c.TopF, c.WidthF, c.HeightF);
                // Table rows stack downwards, cells sit side by side across their row.
                if (parent is XRTable) { r = new RectangleF(ox, oy + rowTop, parent.WidthF, c.HeightF); rowTop += c.HeightF; }
                if (parent is XRTableRow) { r = new RectangleF(ox + cellLeft, oy, c.WidthF, parent.HeightF); cellLeft += c.WidthF; }
                var item = new PrintItem { Control = c, Rect = r };
                c.Bind(item, ctx);
                page.Items.Add(item);
                AddControls(c, r.Left, r.Top, ctx);
            }
        }
    }
}
