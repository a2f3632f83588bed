// Part of the DevExpress XtraReports stand-in (not a DevExpress type): reads and evaluates the
// criteria/expression language the callers write into report filters, calculated fields and
// formatting rules, e.g. "[lid] = 5 And ([abgeschlossen] = False Or Offen = True)",
// "Iif(Len([bisbn13]) > 0, [bisbn13], 'ohne ISBN')", "GetYear([verltime])".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.XtraReports.UI.Native
{
    internal static class ReportExpression
    {
        private static readonly Dictionary<string, Func<Func<string, object>, object>> Cache = new Dictionary<string, Func<Func<string, object>, object>>();

        public static object Evaluate(string expression, Func<string, object> field)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            Func<Func<string, object>, object> f;
            lock (Cache)
                if (!Cache.TryGetValue(expression, out f))
                    Cache[expression] = f = new Parser(expression).ParseAll();
            return f(field);
        }

        public static bool Truth(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool b) return b;
            if (v is string s) return s.Equals("true", StringComparison.OrdinalIgnoreCase);
            try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0; } catch { return false; }
        }

        private static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        private static int? Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null ? 0 : (int?)null;
            if (a is bool || b is bool) return Truth(a).CompareTo(Truth(b));
            if (IsNumber(a) || IsNumber(b))
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture)); }
                catch { return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.CurrentCulture); }
            }
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.CurrentCulture);
        }

        private static object Arith(char op, object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (op == '+' && (a is string || b is string)) return Convert.ToString(a) + Convert.ToString(b);
            if (a == null || b == null) return null;
            if (a is DateTime d && b is TimeSpan t) return op == '+' ? d + t : d - t;
            if (a is DateTime d1 && b is DateTime d2 && op == '-') return d1 - d2;
            decimal x = Convert.ToDecimal(a, CultureInfo.InvariantCulture), y = Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            switch (op)
            {
                case '+': return x + y;
                case '-': return x - y;
                case '*': return x * y;
                case '/': return y == 0 ? (object)null : x / y;
                default: return y == 0 ? (object)null : x % y;
            }
        }

        private static DateTime? Date(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime d) return d;
            DateTime p;
            return DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), out p) ? p : (DateTime?)null;
        }

        private static object Call(string name, object[] a)
        {
            switch (name.ToLowerInvariant())
            {
                case "iif":
                    for (int i = 0; i + 1 < a.Length; i += 2)
                        if (Truth(a[i])) return a[i + 1];
                    return a.Length % 2 == 1 ? a[a.Length - 1] : null;
                case "len": return a[0] == null || a[0] is DBNull ? (object)null : Convert.ToString(a[0]).Length;
                case "isnull": return a.Length == 1 ? a[0] == null || a[0] is DBNull : (a[0] == null || a[0] is DBNull ? a[1] : a[0]);
                case "isnullorempty": return a[0] == null || a[0] is DBNull || Convert.ToString(a[0]).Length == 0;
                case "trim": return a[0] == null || a[0] is DBNull ? null : Convert.ToString(a[0]).Trim();
                case "upper": return a[0] == null || a[0] is DBNull ? null : Convert.ToString(a[0]).ToUpper();
                case "lower": return a[0] == null || a[0] is DBNull ? null : Convert.ToString(a[0]).ToLower();
                case "tostr": return Convert.ToString(a[0]);
                case "concat": return string.Concat(a.Select(x => Convert.ToString(x)));
                case "today": return DateTime.Today;
                case "now": return DateTime.Now;
                case "getdate": return Date(a[0])?.Date;
                case "getyear": return Date(a[0])?.Year;
                case "getmonth": return Date(a[0])?.Month;
                case "getday": return Date(a[0])?.Day;
                case "datediffday":
                    {
                        var x = Date(a[0]); var y = Date(a[1]);
                        return x == null || y == null ? (object)null : (int)(y.Value.Date - x.Value.Date).TotalDays;
                    }
                case "isoutlookintervaltoday": return Date(a[0])?.Date == DateTime.Today;
                case "adddays": { var x = Date(a[0]); return x?.AddDays(Convert.ToDouble(a[1], CultureInfo.InvariantCulture)); }
                // Any function outside this list, such as Substring or Round, throws
                // FormatException here, although the DevExpress criteria language has them.
                default: throw new FormatException("Unbekannte Funktion im Ausdruck: " + name);
            }
        }

        private sealed class Parser
        {
            private readonly string s;
            private int p;

            public Parser(string s) { this.s = s; }

            public Func<Func<string, object>, object> ParseAll()
            {
                var e = Or();
                Skip();
                if (p < s.Length) throw new FormatException("Ausdruck nicht lesbar: " + s);
                return e;
            }

            private void Skip() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }

            private bool Sym(string t)
            {
                Skip();
                if (string.CompareOrdinal(s, p, t, 0, t.Length) != 0) return false;
                p += t.Length;
                return true;
            }

            private bool Word(string w)
            {
                Skip();
                if (p + w.Length > s.Length || string.Compare(s, p, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
                if (p + w.Length < s.Length && (char.IsLetterOrDigit(s[p + w.Length]) || s[p + w.Length] == '_')) return false;
                p += w.Length;
                return true;
            }

            private Func<Func<string, object>, object> Or()
            {
                var l = And();
                while (Word("or") || Sym("||"))
                {
                    var a = l; var b = And();
                    l = f => Truth(a(f)) || Truth(b(f));
                }
                return l;
            }

            private Func<Func<string, object>, object> And()
            {
                var l = Not();
                while (Word("and") || Sym("&&"))
                {
                    var a = l; var b = Not();
                    l = f => Truth(a(f)) && Truth(b(f));
                }
                return l;
            }

            private Func<Func<string, object>, object> Not()
            {
                if (Word("not") || (Peek('!') && !PeekAt(1, '=') && Sym("!")))
                {
                    var a = Not();
                    return f => !Truth(a(f));
                }
                return Comparison();
            }

            private bool Peek(char c) { Skip(); return p < s.Length && s[p] == c; }
            private bool PeekAt(int k, char c) { return p + k < s.Length && s[p + k] == c; }

            private Func<Func<string, object>, object> Comparison()
            {
                var l = Additive();
                // Only these operators plus In and Is Null are read; the Like and Between
                // operators of the DevExpress criteria language fail to parse here.
                string[] ops = { "==", "!=", "<>", "<=", ">=", "=", "<", ">" };
                foreach (var op in ops)
                {
                    if (!Sym(op)) continue;
                    var a = l; var b = Additive();
                    switch (op)
                    {
                        case "==": case "=": return f => Compare(a(f), b(f)) == 0;
                        case "!=": case "<>": return f => Compare(a(f), b(f)) != 0;
                        case "<=": return f => Compare(a(f), b(f)) <= 0;
                        case ">=": return f => Compare(a(f), b(f)) >= 0;
                        case "<": return f => Compare(a(f), b(f)) < 0;
                        default: return f => Compare(a(f), b(f)) > 0;
                    }
                }
                if (Word("in"))
                {
                    var a = l; var list = Args();
                    return f => { var v = a(f); return list.Any(x => Compare(v, x(f)) == 0); };
                }
                if (Word("is"))
                {
                    bool neg = Word("not");
                    if (!Word("null")) throw new FormatException("Ausdruck nicht lesbar: " + s);
                    var a = l;
                    return f => { var v = a(f); return (v == null || v is DBNull) != neg; };
                }
                return l;
            }

            private Func<Func<string, object>, object> Additive()
            {
                var l = Multiplicative();
                while (true)
                {
                    Skip();
                    if (p < s.Length && (s[p] == '+' || s[p] == '-'))
                    {
                        char op = s[p++]; var a = l; var b = Multiplicative();
                        l = f => Arith(op, a(f), b(f));
                    }
                    else return l;
                }
            }

            private Func<Func<string, object>, object> Multiplicative()
            {
                var l = Unary();
                while (true)
                {
                    Skip();
                    if (p < s.Length && (s[p] == '*' || s[p] == '/' || s[p] == '%'))
                    {
                        char op = s[p++]; var a = l; var b = Unary();
                        l = f => Arith(op, a(f), b(f));
                    }
                    else return l;
                }
            }

            private Func<Func<string, object>, object> Unary()
            {
                if (Sym("-")) { var a = Unary(); return f => Arith('-', 0m, a(f)); }
                return Primary();
            }

            private List<Func<Func<string, object>, object>> Args()
            {
                var list = new List<Func<Func<string, object>, object>>();
                if (!Sym("(")) throw new FormatException("Ausdruck nicht lesbar: " + s);
                if (Sym(")")) return list;
                do list.Add(Or()); while (Sym(","));
                if (!Sym(")")) throw new FormatException("Ausdruck nicht lesbar: " + s);
                return list;
            }

            private Func<Func<string, object>, object> Primary()
            {
                Skip();
                if (p >= s.Length) throw new FormatException("Ausdruck unvollständig: " + s);
                char c = s[p];
                if (c == '(')
                {
                    p++; var e = Or();
                    if (!Sym(")")) throw new FormatException("Ausdruck nicht lesbar: " + s);
                    return e;
                }
                if (c == '[')
                {
                    int end = s.IndexOf(']', p);
                    string name = s.Substring(p + 1, end - p - 1);
                    p = end + 1;
                    return f => f(name);
                }
                if (c == '?')
                {
                    p++; string name = Ident();
                    return f => f("Parameters." + name);
                }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    p++;
                    while (p < s.Length)
                    {
                        if (s[p] == '\'') { if (PeekAt(1, '\'')) { sb.Append('\''); p += 2; continue; } p++; break; }
                        sb.Append(s[p++]);
                    }
                    string v = sb.ToString();
                    return f => v;
                }
                if (c == '#')
                {
                    int end = s.IndexOf('#', p + 1);
                    var d = DateTime.Parse(s.Substring(p + 1, end - p - 1), CultureInfo.InvariantCulture);
                    p = end + 1;
                    return f => d;
                }
                if (char.IsDigit(c) || c == '.')
                {
                    int start = p;
                    while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++;
                    var v = decimal.Parse(s.Substring(start, p - start), CultureInfo.InvariantCulture);
                    if (p < s.Length && "mMdDfF".IndexOf(s[p]) >= 0) p++;
                    object o = v == decimal.Truncate(v) && s.IndexOf('.', start, p - start) < 0 ? (object)(int)v : v;
                    return f => o;
                }
                string id = Ident();
                if (id.Length == 0) throw new FormatException("Ausdruck nicht lesbar: " + s);
                switch (id.ToLowerInvariant())
                {
                    case "true": return f => true;
                    case "false": return f => false;
                    case "null": return f => null;
                }
                if (Peek('('))
                {
                    var args = Args();
                    return f => Call(id, args.Select(x => x(f)).ToArray());
                }
                return f => f(id);
            }

            private string Ident()
            {
                Skip();
                int start = p;
                while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_' || s[p] == '.')) p++;
                return s.Substring(start, p - start);
            }
        }
    }
}
