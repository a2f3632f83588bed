// Stand-in for DevExpress XPO's in-memory criteria evaluation: decides whether an object fits a
// criteria tree (XPCollection.Filter, and the rows of an Access file read through mdbtools). Written from the VeldaLin callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo {
    /// <summary>
    /// Evaluates a criteria tree against one object by walking it recursively: Eval dispatches on
    /// the node type, property paths resolve through reflection, member-keyed rows or class member
    /// lookup and climb to the outer object for each leading "^.", and aggregates run Eval again
    /// for each item with a child context that points back to its caller. Fit and Value are the
    /// entry points, and Compare supplies the ordering that equality, ranges, In and Max or Min
    /// share.
    /// </summary>
    static class Evaluator {
        class Context { public object Obj; public Context Parent; }

        public static bool Fit(object obj, CriteriaOperator criteria) {
            return ReferenceEquals(criteria, null) || IsTrue(Eval(criteria, new Context { Obj = obj }));
        }
        static bool IsTrue(object v) { return v is bool b && b; }
        internal static object Value(object obj, CriteriaOperator expression) { return Eval(expression, new Context { Obj = obj }); }
        internal static object Aggregate(IEnumerable<object> items, Aggregate type, CriteriaOperator expression) { return Aggregate(items, null, type, expression, null); }

        static object Eval(CriteriaOperator c, Context ctx) {
            switch (c) {
                case null: return null;
                case OperandProperty p: return Property(p.PropertyName, ctx);
                case OperandValue v: return v.Value;
                case BinaryOperator b: return Binary(b.OperatorType, Eval(b.LeftOperand, ctx), Eval(b.RightOperand, ctx));
                case GroupOperator g:
                    return g.OperatorType == GroupOperatorType.And ? g.Operands.All(o => IsTrue(Eval(o, ctx))) : g.Operands.Any(o => IsTrue(Eval(o, ctx)));
                case UnaryOperator u:
                    var x = Eval(u.Operand, ctx);
                    switch (u.OperatorType) {
                        case UnaryOperatorType.Not: return !IsTrue(x);
                        case UnaryOperatorType.IsNull: return x == null;
                        // Every unary type other than Not and IsNull, unary plus and bitwise not
                        // included, is negated in this stub, whereas XPO negates only for unary
                        // minus.
                        default: return x == null ? null : (object)(-Convert.ToDecimal(x, CultureInfo.InvariantCulture));
                    }
                case InOperator i: { var l = Eval(i.LeftOperand, ctx); return i.Operands.Any(o => Compare(l, Eval(o, ctx)) == 0); }
                case BetweenOperator bt: { var t = Eval(bt.TestExpression, ctx); return Compare(t, Eval(bt.BeginExpression, ctx)) >= 0 && Compare(t, Eval(bt.EndExpression, ctx)) <= 0; }
                case FunctionOperator f: return Function(f.OperatorType, f.Operands.Select(o => Eval(o, ctx)).ToArray());
                case JoinOperand j: {
                    var session = (ctx.Obj as PersistentBase)?.Session ?? Session.DefaultSession;
                    var ci = session.Dictionary.FindClassByName(j.JoinTypeName);
                    return Aggregate(session.LoadObjects(ci, null, null, 0, 0), j.Condition, j.AggregateType, j.AggregatedExpression, ctx);
                }
                case AggregateOperand a:
                    var coll = a.IsTopLevel ? new[] { ctx.Obj } : (Eval(a.CollectionProperty, ctx) as IEnumerable)?.Cast<object>() ?? new object[0];
                    return Aggregate(coll, a.Condition, a.AggregateType, a.AggregatedExpression, ctx);
            }
            throw new NotSupportedException(c.GetType().Name);
        }

        static object Aggregate(IEnumerable<object> items, CriteriaOperator condition, Aggregate type, CriteriaOperator expression, Context parent) {
            var fit = items.Where(o => ReferenceEquals(condition, null) || IsTrue(Eval(condition, new Context { Obj = o, Parent = parent }))).ToList();
            if (type == Data.Filtering.Aggregate.Exists) return fit.Count > 0;
            if (type == Data.Filtering.Aggregate.Count) return fit.Count;
            var values = fit.Select(o => Eval(expression, new Context { Obj = o, Parent = parent })).Where(v => v != null).ToList();
            if (values.Count == 0) return null;
            switch (type) {
                case Data.Filtering.Aggregate.Max: return values.Aggregate((a, b) => Compare(a, b) >= 0 ? a : b);
                case Data.Filtering.Aggregate.Min: return values.Aggregate((a, b) => Compare(a, b) <= 0 ? a : b);
                case Data.Filtering.Aggregate.Sum: return values.Sum(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
                default: return values.Average(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
            }
        }

        static object Property(string path, Context ctx) {
            while (path.StartsWith("^.")) { ctx = ctx.Parent; path = path.Substring(2); }
            object current = ctx.Obj;
            foreach (var name in path.Split('.')) {
                if (current == null) return null;
                if (name == "This") continue;
                // A row read as values by member name (an Access file read through mdbtools).
                if (current is IDictionary<string, object> row) {
                    if (!row.TryGetValue(name, out current)) throw new DevExpress.Data.Filtering.Exceptions.InvalidPropertyPathException("Property '" + name + "' not found");
                    continue;
                }
                var prop = current.GetType().GetProperty(name);
                if (prop == null) {
                    var member = (current as PersistentBase)?.ClassInfo.FindMember(name);
                    if (member == null) throw new DevExpress.Data.Filtering.Exceptions.InvalidPropertyPathException("Property '" + name + "' not found in " + current.GetType().Name);
                    current = member.GetValue(current);
                }
                else current = prop.GetValue(current);
            }
            return current;
        }

        static object Binary(BinaryOperatorType type, object l, object r) {
            switch (type) {
                case BinaryOperatorType.Equal: return Compare(l, r) == 0;
                case BinaryOperatorType.NotEqual: return Compare(l, r) != 0;
                case BinaryOperatorType.Less: return l != null && r != null && Compare(l, r) < 0;
                case BinaryOperatorType.LessOrEqual: return l != null && r != null && Compare(l, r) <= 0;
                case BinaryOperatorType.Greater: return l != null && r != null && Compare(l, r) > 0;
                case BinaryOperatorType.GreaterOrEqual: return l != null && r != null && Compare(l, r) >= 0;
                case BinaryOperatorType.Like:
                    if (l == null || r == null) return false;
                    var pattern = "^" + Regex.Escape(r.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(l.ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            if (l == null || r == null) return null;
            if (type == BinaryOperatorType.Plus && (l is string || r is string)) return l.ToString() + r;
            decimal a = Convert.ToDecimal(l, CultureInfo.InvariantCulture), b = Convert.ToDecimal(r, CultureInfo.InvariantCulture);
            switch (type) {
                case BinaryOperatorType.Plus: return a + b;
                case BinaryOperatorType.Minus: return a - b;
                case BinaryOperatorType.Multiply: return a * b;
                case BinaryOperatorType.Divide: return a / b;
                // Modulo and also the bitwise operator types reach this remainder in the stub,
                // where XPO applies the bitwise operation instead.
                default: return a % b;
            }
        }

        internal static int Compare(object l, object r) {
            if (l == null || r == null) return l == null && r == null ? 0 : l == null ? -1 : 1;
            if (l is PersistentBase || r is PersistentBase) return Equals(l, r) ? 0 : 1;
            if (l is Enum) l = Convert.ToInt64(l);
            if (r is Enum) r = Convert.ToInt64(r);
            if (l is string ls && r is string rs) return string.Compare(ls, rs, XpoDefault.DefaultCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            if (l is DateTime || r is DateTime) return Convert.ToDateTime(l).CompareTo(Convert.ToDateTime(r));
            if (l is bool || r is bool) return Convert.ToBoolean(l).CompareTo(Convert.ToBoolean(r));
            if (IsNumber(l) && IsNumber(r)) return Convert.ToDecimal(l, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(r, CultureInfo.InvariantCulture));
            if (l is IComparable cl && l.GetType() == r.GetType()) return cl.CompareTo(r);
            return string.Compare(Convert.ToString(l, CultureInfo.InvariantCulture), Convert.ToString(r, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }
        static bool IsNumber(object v) { return v is int || v is long || v is short || v is byte || v is double || v is float || v is decimal || v is uint || v is ulong; }

        static object Function(FunctionOperatorType type, object[] a) {
            var cmp = XpoDefault.DefaultCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string S(int i) => a[i]?.ToString();
            switch (type) {
                case FunctionOperatorType.Contains: return S(0) != null && S(1) != null && S(0).IndexOf(S(1), cmp) >= 0;
                case FunctionOperatorType.StartsWith: return S(0) != null && S(1) != null && S(0).StartsWith(S(1), cmp);
                case FunctionOperatorType.EndsWith: return S(0) != null && S(1) != null && S(0).EndsWith(S(1), cmp);
                case FunctionOperatorType.DateOnly: return a[0] == null ? null : (object)Convert.ToDateTime(a[0]).Date;
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(S(0));
                case FunctionOperatorType.Upper: return S(0)?.ToUpperInvariant();
                case FunctionOperatorType.Lower: return S(0)?.ToLowerInvariant();
                case FunctionOperatorType.Len: return S(0)?.Length;
                case FunctionOperatorType.Trim: return S(0)?.Trim();
                case FunctionOperatorType.Iif: return IsTrue(a[0]) ? a[1] : a[2];
                case FunctionOperatorType.IsNull: return a.Length == 1 ? a[0] == null : a[0] ?? a[1];
                // Any function not listed above, such as Substring or AddDays, gives its arguments
                // concatenated as text in this stub, where XPO evaluates each function by its own
                // meaning.
                default: return string.Concat(a);
            }
        }
    }
}
