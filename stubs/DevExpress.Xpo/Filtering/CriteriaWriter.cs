// Stand-in for DevExpress.Data.Filtering: writes a criteria tree back in the text syntax the parser reads.
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    internal sealed class CriteriaWriter : IClientCriteriaVisitor<string>
    {
        private static readonly CriteriaWriter instance = new CriteriaWriter();

        public static string Write(CriteriaOperator criteria) => ReferenceEquals(criteria, null) ? string.Empty : criteria.Accept(instance);

        private string Operand(CriteriaOperator op)
        {
            if (ReferenceEquals(op, null)) return "null";
            string text = op.Accept(this);
            bool simple = op is OperandValue || op is OperandProperty || op is FunctionOperator || op is AggregateOperand || op is JoinOperand
                || (op is UnaryOperator u && u.OperatorType != UnaryOperatorType.Not && u.OperatorType != UnaryOperatorType.IsNull);
            return simple ? text : "(" + text + ")";
        }

        public string Visit(BetweenOperator op) =>
            Operand(op.TestExpression) + " Between(" + Write(op.BeginExpression) + ", " + Write(op.EndExpression) + ")";

        public string Visit(BinaryOperator op)
        {
            string sign;
            switch (op.OperatorType)
            {
                case BinaryOperatorType.Equal: sign = "="; break;
                case BinaryOperatorType.NotEqual: sign = "<>"; break;
                case BinaryOperatorType.Greater: sign = ">"; break;
                case BinaryOperatorType.Less: sign = "<"; break;
                case BinaryOperatorType.LessOrEqual: sign = "<="; break;
                case BinaryOperatorType.GreaterOrEqual: sign = ">="; break;
                case BinaryOperatorType.Like: sign = "Like"; break;
                case BinaryOperatorType.BitwiseAnd: sign = "&"; break;
                case BinaryOperatorType.BitwiseOr: sign = "|"; break;
                case BinaryOperatorType.BitwiseXor: sign = "^"; break;
                case BinaryOperatorType.Divide: sign = "/"; break;
                case BinaryOperatorType.Modulo: sign = "%"; break;
                case BinaryOperatorType.Multiply: sign = "*"; break;
                case BinaryOperatorType.Plus: sign = "+"; break;
                default: sign = "-"; break;
            }
            return Operand(op.LeftOperand) + " " + sign + " " + Operand(op.RightOperand);
        }

        public string Visit(UnaryOperator op)
        {
            switch (op.OperatorType)
            {
                case UnaryOperatorType.Not: return "Not " + Operand(op.Operand);
                case UnaryOperatorType.IsNull: return Operand(op.Operand) + " Is Null";
                case UnaryOperatorType.Minus: return "-" + Operand(op.Operand);
                case UnaryOperatorType.Plus: return "+" + Operand(op.Operand);
                default: return "~" + Operand(op.Operand);
            }
        }

        public string Visit(InOperator op) =>
            Operand(op.LeftOperand) + " In (" + string.Join(", ", op.Operands.Select(Write)) + ")";

        public string Visit(GroupOperator op)
        {
            var parts = op.Operands.Where(o => !ReferenceEquals(o, null)).Select(Operand).ToList();
            if (parts.Count == 0) return op.OperatorType == GroupOperatorType.And ? "True" : "False";
            return string.Join(op.OperatorType == GroupOperatorType.And ? " And " : " Or ", parts);
        }

        public string Visit(OperandValue op)
        {
            if (op is OperandParameter p && !string.IsNullOrEmpty(p.ParameterName) && op.Value == null)
                return "?" + p.ParameterName;
            return Literal(op.Value);
        }

        public static string Literal(object value)
        {
            switch (value)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case char c: return "'" + (c == '\'' ? "''" : c.ToString()) + "'c";
                case decimal d: return d.ToString(CultureInfo.InvariantCulture) + "m";
                case double d: return d.ToString("R", CultureInfo.InvariantCulture) + (Math.Floor(d) == d && !double.IsInfinity(d) ? ".0" : "");
                case float f: return f.ToString("R", CultureInfo.InvariantCulture) + "f";
                case long l: return l.ToString(CultureInfo.InvariantCulture) + "L";
                case int i: return i.ToString(CultureInfo.InvariantCulture);
                case short sh: return sh.ToString(CultureInfo.InvariantCulture) + "s";
                case byte by: return by.ToString(CultureInfo.InvariantCulture) + "b";
                case DateTime dt:
                    return "#" + dt.ToString(dt.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture) + "#";
                case Guid g: return "{" + g.ToString() + "}";
                case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                case IConvertible conv: return "'" + conv.ToString(CultureInfo.InvariantCulture).Replace("'", "''") + "'";
                default: return "'" + value.ToString().Replace("'", "''") + "'";
            }
        }

        public string Visit(FunctionOperator op)
        {
            var args = op.Operands.ToList();
            string name;
            if (op.OperatorType == FunctionOperatorType.Custom || op.OperatorType == FunctionOperatorType.CustomNonDeterministic)
            {
                name = (args.FirstOrDefault() as OperandValue)?.Value as string ?? "Custom";
                args = args.Skip(1).ToList();
            }
            else
            {
                name = op.OperatorType.ToString();
            }
            return name + "(" + string.Join(", ", args.Select(Write)) + ")";
        }

        public string Visit(OperandProperty op) => "[" + op.PropertyName + "]";

        public string Visit(AggregateOperand op)
        {
            var sb = new StringBuilder();
            if (!op.IsTopLevel)
            {
                sb.Append('[').Append(op.CollectionProperty.PropertyName).Append(']');
                sb.Append('[').Append(Write(op.Condition)).Append(']');
                sb.Append('.');
            }
            else if (!ReferenceEquals(op.Condition, null))
            {
                // A top-level aggregate is written as a function over the current set.
                sb.Append("[][").Append(Write(op.Condition)).Append("].");
            }
            sb.Append(op.AggregateType).Append('(').Append(Write(op.AggregatedExpression)).Append(')');
            return sb.ToString();
        }

        public string Visit(JoinOperand op) =>
            "[<" + op.JoinTypeName + ">][" + Write(op.Condition) + "]." + op.AggregateType + "(" + Write(op.AggregatedExpression) + ")";
    }
}
