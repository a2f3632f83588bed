// Stand-in for DevExpress.Data.Filtering (the criteria tree of DevExpress XPO): the operators the
// VeldaLin parts build, CriteriaOperator.Parse of the criteria strings they write (with ? parameters),
// ToString in the same syntax, and evaluation against objects. Written from the callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering.Exceptions {
    public class CriteriaParserException : Exception {
        public CriteriaParserException(string message) : base(message) { }
    }

    /// <summary>A criterion names a property path that the class does not have.</summary>
    public class InvalidPropertyPathException : Exception {
        public InvalidPropertyPathException(string message) : base(message) { }
    }
}

namespace DevExpress.Data.Filtering {
    using DevExpress.Data.Filtering.Exceptions;

    /// <summary>
    /// Only these twelve members exist in this stub, while the library's BinaryOperatorType also
    /// has BitwiseAnd, BitwiseOr and BitwiseXor, so criteria using those operators can neither be
    /// built nor parsed here.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, Plus, Minus, Multiply, Divide, Modulo }
    /// <summary>
    /// This stub has only Not, IsNull and Minus, while the library's UnaryOperatorType also has
    /// BitwiseNot and Plus.
    /// </summary>
    public enum UnaryOperatorType { Not, IsNull, Minus }
    public enum GroupOperatorType { And, Or }
    /// <summary>
    /// This stub lacks the library's Single aggregate, so an aggregate named Single is not
    /// recognised by the parser here and is reported as an unknown function or aggregate.
    /// </summary>
    public enum Aggregate { Exists, Count, Max, Min, Avg, Sum }
    /// <summary>
    /// This stub has only these twelve functions, while the library's FunctionOperatorType has many
    /// more, including Custom. Any other function name in a criteria string makes the parser throw.
    /// </summary>
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith, DateOnly, IsNullOrEmpty, Upper, Lower, Len, Iif, IsNull, Trim, Concat }

    public abstract class CriteriaOperator {
        public static CriteriaOperator Parse(string criteria, params object[] parameters) {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            return new CriteriaParser(criteria, parameters).ParseAll();
        }
        public static CriteriaOperator And(params CriteriaOperator[] operands) { return Group(GroupOperatorType.And, operands); }
        public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) { return Group(GroupOperatorType.And, operands); }
        public static CriteriaOperator Or(params CriteriaOperator[] operands) { return Group(GroupOperatorType.Or, operands); }
        public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands) { return Group(GroupOperatorType.Or, operands); }
        static CriteriaOperator Group(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) {
            var list = operands.Where(o => !ReferenceEquals(o, null)).ToList();
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return new GroupOperator(type, list);
        }
        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right) { return And(left, right); }
        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right) { return Or(left, right); }
        public static CriteriaOperator operator !(CriteriaOperator operand) { return new UnaryOperator(UnaryOperatorType.Not, operand); }
        /// <summary>A string used as an operand is its value.</summary>
        public static implicit operator CriteriaOperator(string value) { return new OperandValue(value); }
        public override string ToString() { return CriteriaText.Write(this); }
        internal static CriteriaOperator FromObject(object value) { return value as CriteriaOperator ?? new OperandValue(value); }
    }

    public class OperandProperty : CriteriaOperator {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
    }

    public class OperandValue : CriteriaOperator {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
    }

    public class ConstantValue : OperandValue {
        public ConstantValue() { }
        public ConstantValue(object value) : base(value) { }
    }

    public class BinaryOperator : CriteriaOperator {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type = BinaryOperatorType.Equal) {
            LeftOperand = leftOperand; RightOperand = rightOperand; OperatorType = type;
        }
        public BinaryOperator(string propertyName, string value, BinaryOperatorType type = BinaryOperatorType.Equal) : this(propertyName, (object)value, type) { }
        public BinaryOperator(string propertyName, CriteriaOperator value, BinaryOperatorType type = BinaryOperatorType.Equal) : this(propertyName, (object)value, type) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
            : this(new OperandProperty(propertyName), FromObject(value), type) { }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
    }

    public class UnaryOperator : CriteriaOperator {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }
    }

    public class GroupOperator : CriteriaOperator, IEnumerable<CriteriaOperator> {
        public GroupOperator() { }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) { OperatorType = type; Operands.AddRange(operands); }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public void Add(CriteriaOperator operand) { Operands.Add(operand); }
        public IEnumerator<CriteriaOperator> GetEnumerator() { return Operands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class InOperator : CriteriaOperator {
        public InOperator() { }
        public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands) { LeftOperand = leftOperand; Operands.AddRange(operands); }
        public InOperator(string propertyName, IEnumerable values)
            : this(new OperandProperty(propertyName), values.Cast<object>().Select(FromObject)) { }
        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
    }

    public class BetweenOperator : CriteriaOperator {
        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
        public BetweenOperator(string propertyName, object begin, object end) : this(new OperandProperty(propertyName), FromObject(begin), FromObject(end)) { }
        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
    }

    public class FunctionOperator : CriteriaOperator {
        public FunctionOperator() { }
        public FunctionOperator(FunctionOperatorType type, params object[] operands) {
            OperatorType = type;
            if (operands.Length == 1 && operands[0] is IEnumerable<CriteriaOperator> list) Operands.AddRange(list);
            else Operands.AddRange(operands.Select(FromObject));
        }
        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
    }

    /// <summary>An aggregate over a collection property, or over the queried objects when CollectionProperty is null ("Count()").</summary>
    public class AggregateOperand : CriteriaOperator {
        public AggregateOperand() { }
        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition) {
            CollectionProperty = collectionProperty; AggregatedExpression = aggregatedExpression; AggregateType = type; Condition = condition;
        }
        public OperandProperty CollectionProperty { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator Condition { get; set; }
        public bool IsTopLevel => ReferenceEquals(CollectionProperty, null);
    }

    /// <summary>An aggregate over the objects of another class; "^." in its condition names the outer object.</summary>
    public class JoinOperand : CriteriaOperator {
        public JoinOperand() { }
        public JoinOperand(string joinTypeName, CriteriaOperator condition, Aggregate type = Aggregate.Exists, CriteriaOperator aggregatedExpression = null) {
            JoinTypeName = joinTypeName; Condition = condition; AggregateType = type; AggregatedExpression = aggregatedExpression;
        }
        public string JoinTypeName { get; set; }
        public CriteriaOperator Condition { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
    }

    /// <summary>True when any element of the collection fits the condition.</summary>
    public class ContainsOperator : AggregateOperand {
        public ContainsOperator() { }
        public ContainsOperator(OperandProperty collectionProperty, CriteriaOperator condition) : base(collectionProperty, null, Aggregate.Exists, condition) { }
        public ContainsOperator(string collectionProperty, CriteriaOperator condition) : this(new OperandProperty(collectionProperty), condition) { }
    }

    /// <summary>Writes criteria in the syntax that CriteriaOperator.Parse reads.</summary>
    static class CriteriaText {
        static readonly Dictionary<BinaryOperatorType, string> Ops = new Dictionary<BinaryOperatorType, string> {
            { BinaryOperatorType.Equal, "=" }, { BinaryOperatorType.NotEqual, "<>" }, { BinaryOperatorType.Greater, ">" }, { BinaryOperatorType.Less, "<" },
            { BinaryOperatorType.LessOrEqual, "<=" }, { BinaryOperatorType.GreaterOrEqual, ">=" }, { BinaryOperatorType.Like, "Like" }, { BinaryOperatorType.Plus, "+" },
            { BinaryOperatorType.Minus, "-" }, { BinaryOperatorType.Multiply, "*" }, { BinaryOperatorType.Divide, "/" }, { BinaryOperatorType.Modulo, "%" } };
        internal static string Op(BinaryOperatorType t) { return Ops[t]; }

        public static string Write(CriteriaOperator c) {
            switch (c) {
                case null: return "";
                case OperandProperty p: return "[" + p.PropertyName + "]";
                case OperandValue v: return Literal(v.Value);
                case BinaryOperator b: return Sub(b.LeftOperand) + " " + Ops[b.OperatorType] + " " + Sub(b.RightOperand);
                case UnaryOperator u:
                    if (u.OperatorType == UnaryOperatorType.IsNull) return Sub(u.Operand) + " Is Null";
                    return (u.OperatorType == UnaryOperatorType.Not ? "Not " : "-") + Sub(u.Operand);
                case GroupOperator g:
                    return "(" + string.Join(g.OperatorType == GroupOperatorType.And ? " And " : " Or ", g.Operands.Where(o => !ReferenceEquals(o, null)).Select(Write)) + ")";
                case InOperator i: return Sub(i.LeftOperand) + " In (" + string.Join(", ", i.Operands.Select(Write)) + ")";
                case BetweenOperator bt: return Sub(bt.TestExpression) + " Between(" + Write(bt.BeginExpression) + ", " + Write(bt.EndExpression) + ")";
                case FunctionOperator f: return f.OperatorType + "(" + string.Join(", ", f.Operands.Select(Write)) + ")";
                case JoinOperand j: return "[<" + j.JoinTypeName + ">]" + Cond(j.Condition) + "." + Agg(j.AggregateType, j.AggregatedExpression);
                case ContainsOperator co: return Write(co.CollectionProperty) + Cond(co.Condition);
                case AggregateOperand a:
                    return a.IsTopLevel ? Agg(a.AggregateType, a.AggregatedExpression) : Write(a.CollectionProperty) + Cond(a.Condition) + "." + Agg(a.AggregateType, a.AggregatedExpression);
            }
            throw new NotSupportedException(c.GetType().Name);
        }
        static string Cond(CriteriaOperator c) { return ReferenceEquals(c, null) ? "" : "[" + Write(c) + "]"; }
        static string Agg(Aggregate a, CriteriaOperator e) { return a + "(" + Write(e) + ")"; }
        static string Sub(CriteriaOperator c) {
            return c is BinaryOperator || c is GroupOperator || c is UnaryOperator || c is InOperator || c is BetweenOperator ? "(" + Write(c) + ")" : Write(c);
        }
        static string Literal(object v) {
            switch (v) {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "#";
                case Guid g: return "{" + g + "}";
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case char ch: return "'" + (ch == '\'' ? "''" : ch.ToString()) + "'c";
                case double _: case float _: case decimal _:
                    var text = Convert.ToString(v, CultureInfo.InvariantCulture);
                    return text.Contains(".") || text.Contains("E") ? text : text + ".0";
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>Reads the criteria language: [Property] or Property paths, literals, ?, And/Or/Not, comparison,
    /// Like, Is Null, In, Between, functions and aggregates ([Coll][cond].Count(), [&lt;Class&gt;][cond].Exists()).</summary>
    class CriteriaParser {
        readonly string text; readonly object[] parameters; int pos; int paramIndex;
        public CriteriaParser(string text, object[] parameters) { this.text = text; this.parameters = parameters ?? new object[0]; }

        public CriteriaOperator ParseAll() {
            var result = ParseOr();
            SkipWs();
            if (pos < text.Length) throw Error("unexpected '" + text.Substring(pos) + "'");
            return result;
        }
        Exception Error(string what) { return new CriteriaParserException("Criteria '" + text + "': " + what); }
        void SkipWs() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }
        bool Peek(string token) { SkipWs(); return string.Compare(text, pos, token, 0, token.Length, StringComparison.Ordinal) == 0; }
        bool Take(string token) { if (Peek(token)) { pos += token.Length; return true; } return false; }
        void Expect(string token) { if (!Take(token)) throw Error("expected '" + token + "' at " + pos); }
        bool TakeWord(string word) {
            SkipWs();
            if (pos + word.Length <= text.Length && string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (pos + word.Length == text.Length || !IsIdentChar(text[pos + word.Length]))) { pos += word.Length; return true; }
            return false;
        }
        static bool IsIdentChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '^'; }

        CriteriaOperator ParseOr() {
            var list = new List<CriteriaOperator> { ParseAnd() };
            while (TakeWord("Or") || Take("||")) list.Add(ParseAnd());
            return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.Or, list);
        }
        CriteriaOperator ParseAnd() {
            var list = new List<CriteriaOperator> { ParseNot() };
            while (TakeWord("And") || Take("&&")) list.Add(ParseNot());
            return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.And, list);
        }
        CriteriaOperator ParseNot() {
            if (TakeWord("Not") || (Peek("!") && !Peek("!=") && Take("!"))) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }
        CriteriaOperator ParseComparison() {
            var left = ParseAdditive();
            string[] ops = { "<>", "!=", "<=", ">=", "==", "=", "<", ">" };
            foreach (var op in ops) {
                if (Take(op)) {
                    var right = ParseAdditive();
                    BinaryOperatorType t = op == "<>" || op == "!=" ? BinaryOperatorType.NotEqual : op == "<=" ? BinaryOperatorType.LessOrEqual
                        : op == ">=" ? BinaryOperatorType.GreaterOrEqual : op == "<" ? BinaryOperatorType.Less : op == ">" ? BinaryOperatorType.Greater : BinaryOperatorType.Equal;
                    return new BinaryOperator(left, right, t);
                }
            }
            bool not = TakeWord("Not");
            CriteriaOperator result = null;
            if (TakeWord("Like")) result = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like);
            else if (TakeWord("In")) {
                Expect("(");
                var items = new List<CriteriaOperator>();
                if (!Take(")")) { do items.Add(ParseOr()); while (Take(",")); Expect(")"); }
                result = new InOperator(left, items);
            }
            else if (TakeWord("Between")) {
                Expect("("); var b = ParseOr(); Expect(","); var e = ParseOr(); Expect(")");
                result = new BetweenOperator(left, b, e);
            }
            else if (!not && TakeWord("Is")) {
                bool isNot = TakeWord("Not");
                if (!TakeWord("Null")) throw Error("expected Null");
                var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return isNot ? (CriteriaOperator)new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            else if (not) throw Error("unexpected Not");
            else return left;
            return not ? new UnaryOperator(UnaryOperatorType.Not, result) : result;
        }
        CriteriaOperator ParseAdditive() {
            var left = ParseMultiplicative();
            while (true) {
                if (Take("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (Take("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return left;
            }
        }
        CriteriaOperator ParseMultiplicative() {
            var left = ParseUnary();
            while (true) {
                if (Take("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (Take("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
                else if (Take("%")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Modulo);
                else return left;
            }
        }
        CriteriaOperator ParseUnary() {
            if (Take("-")) {
                var operand = ParseUnary();
                if (operand is OperandValue v && v.Value != null && !(v.Value is string)) {
                    dynamic d = v.Value; return new OperandValue(-d);
                }
                return new UnaryOperator(UnaryOperatorType.Minus, operand);
            }
            return ParsePrimary();
        }
        CriteriaOperator ParsePrimary() {
            SkipWs();
            if (pos >= text.Length) throw Error("unexpected end");
            char c = text[pos];
            if (c == '(') { pos++; var inner = ParseOr(); Expect(")"); return inner; }
            if (c == '?') {
                pos++;
                if (paramIndex >= parameters.Length) throw Error("too few parameters");
                return CriteriaOperator.FromObject(parameters[paramIndex++]);
            }
            if (c == '\'') return ParseString();
            if (c == '#') {
                int end = text.IndexOf('#', pos + 1);
                if (end < 0) throw Error("unclosed date");
                var d = DateTime.Parse(text.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture);
                pos = end + 1; return new OperandValue(d);
            }
            if (c == '{') {
                int end = text.IndexOf('}', pos + 1);
                var g = new Guid(text.Substring(pos + 1, end - pos - 1)); pos = end + 1; return new OperandValue(g);
            }
            if (char.IsDigit(c)) return ParseNumber();
            if (c == '[') {
                int end = text.IndexOf(']', pos + 1);
                if (end < 0) throw Error("unclosed [");
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                if (name.StartsWith("<") && name.EndsWith(">")) return ParseAggregateTail(null, name.Substring(1, name.Length - 2));
                return ParsePropertyTail(name);
            }
            if (char.IsLetter(c) || c == '_' || c == '^') {
                int start = pos;
                while (pos < text.Length && IsIdentChar(text[pos])) pos++;
                string word = text.Substring(start, pos - start);
                if (word.Equals("True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (word.Equals("False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (word.Equals("Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (Peek("(")) return ParseCall(word, null);
                return ParsePropertyTail(word);
            }
            throw Error("unexpected '" + c + "' at " + pos);
        }
        CriteriaOperator ParseString() {
            var sb = new StringBuilder(); pos++;
            while (true) {
                if (pos >= text.Length) throw Error("unclosed string");
                if (text[pos] == '\'') {
                    if (pos + 1 < text.Length && text[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; }
                    pos++; break;
                }
                sb.Append(text[pos++]);
            }
            if (pos < text.Length && text[pos] == 'c' && sb.Length == 1) { pos++; return new OperandValue(sb[0]); }
            return new OperandValue(sb.ToString());
        }
        CriteriaOperator ParseNumber() {
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            string n = text.Substring(start, pos - start);
            char suffix = pos < text.Length ? char.ToLowerInvariant(text[pos]) : ' ';
            if (suffix == 'm') { pos++; return new OperandValue(decimal.Parse(n, CultureInfo.InvariantCulture)); }
            if (suffix == 'l') { pos++; return new OperandValue(long.Parse(n, CultureInfo.InvariantCulture)); }
            if (n.Contains(".")) return new OperandValue(double.Parse(n, CultureInfo.InvariantCulture));
            if (int.TryParse(n, NumberStyles.None, CultureInfo.InvariantCulture, out int i)) return new OperandValue(i);
            return new OperandValue(long.Parse(n, CultureInfo.InvariantCulture));
        }
        // After a property: [Coll][cond].Count() / [Coll].Count() / [Coll][cond]
        CriteriaOperator ParsePropertyTail(string name) {
            if (Peek("[") || Peek(".")) {
                int save = pos;
                CriteriaOperator cond = null;
                if (Take("[")) {
                    if (Take("]")) { } else { cond = ParseOr(); Expect("]"); }
                }
                if (Take(".")) {
                    SkipWs(); int start = pos;
                    while (pos < text.Length && char.IsLetter(text[pos])) pos++;
                    return ParseCall(text.Substring(start, pos - start), new AggregateOperand(new OperandProperty(name), null, Aggregate.Exists, cond));
                }
                if (pos != save) return new ContainsOperator(new OperandProperty(name), cond);
            }
            return new OperandProperty(name);
        }
        CriteriaOperator ParseAggregateTail(OperandProperty coll, string joinType) {
            CriteriaOperator cond = null;
            if (Take("[")) { if (!Take("]")) { cond = ParseOr(); Expect("]"); } }
            Expect(".");
            SkipWs(); int start = pos;
            while (pos < text.Length && char.IsLetter(text[pos])) pos++;
            var join = new JoinOperand(joinType, cond);
            var agg = (AggregateOperand)ParseCall(text.Substring(start, pos - start), new AggregateOperand(null, null, Aggregate.Exists, cond));
            join.AggregateType = agg.AggregateType; join.AggregatedExpression = agg.AggregatedExpression;
            return join;
        }
        CriteriaOperator ParseCall(string name, AggregateOperand aggregateOf) {
            Expect("(");
            var args = new List<CriteriaOperator>();
            if (!Take(")")) { do args.Add(ParseOr()); while (Take(",")); Expect(")"); }
            if (Enum.TryParse(name, true, out Aggregate agg) && !name.All(char.IsDigit)) {
                var result = aggregateOf ?? new AggregateOperand();
                result.AggregateType = agg;
                result.AggregatedExpression = args.FirstOrDefault();
                return result;
            }
            if (aggregateOf != null) throw Error("unknown aggregate " + name);
            if (Enum.TryParse(name, true, out FunctionOperatorType f)) return new FunctionOperator(f, args);
            throw Error("unknown function " + name);
        }
    }
}
