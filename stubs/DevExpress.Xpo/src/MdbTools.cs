// Stand-in for the Jet OLE DB driver under DevExpress XPO's Access provider where Jet is missing
// (Mono on Linux): an Access file (.mdb) is read, read-only, through Debian's mdbtools (mdb-export),
// and the criteria are evaluated by the stand-in's own evaluator. Written from the VeldaLin callers only.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.DB {
    /// <summary>Reads the tables of one Access file: each query exports its table whole and filters, sorts
    /// and counts the rows in memory.</summary>
    class MdbToolsReader {
        const string DateFormat = "%Y-%m-%d %H:%M:%S";
        readonly string file;
        public MdbToolsReader(string file) { this.file = file; }

        class Row { public object[] Values; public Dictionary<string, object> ByName; }

        public List<object[]> Select(XPClassInfo ci, CriteriaOperator criteria, IList<SortProperty> sorting, int skip, int top) {
            IEnumerable<Row> rows = Rows(ci).Where(r => Evaluator.Fit(r.ByName, criteria));
            IOrderedEnumerable<Row> sorted = null;
            foreach (var s in sorting ?? new SortProperty[0]) {
                Func<Row, object> key = r => Evaluator.Value(r.ByName, s.Property);
                var comparer = Comparer<object>.Create(Evaluator.Compare);
                bool descending = s.Direction == SortingDirection.Descending;
                sorted = sorted == null ? (descending ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                    : (descending ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
            }
            rows = sorted ?? rows;
            if (skip > 0) rows = rows.Skip(skip);
            if (top > 0) rows = rows.Take(top);
            return rows.Select(r => r.Values).ToList();
        }

        public object Aggregate(XPClassInfo ci, AggregateOperand aggregate, CriteriaOperator criteria) {
            var fit = Rows(ci).Where(r => Evaluator.Fit(r.ByName, criteria)).Select(r => (object)r.ByName);
            return Evaluator.Aggregate(fit, aggregate.AggregateType, aggregate.AggregatedExpression);
        }

        /// <summary>The table's rows: the persistent members' values in their order (a reference as its key),
        /// and the same by member name for the criteria.</summary>
        List<Row> Rows(XPClassInfo ci) {
            var records = ParseCsv(Export(ci.TableName));
            if (records.Count == 0) throw new InvalidOperationException("mdb-export gave no header for table " + ci.TableName);
            var header = records[0];
            var members = ci.PersistentMembers;
            var columns = members.Select(m => header.FindIndex(h => string.Equals(h, m.MappingField, StringComparison.OrdinalIgnoreCase))).ToList();
            int missing = columns.IndexOf(-1);
            if (missing >= 0) throw new InvalidOperationException("Table " + ci.TableName + " in " + file + " has no column " + members[missing].MappingField);
            return records.Skip(1).Select(record => {
                var row = new Row { Values = new object[members.Count], ByName = new Dictionary<string, object>() };
                for (int i = 0; i < members.Count; i++) {
                    string text = record[columns[i]];
                    var type = members[i].ReferenceType?.KeyProperty.MemberType ?? members[i].MemberType;
                    row.Values[i] = row.ByName[members[i].Name] = text == null ? null : Store.FromDb(text, type);
                }
                return row;
            }).ToList();
        }

        string Export(string table) {
            var start = new ProcessStartInfo("mdb-export", "-D \"" + DateFormat + "\" -T \"" + DateFormat + "\" \"" + file + "\" \"" + table + "\"") {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8
            };
            using (var process = Process.Start(start)) {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException("mdb-export " + file + " " + table + ": " + error.Result.Trim());
                return output;
            }
        }

        /// <summary>mdb-export's CSV: text in double quotes (doubled inside, line breaks kept), NULL as an
        /// empty unquoted field (null here).</summary>
        static List<List<string>> ParseCsv(string csv) {
            var records = new List<List<string>>();
            var record = new List<string>();
            int i = 0;
            while (i < csv.Length) {
                string field = null;
                if (csv[i] == '"') {
                    var text = new StringBuilder();
                    for (i++; i < csv.Length; i++) {
                        if (csv[i] != '"') text.Append(csv[i]);
                        else if (i + 1 < csv.Length && csv[i + 1] == '"') { text.Append('"'); i++; }
                        else { i++; break; }
                    }
                    field = text.ToString();
                }
                else {
                    int end = i;
                    while (end < csv.Length && csv[end] != ',' && csv[end] != '\n' && csv[end] != '\r') end++;
                    if (end > i) field = csv.Substring(i, end - i);
                    i = end;
                }
                record.Add(field);
                if (i < csv.Length && csv[i] == ',') { i++; continue; }
                while (i < csv.Length && (csv[i] == '\r' || csv[i] == '\n')) i++;
                records.Add(record);
                record = new List<string>();
            }
            return records;
        }
    }
}
