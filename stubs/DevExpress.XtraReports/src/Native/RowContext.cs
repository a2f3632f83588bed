// Part of the DevExpress XtraReports stand-in (not a DevExpress type): one data row a report
// prints (a DataRow of the report's DataSet/DataTable, or a list item) and how the names in
// bindings, label texts and expressions find their values: "Parameters.Name", calculated
// fields, "table.column" and relations to parent rows; table, column and relation names may
// also be given as the display names the data source's IDisplayNameProvider hands out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DevExpress.XtraReports.UI.Native
{
    internal class RowContext
    {
        private int depth;

        public RowContext(XtraReport report, object dataSource, object row)
        {
            Report = report;
            DataSource = dataSource;
            Row = row;
        }

        public XtraReport Report { get; private set; }
        public object DataSource { get; private set; }
        public object Row { get; private set; }

        private DataRow DataRow { get { return Row as DataRow ?? (Row as DataRowView)?.Row; } }

        public object Eval(string expression) { return ReportExpression.Evaluate(expression, Resolve); }

        public object Resolve(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return null;
            path = path.Trim();
            if (path.StartsWith("[") && path.EndsWith("]")) path = path.Substring(1, path.Length - 2);
            if (path.StartsWith("Parameters.", StringComparison.OrdinalIgnoreCase))
                return Report?.Parameters[path.Substring(11)]?.Value;

            var dr = DataRow;
            string[] parts = path.Split('.');
            int first = 0;
            if (dr != null && parts.Length > 1 && IsTableName(dr.Table, parts[0])) first = 1;
            string rest = string.Join(".", parts, first, parts.Length - first);

            var calc = FindCalculatedField(rest, dr?.Table.TableName);
            if (calc != null)
            {
                if (depth > 20) return null;
                depth++;
                try { return Normalize(Eval(calc.Expression)); }
                finally { depth--; }
            }

            if (dr != null) return ResolveInRow(dr, parts, first);
            if (Row == null) return null;
            object o = Row;
            for (int i = first; i < parts.Length && o != null; i++)
            {
                var prop = o.GetType().GetProperty(parts[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (prop == null) return null;
                o = prop.GetValue(o, null);
            }
            return o;
        }

        private CalculatedField FindCalculatedField(string name, string table)
        {
            if (Report == null) return null;
            var all = Report.CalculatedFields.Where(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)).ToList();
            return all.FirstOrDefault(c => table == null || string.IsNullOrEmpty(c.DataMember) || string.Equals(c.DataMember, table, StringComparison.OrdinalIgnoreCase))
                ?? all.FirstOrDefault();
        }

        private object ResolveInRow(DataRow row, string[] parts, int first)
        {
            for (int i = first; i < parts.Length; i++)
            {
                DataTable t = row.Table;
                if (i == parts.Length - 1)
                {
                    var col = t.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, parts[i], StringComparison.OrdinalIgnoreCase))
                        ?? t.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(DisplayName(t.TableName, c.ColumnName), parts[i], StringComparison.OrdinalIgnoreCase));
                    if (col == null) return null;
                    var v = row[col];
                    return v is DBNull ? null : v;
                }
                var rel = t.ParentRelations.Cast<DataRelation>().FirstOrDefault(r => string.Equals(r.RelationName, parts[i], StringComparison.OrdinalIgnoreCase))
                    ?? t.ParentRelations.Cast<DataRelation>().FirstOrDefault(r => string.Equals(DisplayName(t.TableName, r.RelationName), parts[i], StringComparison.OrdinalIgnoreCase));
                if (rel == null) return null;
                row = row.GetParentRow(rel);
                if (row == null) return null;
            }
            return null;
        }

        internal bool IsTableName(DataTable t, string name)
        {
            return string.Equals(t.TableName, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(DisplayName(t.TableName), name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The name the data source's IDisplayNameProvider gives for these accessors, if it has one.</summary>
        private string DisplayName(params string[] accessors)
        {
            var source = (object)DataRow?.Table.DataSet ?? DataSource;
            if (source == null) return null;
            foreach (var iface in source.GetType().GetInterfaces())
            {
                if (iface.Name != "IDisplayNameProvider") continue;
                var m = iface.GetMethod("GetFieldDisplayName");
                try { return m?.Invoke(source, new object[] { accessors }) as string; }
                catch (TargetInvocationException) { return null; }
            }
            return null;
        }

        private static object Normalize(object v) { return v is DBNull ? null : v; }

        private static readonly Regex Placeholder = new Regex(@"\[([^\[\]]+)\]");

        /// <summary>Replaces each [name] or [name!format] in a text by the value for this row.</summary>
        public string MergeText(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('[') < 0) return text;
            return Placeholder.Replace(text, m =>
            {
                string inner = m.Groups[1].Value;
                int bang = inner.IndexOf('!');
                string name = bang < 0 ? inner : inner.Substring(0, bang);
                string format = bang < 0 ? null : inner.Substring(bang + 1);
                return Format(Resolve(name), format);
            });
        }

        /// <summary>Formats a value: a composite format ("B{0:00000}"), a plain format ("dd.MM.yyyy") or none.</summary>
        public static string Format(object v, string format)
        {
            if (v == null || v is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(v, CultureInfo.CurrentCulture);
            if (format.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, format, v);
            return v is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>The rows a report or detail report band prints, filtered by its FilterString; null when it is not bound to data.</summary>
        public static List<RowContext> Rows(XtraReportBase band, RowContext parent)
        {
            var report = band.RootReport;
            object ds = band.DataSource ?? (band is DetailReportBand ? parent?.DataSource : null);
            if (ds == null) return null;
            string member = band.DataMember ?? "";
            IEnumerable items = null;
            if (ds is DataSet set)
            {
                var parentRow = parent?.DataRow;
                string last = member.Contains(".") ? member.Substring(member.LastIndexOf('.') + 1) : null;
                var rel = last == null ? null : set.Relations.Cast<DataRelation>().FirstOrDefault(r => string.Equals(r.RelationName, last, StringComparison.OrdinalIgnoreCase));
                if (rel != null && parentRow != null && parentRow.Table == rel.ParentTable)
                    items = parentRow.GetChildRows(rel);
                else
                {
                    var table = member.Length == 0 ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[member.Split('.')[0]];
                    if (table == null)
                    {
                        var probe = new RowContext(report, ds, null);
                        table = set.Tables.Cast<DataTable>().FirstOrDefault(t => probe.IsTableName(t, member));
                    }
                    items = table == null ? new DataRow[0] : table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
                }
            }
            else if (ds is DataTable dt) items = dt.Rows;
            else if (ds is DataView dv) items = dv;
            else if (ds is IEnumerable e && !(ds is string)) items = e;
            else items = new[] { ds };

            var rows = new List<RowContext>();
            foreach (var item in items)
            {
                var ctx = new RowContext(report, ds, item);
                if (string.IsNullOrWhiteSpace(band.FilterString) || ReportExpression.Truth(ctx.Eval(band.FilterString)))
                    rows.Add(ctx);
            }

            var groups = band.Bands.OfType<GroupHeaderBand>().OrderBy(g => g.Level).SelectMany(g => g.GroupFields).Where(f => f.SortOrder != XRColumnSortOrder.None).ToList();
            if (groups.Count > 0)
            {
                IOrderedEnumerable<RowContext> sorted = null;
                foreach (var g in groups)
                {
                    Func<RowContext, string> key = r => Format(r.Resolve(g.FieldName), null);
                    if (sorted == null) sorted = g.SortOrder == XRColumnSortOrder.Descending ? rows.OrderByDescending(key) : rows.OrderBy(key);
                    else sorted = g.SortOrder == XRColumnSortOrder.Descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key);
                }
                rows = sorted.ToList();
            }
            return rows;
        }
    }
}
