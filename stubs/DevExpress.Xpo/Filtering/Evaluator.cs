// Stand-in for DevExpress.Data.Filtering.Helpers: evaluates a criteria tree in memory against objects
// (member paths, ^. parent scope, collection aggregates, operators with null and type coercion, functions).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering.Exceptions;

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>Resolves a member of an object for the evaluator.</summary>
    public abstract class EvaluatorContextDescriptor
    {
        public abstract object GetPropertyValue(object source, string propertyName);
    }

    public class EvaluatorContextDescriptorDefault : EvaluatorContextDescriptor
    {
        public EvaluatorContextDescriptorDefault(Type type) { ObjectType = type; }
        public Type ObjectType { get; }
        public override object GetPropertyValue(object source, string propertyName) => MemberAccess.GetValue(source, propertyName);
    }

    public class ExpressionEvaluator
    {
        private readonly CriteriaOperator criteria;
        private readonly EvaluatorContextDescriptor descriptor;

        public ExpressionEvaluator(EvaluatorContextDescriptor descriptor, CriteriaOperator criteria)
        {
            this.descriptor = descriptor ?? new EvaluatorContextDescriptorDefault(typeof(object));
            this.criteria = criteria;
        }

        /// <summary>
        /// The caseSensitive argument is ignored in this stub, unlike DevExpress, where it selects
        /// case-sensitive string comparison. Here Compare and Like always ignore case whatever is
        /// passed.
        /// </summary>
        public ExpressionEvaluator(EvaluatorContextDescriptor descriptor, CriteriaOperator criteria, bool caseSensitive) : this(descriptor, criteria) { }

        public object Evaluate(object theObject) => CriteriaEvaluator.Evaluate(criteria, theObject, descriptor);

        public bool Fit(object theObject) => ReferenceEquals(criteria, null) || CriteriaEvaluator.IsTrue(Evaluate(theObject));

        public ICollection Filter(IEnumerable objects)
        {
            var list = new ArrayList();
            foreach (var o in objects)
                if (Fit(o)) list.Add(o);
            return list;
        }
    }

    /// <summary>Member access by name over persistent objects, view records, dictionaries and plain CLR objects.</summary>
    public static class MemberAccess
    {
        /// <summary>Lets other parts of the assembly resolve members of their own object kinds.</summary>
        internal static Func<object, string, Tuple<bool, object>> Resolver;

        private static readonly Dictionary<Tuple<Type, string>, Func<object, object>> cache = new Dictionary<Tuple<Type, string>, Func<object, object>>();

        public static object GetValue(object source, string name)
        {
            if (source == null || source is DBNull)
                return null;
            if (string.Equals(name, "This", StringComparison.OrdinalIgnoreCase))
                return source;
            var resolved = Resolver?.Invoke(source, name);
            if (resolved != null && resolved.Item1)
                return resolved.Item2;
            if (source is IDictionary<string, object> dict)
            {
                if (dict.TryGetValue(name, out var v)) return v;
                throw new InvalidPropertyPathException("The member '" + name + "' is not found.");
            }
            Func<object, object> getter;
            var key = Tuple.Create(source.GetType(), name);
            lock (cache)
            {
                if (!cache.TryGetValue(key, out getter))
                {
                    getter = CreateGetter(source.GetType(), name);
                    cache[key] = getter;
                }
            }
            if (getter == null)
                throw new InvalidPropertyPathException("The member '" + name + "' is not found on type '" + source.GetType().FullName + "'.");
            return getter(source);
        }

        private static Func<object, object> CreateGetter(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy;
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperty(name, flags | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0 && property.CanRead)
                    return o => property.GetValue(o, null);
                var field = t.GetField(name, flags | BindingFlags.DeclaredOnly);
                if (field != null)
                    return o => field.GetValue(o);
            }
            return null;
        }
    }

    internal sealed class EvaluationContext
    {
        public EvaluationContext(object source, EvaluationContext parent)
        {
            Source = source;
            Parent = parent;
        }

        public object Source { get; }
        public EvaluationContext Parent { get; }
    }

    /// <summary>The in-memory evaluator behind ExpressionEvaluator, PersistentAlias, Evaluate, collections and views.</summary>
    public sealed class CriteriaEvaluator : IClientCriteriaVisitor<object>
    {
        private readonly EvaluatorContextDescriptor descriptor;
        private EvaluationContext context;

        private CriteriaEvaluator(EvaluatorContextDescriptor descriptor, EvaluationContext context)
        {
            this.descriptor = descriptor;
            this.context = context;
        }

        public static object Evaluate(CriteriaOperator criteria, object source, EvaluatorContextDescriptor descriptor = null)
        {
            if (ReferenceEquals(criteria, null))
                return null;
            var evaluator = new CriteriaEvaluator(descriptor, new EvaluationContext(source, null));
            return criteria.Accept(evaluator);
        }

        /// <summary>Whether the object fits the criteria (null criteria fits everything).</summary>
        public static bool Fit(CriteriaOperator criteria, object source) => ReferenceEquals(criteria, null) || IsTrue(Evaluate(criteria, source));

        /// <summary>Evaluates a top-level aggregate (or a plain expression on every object) over a set of objects.</summary>
        public static object EvaluateOver(IEnumerable objects, CriteriaOperator expression)
        {
            if (expression is AggregateOperand a && a.IsTopLevel)
            {
                var evaluator = new CriteriaEvaluator(null, new EvaluationContext(null, null));
                return evaluator.Aggregate(objects.Cast<object>(), a.AggregateType, a.AggregatedExpression, a.Condition);
            }
            return objects.Cast<object>().Select(o => Evaluate(expression, o)).LastOrDefault();
        }

        public static bool IsTrue(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool b) return b;
            try { return Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
            catch (Exception) { return false; }
        }

        private object Eval(CriteriaOperator op) => ReferenceEquals(op, null) ? null : op.Accept(this);

        private object EvalIn(CriteriaOperator op, object source)
        {
            var saved = context;
            context = new EvaluationContext(source, saved);
            try { return Eval(op); }
            finally { context = saved; }
        }

        private object GetMember(object source, string name) =>
            descriptor != null ? descriptor.GetPropertyValue(source, name) : MemberAccess.GetValue(source, name);

        private object ResolvePath(string path)
        {
            var scope = context;
            while (path.StartsWith("^.", StringComparison.Ordinal))
            {
                scope = scope?.Parent;
                if (scope == null)
                    throw new InvalidPropertyPathException("The parent scope '^.' has no object here.");
                path = path.Substring(2);
            }
            object value = scope?.Source;
            if (path.Length == 0 || path == "^")
                return value;
            foreach (var part in path.Split('.'))
            {
                if (value == null)
                    return null;
                value = GetMember(value, part.Trim());
            }
            return value is DBNull ? null : value;
        }

        // ---- nodes ----

        public object Visit(OperandProperty theOperand) => ResolvePath(theOperand.PropertyName ?? string.Empty);

        public object Visit(OperandValue theOperand) => theOperand.Value is DBNull ? null : theOperand.Value;

        public object Visit(AggregateOperand theOperand)
        {
            IEnumerable<object> items;
            if (theOperand.IsTopLevel)
            {
                var current = context?.Source;
                if (!(current is IEnumerable enumerable) || current is string)
                    throw new InvalidOperationException("A top-level aggregate needs a collection to run over.");
                items = enumerable.Cast<object>();
            }
            else
            {
                var collection = ResolvePath(theOperand.CollectionProperty.PropertyName);
                if (collection == null)
                    items = Enumerable.Empty<object>();
                else if (collection is IEnumerable e && !(collection is string))
                    items = e.Cast<object>().ToList();
                else
                    throw new InvalidPropertyPathException("The member '" + theOperand.CollectionProperty.PropertyName + "' is not a collection.");
            }
            return Aggregate(items, theOperand.AggregateType, theOperand.AggregatedExpression, theOperand.Condition);
        }

        private object Aggregate(IEnumerable<object> items, Aggregate type, CriteriaOperator expression, CriteriaOperator condition)
        {
            var selected = ReferenceEquals(condition, null)
                ? items.ToList()
                : items.Where(item => IsTrue(EvalIn(condition, item))).ToList();
            switch (type)
            {
                case Filtering.Aggregate.Exists:
                    return selected.Count > 0;
                case Filtering.Aggregate.Count:
                    return selected.Count;
                case Filtering.Aggregate.Single:
                    if (selected.Count == 0) return null;
                    if (selected.Count > 1)
                        throw new InvalidOperationException("Single() found more than one object.");
                    return ReferenceEquals(expression, null) ? selected[0] : EvalIn(expression, selected[0]);
            }
            if (ReferenceEquals(expression, null))
                throw new InvalidOperationException("The aggregate " + type + " needs an expression.");
            var values = selected.Select(item => EvalIn(expression, item)).Where(v => v != null && !(v is DBNull)).ToList();
            if (values.Count == 0)
                return null;
            switch (type)
            {
                case Filtering.Aggregate.Sum:
                    return values.Aggregate((a, b) => Arithmetic(BinaryOperatorType.Plus, a, b));
                case Filtering.Aggregate.Avg:
                    {
                        var sum = values.Aggregate((a, b) => Arithmetic(BinaryOperatorType.Plus, a, b));
                        if (sum is decimal d) return d / values.Count;
                        return Convert.ToDouble(sum, CultureInfo.InvariantCulture) / values.Count;
                    }
                case Filtering.Aggregate.Max:
                    return values.Aggregate((a, b) => Compare(b, a) > 0 ? b : a);
                default:
                    return values.Aggregate((a, b) => Compare(b, a) < 0 ? b : a);
            }
        }

        public object Visit(JoinOperand theOperand)
        {
            var source = JoinSource?.Invoke(context?.Source, theOperand.JoinTypeName);
            if (source == null)
                throw new InvalidOperationException("Join over '" + theOperand.JoinTypeName + "' is not available here.");
            return Aggregate(source.Cast<object>(), theOperand.AggregateType, theOperand.AggregatedExpression, theOperand.Condition);
        }

        /// <summary>Gives the objects of a type name for a JoinOperand (set by the session layer).</summary>
        internal static Func<object, string, IEnumerable> JoinSource;

        public object Visit(GroupOperator theOperator)
        {
            bool isAnd = theOperator.OperatorType == GroupOperatorType.And;
            foreach (var operand in theOperator.Operands)
            {
                if (ReferenceEquals(operand, null)) continue;
                bool value = IsTrue(Eval(operand));
                if (isAnd && !value) return false;
                if (!isAnd && value) return true;
            }
            return isAnd;
        }

        public object Visit(UnaryOperator theOperator)
        {
            var value = Eval(theOperator.Operand);
            switch (theOperator.OperatorType)
            {
                case UnaryOperatorType.IsNull:
                    return value == null;
                case UnaryOperatorType.Not:
                    return value == null ? (object)null : !IsTrue(value);
                case UnaryOperatorType.Plus:
                    return value;
                case UnaryOperatorType.Minus:
                    if (value == null) return null;
                    return Arithmetic(BinaryOperatorType.Minus, ZeroOf(value), value);
                default:
                    if (value == null) return null;
                    return ~Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
        }

        private static object ZeroOf(object value)
        {
            switch (value)
            {
                case decimal _: return 0m;
                case double _: return 0d;
                case float _: return 0f;
                case long _: return 0L;
                case TimeSpan _: return TimeSpan.Zero;
                default: return 0;
            }
        }

        public object Visit(BinaryOperator theOperator)
        {
            var left = Eval(theOperator.LeftOperand);
            var right = Eval(theOperator.RightOperand);
            switch (theOperator.OperatorType)
            {
                case BinaryOperatorType.Equal: return AreEqual(left, right);
                case BinaryOperatorType.NotEqual: return !AreEqual(left, right);
                case BinaryOperatorType.Greater: return left != null && right != null && Compare(left, right) > 0;
                case BinaryOperatorType.Less: return left != null && right != null && Compare(left, right) < 0;
                case BinaryOperatorType.GreaterOrEqual: return left != null && right != null && Compare(left, right) >= 0;
                case BinaryOperatorType.LessOrEqual: return left != null && right != null && Compare(left, right) <= 0;
                case BinaryOperatorType.Like: return Like(left, right);
                default: return Arithmetic(theOperator.OperatorType, left, right);
            }
        }

        public object Visit(InOperator theOperator)
        {
            var left = Eval(theOperator.LeftOperand);
            return theOperator.Operands.Any(o => AreEqual(left, Eval(o)));
        }

        public object Visit(BetweenOperator theOperator)
        {
            var value = Eval(theOperator.TestExpression);
            var begin = Eval(theOperator.BeginExpression);
            var end = Eval(theOperator.EndExpression);
            if (value == null || begin == null || end == null) return false;
            return Compare(value, begin) >= 0 && Compare(value, end) <= 0;
        }

        public object Visit(FunctionOperator theOperator) => Functions.Evaluate(theOperator, this);

        internal object EvaluateOperand(CriteriaOperator op) => Eval(op);

        // ---- value rules ----

        private static bool Like(object value, object pattern)
        {
            if (value == null || pattern == null) return false;
            var regex = "^" + Regex.Escape(pattern.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(value.ToString(), regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        internal static bool IsNumber(object v) =>
            v is int || v is long || v is short || v is byte || v is sbyte || v is ushort || v is uint || v is ulong
            || v is decimal || v is double || v is float || v is Enum;

        private static object Unwrap(object v)
        {
            if (v is DBNull) return null;
            if (v is Enum e) return Convert.ToInt64(e, CultureInfo.InvariantCulture);
            return v;
        }

        /// <summary>Key of a persistent object, so that an object compares equal to its key.</summary>
        internal static Func<object, object> KeyOf;

        public static bool AreEqual(object left, object right)
        {
            left = Unwrap(left);
            right = Unwrap(right);
            if (left == null || right == null) return left == null && right == null;
            if (ReferenceEquals(left, right) || left.Equals(right)) return true;
            if (KeyOf != null)
            {
                var lk = KeyOf(left);
                var rk = KeyOf(right);
                if (lk != null && rk != null)
                    return left.GetType() == right.GetType() && lk.Equals(rk);
                if (lk != null || rk != null)
                    return AreEqual(lk ?? left, rk ?? right);
            }
            try
            {
                return Compare(left, right) == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static int Compare(object left, object right)
        {
            left = Unwrap(left);
            right = Unwrap(right);
            if (left == null) return right == null ? 0 : -1;
            if (right == null) return 1;
            if (IsNumber(left) && IsNumber(right))
            {
                if (left is double || left is float || right is double || right is float)
                {
                    if (!(left is decimal) && !(right is decimal))
                        return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
                    try
                    {
                        return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
                    }
                    catch (OverflowException)
                    {
                        return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
                    }
                }
                return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            }
            if (left is string ls && right is string rs)
                return string.Compare(ls, rs, CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
            if (left is Guid lg && right is string rgs && Guid.TryParse(rgs, out var rg)) return lg.CompareTo(rg);
            if (right is Guid rg2 && left is string lgs && Guid.TryParse(lgs, out var lg2)) return lg2.CompareTo(rg2);
            if (left is bool lb && IsNumber(right)) return (lb ? 1 : 0).CompareTo(Convert.ToInt32(right, CultureInfo.InvariantCulture));
            if (right is bool rb && IsNumber(left)) return Convert.ToInt32(left, CultureInfo.InvariantCulture).CompareTo(rb ? 1 : 0);
            if (left is string && IsNumber(right))
                return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            if (right is string && IsNumber(left))
                return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            if (left.GetType() != right.GetType() && right is IConvertible && left is IConvertible)
                right = Convert.ChangeType(right, left.GetType(), CultureInfo.InvariantCulture);
            if (left is IComparable comparable)
                return comparable.CompareTo(right);
            throw new InvalidOperationException("Cannot compare " + left.GetType().Name + " with " + right.GetType().Name + ".");
        }

        public static object Arithmetic(BinaryOperatorType type, object left, object right)
        {
            left = Unwrap(left);
            right = Unwrap(right);
            if (left == null || right == null)
                return null;
            if (type == BinaryOperatorType.Plus && (left is string || right is string))
                return Convert.ToString(left, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
            if (left is DateTime ld)
            {
                if (right is TimeSpan rts) return type == BinaryOperatorType.Minus ? ld - rts : ld + rts;
                if (right is DateTime rd && type == BinaryOperatorType.Minus) return ld - rd;
            }
            if (left is TimeSpan lts && right is TimeSpan rts2)
                return type == BinaryOperatorType.Minus ? lts - rts2 : lts + rts2;
            if (left is bool) left = (bool)left ? 1 : 0;
            if (right is bool) right = (bool)right ? 1 : 0;
            var inv = CultureInfo.InvariantCulture;
            switch (type)
            {
                case BinaryOperatorType.BitwiseAnd: return Narrow(Convert.ToInt64(left, inv) & Convert.ToInt64(right, inv), left, right);
                case BinaryOperatorType.BitwiseOr: return Narrow(Convert.ToInt64(left, inv) | Convert.ToInt64(right, inv), left, right);
                case BinaryOperatorType.BitwiseXor: return Narrow(Convert.ToInt64(left, inv) ^ Convert.ToInt64(right, inv), left, right);
            }
            if (left is decimal || right is decimal)
            {
                decimal a = Convert.ToDecimal(left, inv), b = Convert.ToDecimal(right, inv);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return a + b;
                    case BinaryOperatorType.Minus: return a - b;
                    case BinaryOperatorType.Multiply: return a * b;
                    case BinaryOperatorType.Divide: return a / b;
                    default: return a % b;
                }
            }
            if (left is double || right is double || left is float || right is float || left is string || right is string)
            {
                double a = Convert.ToDouble(left, inv), b = Convert.ToDouble(right, inv);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return a + b;
                    case BinaryOperatorType.Minus: return a - b;
                    case BinaryOperatorType.Multiply: return a * b;
                    case BinaryOperatorType.Divide: return a / b;
                    default: return a % b;
                }
            }
            {
                long a = Convert.ToInt64(left, inv), b = Convert.ToInt64(right, inv);
                long r;
                switch (type)
                {
                    case BinaryOperatorType.Plus: r = a + b; break;
                    case BinaryOperatorType.Minus: r = a - b; break;
                    case BinaryOperatorType.Multiply: r = a * b; break;
                    case BinaryOperatorType.Divide: r = a / b; break;
                    default: r = a % b; break;
                }
                return Narrow(r, left, right);
            }
        }

        private static object Narrow(long value, object left, object right)
        {
            if ((left is long || right is long) || value > int.MaxValue || value < int.MinValue)
                return value;
            return (int)value;
        }
    }
}
