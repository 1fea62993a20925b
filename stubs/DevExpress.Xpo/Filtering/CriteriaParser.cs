// Stand-in for DevExpress.Data.Filtering: parses the criteria text syntax (paths, literals, operators, functions,
// collection aggregates Coll[cond].Agg(expr), the ^. parent scope and ? parameters) into a criteria tree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering.Exceptions;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Turns criteria text into an operator tree by recursive descent, with the precedence chain
    /// running Or, And, Not, comparisons, bitwise, additive, multiplicative, unary and then
    /// primary, each level calling the next tighter one. Scan reads a single token at the current
    /// position, and peeked caches it so that Peek never moves the cursor and Take advances past
    /// it. Path, condition and join parsing sometimes reads the raw text directly and then moves
    /// position itself, which is why it clears peeked at the same time. Each unnamed ? takes the
    /// next entry from parameters, and every parameter built is also appended to parameterList when
    /// one is supplied.
    /// </summary>
    internal sealed class CriteriaParser
    {
        private enum Kind { End, Ident, Number, String, Date, Guid, Param, Symbol }

        private struct Token
        {
            public Kind Kind;
            public string Text;
            public object Value;
            public int Start;
            public int End;
        }

        private static readonly string[] Symbols = { "&&", "||", "==", "<>", "!=", "<=", ">=", "=", "<", ">", "+", "-", "*", "/", "%", "(", ")", ",", ".", "[", "]", "!", "~", "^", "&", "|" };
        private static readonly string[] AggregateNames = { "Count", "Exists", "Sum", "Min", "Max", "Avg", "Single" };

        private readonly string text;
        private readonly object[] parameters;
        private readonly List<OperandValue> parameterList;
        private int position;
        private int parameterIndex;
        private Token? peeked;

        private CriteriaParser(string text, object[] parameters, List<OperandValue> parameterList)
        {
            this.text = text;
            this.parameters = parameters ?? new object[0];
            this.parameterList = parameterList;
        }

        public static CriteriaOperator Parse(string text, object[] parameters, List<OperandValue> parameterList = null)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            var parser = new CriteriaParser(text, parameters, parameterList);
            var result = parser.ParseExpression();
            var rest = parser.Peek();
            if (rest.Kind != Kind.End)
                throw parser.Error("Unexpected '" + rest.Text + "'", rest.Start);
            return result;
        }

        private CriteriaParserException Error(string message, int at)
        {
            // Line is zero-based; the column counts from the start of that line.
            int line = 0, lineStart = 0;
            for (int i = 0; i < at && i < text.Length; i++)
            {
                if (text[i] == '\n') { line++; lineStart = i + 1; }
            }
            return new CriteriaParserException(message + " at position " + at + " in '" + text + "'.", line, at - lineStart);
        }

        // ---- scanning ----

        private Token Peek()
        {
            if (peeked == null)
                peeked = Scan();
            return peeked.Value;
        }

        private Token Take()
        {
            var t = Peek();
            position = t.End;
            peeked = null;
            return t;
        }

        private bool IsSymbol(string symbol)
        {
            var t = Peek();
            return t.Kind == Kind.Symbol && t.Text == symbol;
        }

        private bool IsKeyword(string keyword)
        {
            var t = Peek();
            return t.Kind == Kind.Ident && string.Equals(t.Text, keyword, StringComparison.OrdinalIgnoreCase);
        }

        private void Expect(string symbol)
        {
            var t = Peek();
            if (t.Kind != Kind.Symbol || t.Text != symbol)
                throw Error("'" + symbol + "' expected", t.Start);
            Take();
        }

        private Token Scan()
        {
            int i = position;
            while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
            var token = new Token { Start = i };
            if (i >= text.Length)
            {
                token.Kind = Kind.End;
                token.Text = "<end>";
                token.End = i;
                return token;
            }
            char c = text[i];
            if (char.IsLetter(c) || c == '_' || c == '@')
            {
                int j = i + 1;
                while (j < text.Length && (char.IsLetterOrDigit(text[j]) || text[j] == '_')) j++;
                token.Kind = Kind.Ident;
                token.Text = text.Substring(i, j - i);
                token.End = j;
                return token;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                return ScanNumber(i);
            if (c == '\'')
            {
                var sb = new StringBuilder();
                int j = i + 1;
                while (true)
                {
                    if (j >= text.Length) throw Error("Unterminated string", i);
                    if (text[j] == '\'')
                    {
                        if (j + 1 < text.Length && text[j + 1] == '\'') { sb.Append('\''); j += 2; continue; }
                        j++;
                        break;
                    }
                    sb.Append(text[j++]);
                }
                token.Kind = Kind.String;
                token.Value = sb.ToString();
                if (j < text.Length && text[j] == 'c' && sb.Length == 1 && (j + 1 >= text.Length || !char.IsLetterOrDigit(text[j + 1])))
                {
                    token.Value = sb[0];
                    j++;
                }
                token.Text = text.Substring(i, j - i);
                token.End = j;
                return token;
            }
            if (c == '#')
            {
                int j = text.IndexOf('#', i + 1);
                if (j < 0) throw Error("Unterminated date", i);
                string s = text.Substring(i + 1, j - i - 1).Trim();
                if (!DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                    throw Error("Invalid date '" + s + "'", i);
                token.Kind = Kind.Date;
                token.Value = date;
                token.Text = text.Substring(i, j + 1 - i);
                token.End = j + 1;
                return token;
            }
            if (c == '{')
            {
                int j = text.IndexOf('}', i + 1);
                if (j < 0) throw Error("Unterminated guid", i);
                if (!Guid.TryParse(text.Substring(i + 1, j - i - 1), out var guid))
                    throw Error("Invalid guid", i);
                token.Kind = Kind.Guid;
                token.Value = guid;
                token.Text = text.Substring(i, j + 1 - i);
                token.End = j + 1;
                return token;
            }
            if (c == '?')
            {
                int j = i + 1;
                while (j < text.Length && (char.IsLetterOrDigit(text[j]) || text[j] == '_')) j++;
                token.Kind = Kind.Param;
                token.Text = text.Substring(i + 1, j - i - 1);
                token.End = j;
                return token;
            }
            foreach (var symbol in Symbols)
            {
                if (string.CompareOrdinal(text, i, symbol, 0, symbol.Length) == 0)
                {
                    token.Kind = Kind.Symbol;
                    token.Text = symbol;
                    token.End = i + symbol.Length;
                    return token;
                }
            }
            throw Error("Unexpected character '" + c + "'", i);
        }

        private Token ScanNumber(int i)
        {
            int j = i;
            bool real = false;
            while (j < text.Length && char.IsDigit(text[j])) j++;
            if (j < text.Length && text[j] == '.' && j + 1 < text.Length && char.IsDigit(text[j + 1]))
            {
                real = true;
                j++;
                while (j < text.Length && char.IsDigit(text[j])) j++;
            }
            if (j < text.Length && (text[j] == 'e' || text[j] == 'E') && j + 1 < text.Length &&
                (char.IsDigit(text[j + 1]) || ((text[j + 1] == '+' || text[j + 1] == '-') && j + 2 < text.Length && char.IsDigit(text[j + 2]))))
            {
                real = true;
                j += 2;
                while (j < text.Length && char.IsDigit(text[j])) j++;
            }
            string digits = text.Substring(i, j - i);
            object value;
            char suffix = j < text.Length ? char.ToLowerInvariant(text[j]) : '\0';
            bool suffixFollowsAlone = j + 1 >= text.Length || !char.IsLetterOrDigit(text[j + 1]);
            var inv = CultureInfo.InvariantCulture;
            if (suffixFollowsAlone && suffix == 'm') { value = decimal.Parse(digits, NumberStyles.Float, inv); j++; }
            else if (suffixFollowsAlone && suffix == 'f') { value = float.Parse(digits, NumberStyles.Float, inv); j++; }
            else if (suffixFollowsAlone && suffix == 'd') { value = double.Parse(digits, NumberStyles.Float, inv); j++; }
            else if (suffixFollowsAlone && suffix == 'l' && !real) { value = long.Parse(digits, inv); j++; }
            else if (suffixFollowsAlone && suffix == 's' && !real) { value = short.Parse(digits, inv); j++; }
            else if (suffixFollowsAlone && suffix == 'b' && !real) { value = byte.Parse(digits, inv); j++; }
            else if (real) value = double.Parse(digits, NumberStyles.Float, inv);
            else if (int.TryParse(digits, NumberStyles.Integer, inv, out var n)) value = n;
            else if (long.TryParse(digits, NumberStyles.Integer, inv, out var l)) value = l;
            else value = decimal.Parse(digits, inv);
            return new Token { Kind = Kind.Number, Value = value, Start = i, End = j, Text = text.Substring(i, j - i) };
        }

        // ---- grammar ----

        private CriteriaOperator ParseExpression() => ParseOr();

        private CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            while (IsKeyword("Or") || IsSymbol("||"))
            {
                Take();
                left = Group(GroupOperatorType.Or, left, ParseAnd());
            }
            return left;
        }

        private CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            while (IsKeyword("And") || IsSymbol("&&"))
            {
                Take();
                left = Group(GroupOperatorType.And, left, ParseNot());
            }
            return left;
        }

        private static CriteriaOperator Group(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right)
        {
            if (left is GroupOperator g && g.OperatorType == type)
            {
                g.Operands.Add(right);
                return g;
            }
            return new GroupOperator(type, left, right);
        }

        private CriteriaOperator ParseNot()
        {
            if (IsKeyword("Not") || IsSymbol("!"))
            {
                Take();
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParseBitwise();
            while (true)
            {
                var t = Peek();
                BinaryOperatorType? type = null;
                if (t.Kind == Kind.Symbol)
                {
                    switch (t.Text)
                    {
                        case "=": case "==": type = BinaryOperatorType.Equal; break;
                        case "<>": case "!=": type = BinaryOperatorType.NotEqual; break;
                        case "<": type = BinaryOperatorType.Less; break;
                        case ">": type = BinaryOperatorType.Greater; break;
                        case "<=": type = BinaryOperatorType.LessOrEqual; break;
                        case ">=": type = BinaryOperatorType.GreaterOrEqual; break;
                    }
                }
                else if (IsKeyword("Like"))
                {
                    type = BinaryOperatorType.Like;
                }
                if (type != null)
                {
                    Take();
                    left = new BinaryOperator(left, ParseBitwise(), type.Value);
                    continue;
                }
                if (IsKeyword("Is"))
                {
                    Take();
                    bool negate = false;
                    if (IsKeyword("Not")) { Take(); negate = true; }
                    if (!IsKeyword("Null")) throw Error("'Null' expected", Peek().Start);
                    Take();
                    CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                    left = negate ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
                    continue;
                }
                if (IsKeyword("In"))
                {
                    Take();
                    Expect("(");
                    var items = new List<CriteriaOperator>();
                    if (!IsSymbol(")"))
                    {
                        do { items.Add(ParseExpression()); } while (TakeIf(","));
                    }
                    Expect(")");
                    left = new InOperator(left, items);
                    continue;
                }
                if (IsKeyword("Between"))
                {
                    Take();
                    Expect("(");
                    var begin = ParseExpression();
                    Expect(",");
                    var end = ParseExpression();
                    Expect(")");
                    left = new BetweenOperator(left, begin, end);
                    continue;
                }
                return left;
            }
        }

        private bool TakeIf(string symbol)
        {
            if (!IsSymbol(symbol)) return false;
            Take();
            return true;
        }

        private CriteriaOperator ParseBitwise()
        {
            var left = ParseAdditive();
            while (true)
            {
                BinaryOperatorType type;
                if (IsSymbol("&")) type = BinaryOperatorType.BitwiseAnd;
                else if (IsSymbol("|")) type = BinaryOperatorType.BitwiseOr;
                else if (IsSymbol("^") && !NextIsDotAfterCaret()) type = BinaryOperatorType.BitwiseXor;
                else return left;
                Take();
                left = new BinaryOperator(left, ParseAdditive(), type);
            }
        }

        private bool NextIsDotAfterCaret()
        {
            var t = Peek();
            int i = t.End;
            return i < text.Length && text[i] == '.';
        }

        private CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (IsSymbol("+") || IsSymbol("-"))
            {
                var type = Take().Text == "+" ? BinaryOperatorType.Plus : BinaryOperatorType.Minus;
                left = new BinaryOperator(left, ParseMultiplicative(), type);
            }
            return left;
        }

        private CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (IsSymbol("*") || IsSymbol("/") || IsSymbol("%"))
            {
                var s = Take().Text;
                var type = s == "*" ? BinaryOperatorType.Multiply : s == "/" ? BinaryOperatorType.Divide : BinaryOperatorType.Modulo;
                left = new BinaryOperator(left, ParseUnary(), type);
            }
            return left;
        }

        private CriteriaOperator ParseUnary()
        {
            if (IsSymbol("-"))
            {
                Take();
                var operand = ParseUnary();
                // A negative literal stays a value.
                if (operand is OperandValue v && !(v is OperandParameter) && v.Value != null && IsNumeric(v.Value))
                    return new OperandValue(Negate(v.Value));
                return new UnaryOperator(UnaryOperatorType.Minus, operand);
            }
            if (IsSymbol("+"))
            {
                Take();
                return new UnaryOperator(UnaryOperatorType.Plus, ParseUnary());
            }
            if (IsSymbol("~"))
            {
                Take();
                return new UnaryOperator(UnaryOperatorType.BitwiseNot, ParseUnary());
            }
            if (IsSymbol("!"))
            {
                Take();
                return new UnaryOperator(UnaryOperatorType.Not, ParseUnary());
            }
            return ParsePrimary();
        }

        private static bool IsNumeric(object v) => v is int || v is long || v is decimal || v is double || v is float || v is short;

        private static object Negate(object v)
        {
            switch (v)
            {
                case int i: return -i;
                case long l: return -l;
                case decimal d: return -d;
                case double d: return -d;
                case float f: return -f;
                case short s: return (short)-s;
                default: return v;
            }
        }

        private CriteriaOperator ParsePrimary()
        {
            var t = Peek();
            switch (t.Kind)
            {
                case Kind.Number:
                case Kind.String:
                case Kind.Date:
                case Kind.Guid:
                    Take();
                    return new OperandValue(t.Value);
                case Kind.Param:
                    Take();
                    return NextParameter(t.Text);
                case Kind.End:
                    throw Error("Unexpected end of criteria", t.Start);
            }
            if (t.Kind == Kind.Symbol && t.Text == "(")
            {
                Take();
                var inner = ParseExpression();
                Expect(")");
                return inner;
            }
            if (t.Kind == Kind.Ident)
            {
                if (IsKeyword("True")) { Take(); return new OperandValue(true); }
                if (IsKeyword("False")) { Take(); return new OperandValue(false); }
                if (IsKeyword("Null")) { Take(); return new OperandValue(null); }
                // A function call or a top-level aggregate.
                int after = t.End;
                while (after < text.Length && char.IsWhiteSpace(text[after])) after++;
                if (after < text.Length && text[after] == '(')
                {
                    Take();
                    return ParseFunction(t.Text, null);
                }
            }
            if ((t.Kind == Kind.Symbol && (t.Text == "[" || t.Text == "^")) || t.Kind == Kind.Ident)
                return ParsePathExpression();
            throw Error("Unexpected '" + t.Text + "'", t.Start);
        }

        private OperandValue NextParameter(string name)
        {
            OperandValue result;
            if (!string.IsNullOrEmpty(name))
            {
                result = new OperandParameter(name);
            }
            else if (parameterIndex < parameters.Length)
            {
                var value = parameters[parameterIndex++];
                result = value as OperandValue ?? new OperandValue(value);
            }
            else
            {
                parameterIndex++;
                result = new OperandValue();
            }
            parameterList?.Add(result);
            return result;
        }

        private List<CriteriaOperator> ParseArguments()
        {
            Expect("(");
            var args = new List<CriteriaOperator>();
            if (!IsSymbol(")"))
            {
                do { args.Add(ParseExpression()); } while (TakeIf(","));
            }
            Expect(")");
            return args;
        }

        private CriteriaOperator ParseFunction(string name, object unused)
        {
            var args = ParseArguments();
            string aggregate = AggregateNames.FirstOrDefault(a => string.Equals(a, name, StringComparison.OrdinalIgnoreCase));
            bool isAggregate = aggregate != null &&
                (!(aggregate == "Max" || aggregate == "Min") || args.Count <= 1);
            if (isAggregate && args.Count <= 1)
            {
                var type = (Aggregate)Enum.Parse(typeof(Aggregate), aggregate);
                return new AggregateOperand((OperandProperty)null, args.FirstOrDefault(), type, null);
            }
            if (string.Equals(name, "Today", StringComparison.OrdinalIgnoreCase))
                return new FunctionOperator(FunctionOperatorType.Today, args);
            if (Enum.TryParse(name, true, out FunctionOperatorType f) && f != FunctionOperatorType.Custom && f != FunctionOperatorType.None
                && f != FunctionOperatorType.CustomNonDeterministic && !int.TryParse(name, out _))
                return new FunctionOperator(f, args);
            return new FunctionOperator(name, args.ToArray());
        }

        /// <summary>Reads a member path and what may follow it: [condition] and .Aggregate(expr).</summary>
        private CriteriaOperator ParsePathExpression()
        {
            var path = new StringBuilder();
            while (true)
            {
                var t = Peek();
                if (t.Kind == Kind.Symbol && t.Text == "^")
                {
                    Take();
                    Expect(".");
                    path.Append("^.");
                    continue;
                }
                if (t.Kind == Kind.Symbol && t.Text == "[")
                {
                    int close = text.IndexOf(']', t.End);
                    if (close < 0) throw Error("']' expected", t.Start);
                    string name = text.Substring(t.End, close - t.End).Trim();
                    if (name.StartsWith("<") && name.EndsWith(">"))
                    {
                        position = close + 1;
                        peeked = null;
                        return ParseJoin(name.Substring(1, name.Length - 2));
                    }
                    position = close + 1;
                    peeked = null;
                    path.Append(name);
                }
                else if (t.Kind == Kind.Ident)
                {
                    Take();
                    path.Append(t.Text);
                }
                else
                {
                    throw Error("Property name expected", t.Start);
                }

                // What follows the part: a condition, an aggregate call or the next part.
                if (IsSymbol("[") && !text.Substring(Peek().Start).StartsWith("[<"))
                {
                    Take();
                    CriteriaOperator condition = null;
                    if (!IsSymbol("]"))
                        condition = ParseExpression();
                    Expect("]");
                    var collection = new OperandProperty(path.ToString());
                    if (IsSymbol(".") && PeekAggregateAfterDot(out _))
                        return ParseAggregateCall(collection, condition);
                    return new AggregateOperand(collection, null, Aggregate.Exists, condition);
                }
                if (IsSymbol("."))
                {
                    if (PeekAggregateAfterDot(out _))
                        return ParseAggregateCall(new OperandProperty(path.ToString()), null);
                    Take();
                    path.Append('.');
                    continue;
                }
                return new OperandProperty(path.ToString());
            }
        }

        private bool PeekAggregateAfterDot(out string name)
        {
            name = null;
            var dot = Peek();
            int i = dot.End;
            while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
            int j = i;
            while (j < text.Length && char.IsLetter(text[j])) j++;
            string word = text.Substring(i, j - i);
            while (j < text.Length && char.IsWhiteSpace(text[j])) j++;
            if (j >= text.Length || text[j] != '(') return false;
            name = AggregateNames.FirstOrDefault(a => string.Equals(a, word, StringComparison.OrdinalIgnoreCase));
            return name != null;
        }

        private CriteriaOperator ParseAggregateCall(OperandProperty collection, CriteriaOperator condition)
        {
            Expect(".");
            var nameToken = Take();
            var type = (Aggregate)Enum.Parse(typeof(Aggregate), nameToken.Text, true);
            var args = ParseArguments();
            if (args.Count > 1) throw Error("An aggregate takes at most one argument", nameToken.Start);
            return new AggregateOperand(collection, args.FirstOrDefault(), type, condition);
        }

        private CriteriaOperator ParseJoin(string typeName)
        {
            Expect("[");
            CriteriaOperator condition = null;
            if (!IsSymbol("]"))
                condition = ParseExpression();
            Expect("]");
            if (IsSymbol(".") && PeekAggregateAfterDot(out _))
            {
                Expect(".");
                var nameToken = Take();
                var type = (Aggregate)Enum.Parse(typeof(Aggregate), nameToken.Text, true);
                var args = ParseArguments();
                return new JoinOperand(typeName, condition, type, args.FirstOrDefault());
            }
            return new JoinOperand(typeName, condition, Aggregate.Exists, null);
        }
    }
}
