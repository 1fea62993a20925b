// Stand-in for DevExpress.Data.Filtering criteria nodes: the operator tree, visitors, combinators and text form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public interface ICriteriaVisitor<T>
    {
        T Visit(BetweenOperator theOperator);
        T Visit(BinaryOperator theOperator);
        T Visit(UnaryOperator theOperator);
        T Visit(InOperator theOperator);
        T Visit(GroupOperator theOperator);
        T Visit(OperandValue theOperand);
        T Visit(FunctionOperator theOperator);
    }

    public interface IClientCriteriaVisitor<T> : ICriteriaVisitor<T>
    {
        T Visit(OperandProperty theOperand);
        T Visit(AggregateOperand theOperand);
        T Visit(JoinOperand theOperand);
    }

    public enum BinaryOperatorType
    {
        Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual,
        Like, BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus
    }

    public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }

    public enum GroupOperatorType { And, Or }

    public enum Aggregate { Exists, Count, Max, Min, Avg, Sum, Single }

    public enum FunctionCategory { DateTime, Logical, Math, Text, All }

    public enum FunctionOperatorType
    {
        None, Custom, CustomNonDeterministic, Iif, IsNull, IsNullOrEmpty,
        Trim, Len, Substring, Upper, Lower, Concat, Ascii, Char, ToStr, Replace, Reverse, Insert, CharIndex, Remove,
        PadLeft, PadRight, StartsWith, EndsWith, Contains,
        Abs, Sqr, Cos, Sin, Atn, Exp, Log, Rnd, Tan, Power, Sign, Round, Ceiling, Floor, Max, Min,
        ToInt, ToLong, ToFloat, ToDouble, ToDecimal,
        LocalDateTimeToday, Now, UtcNow, Today,
        GetDate, GetYear, GetMonth, GetDay, GetHour, GetMinute, GetSecond, GetMilliSecond, GetDayOfWeek, GetDayOfYear, GetTimeOfDay,
        AddDays, AddMonths, AddYears, AddHours, AddMinutes, AddSeconds, AddMilliSeconds, AddTicks, AddTimeSpan,
        DateDiffYear, DateDiffMonth, DateDiffDay, DateDiffHour, DateDiffMinute, DateDiffSecond, DateDiffMilliSecond, DateDiffTick
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
        public CriteriaOperatorCollection() { }
        public CriteriaOperatorCollection(int capacity) : base(capacity) { }
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> items) : base(items) { }

        public override string ToString() => string.Join("; ", this.Select(x => CriteriaOperator.ToString(x)));
    }

    /// <summary>Base of every criteria node.</summary>
    public abstract class CriteriaOperator
    {
        public abstract T Accept<T>(ICriteriaVisitor<T> visitor);

        protected static IClientCriteriaVisitor<T> Client<T>(ICriteriaVisitor<T> visitor)
        {
            if (visitor is IClientCriteriaVisitor<T> client)
                return client;
            throw new InvalidOperationException("This visitor does not handle client-side operands.");
        }

        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return CriteriaParser.Parse(criteria, parameters);
        }

        public static CriteriaOperator Parse(string criteria, out OperandValue[] criteriaParametersList)
        {
            var parameters = new List<OperandValue>();
            var result = CriteriaParser.Parse(criteria, null, parameters);
            criteriaParametersList = parameters.ToArray();
            return result;
        }

        public static CriteriaOperator TryParse(string criteria, params object[] parameters)
        {
            try
            {
                return Parse(criteria, parameters);
            }
            catch (Exceptions.CriteriaParserException)
            {
                return null;
            }
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.And, operands);
        public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) => GroupOperator.Combine(GroupOperatorType.And, operands);
        public static CriteriaOperator Or(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);
        public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);

        public static string ToString(CriteriaOperator criteria) => ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();

        public static bool CriterionEquals(CriteriaOperator a, CriteriaOperator b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return a.Equals(b);
        }

        /// <summary>
        /// This stub copies a criterion by writing it to text and parsing it back, so the copy is
        /// whatever the parser builds from that text. DevExpress instead copies the operator tree
        /// node by node.
        /// </summary>
        public static CriteriaOperator Clone(CriteriaOperator criteria) => ReferenceEquals(criteria, null) ? null : Parse(criteria.ToString());

        public static void RegisterCustomFunction(ICustomFunctionOperator function) => CustomFunctionRegistry.Register(function);
        public static bool UnregisterCustomFunction(string name) => CustomFunctionRegistry.Unregister(name);
        public static ICustomFunctionOperator GetCustomFunction(string name) => CustomFunctionRegistry.Get(name);

        public override string ToString() => CriteriaWriter.Write(this);

        public UnaryOperator IsNull() => new UnaryOperator(UnaryOperatorType.IsNull, this);

        /// <summary>The text in the older syntax; the stand-in writes one syntax only.</summary>
        public string LegacyToString() => ToString();

        public static implicit operator CriteriaOperator(Guid value) => new OperandValue(value);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            var other = obj as CriteriaOperator;
            return !ReferenceEquals(other, null) && other.GetType() == GetType() && other.ToString() == ToString();
        }

        public override int GetHashCode() => ToString().GetHashCode();

        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right) => And(left, right);
        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right) => Or(left, right);
        public static CriteriaOperator operator !(CriteriaOperator operand) => new UnaryOperator(UnaryOperatorType.Not, operand);

        internal static CriteriaOperator ToOperand(object value)
        {
            return value as CriteriaOperator ?? new OperandValue(value);
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public virtual object Value { get; set; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
    }

    public class ConstantValue : OperandValue
    {
        public ConstantValue() { }
        public ConstantValue(object value) : base(value) { }
    }

    /// <summary>A named parameter ('?' in criteria text) whose value is given at parse time.</summary>
    public class OperandParameter : OperandValue
    {
        public OperandParameter() { }
        public OperandParameter(string parameterName, object value = null) : base(value) { ParameterName = parameterName; }
        public string ParameterName { get; set; }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => Client(visitor).Visit(this);

        // The result of == and != also converts to bool (same instance or not), so "fields == null" still tests the reference.
        public static BinaryOperator operator ==(OperandProperty left, object right) => BinaryOperator.Compared(left, right, BinaryOperatorType.Equal);
        public static BinaryOperator operator !=(OperandProperty left, object right) => BinaryOperator.Compared(left, right, BinaryOperatorType.NotEqual);
        public static BinaryOperator operator >(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.Greater);
        public static BinaryOperator operator <(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.Less);
        public static BinaryOperator operator >=(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.GreaterOrEqual);
        public static BinaryOperator operator <=(OperandProperty left, object right) => new BinaryOperator(left, ToOperand(right), BinaryOperatorType.LessOrEqual);

        public override bool Equals(object obj) => base.Equals(obj);
        public override int GetHashCode() => base.GetHashCode();
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() : this((CriteriaOperator)null, null, BinaryOperatorType.Equal) { }

        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), ToOperand(value), type) { }

        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }

        public BinaryOperator(OperandProperty property, object value, BinaryOperatorType type)
            : this((CriteriaOperator)property, ToOperand(value), type) { }

        public BinaryOperator(OperandProperty property, object value) : this(property, value, BinaryOperatorType.Equal) { }

        public BinaryOperator(OperandProperty property, CriteriaOperator value, BinaryOperatorType type)
            : this((CriteriaOperator)property, value, type) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);

        // The two objects an == or != was written with, for the conversion to bool.
        private bool compared;
        private object comparedLeft;
        private object comparedRight;

        internal static BinaryOperator Compared(OperandProperty left, object right, BinaryOperatorType type) =>
            new BinaryOperator(left, ToOperand(right), type) { compared = true, comparedLeft = left, comparedRight = right };

        /// <summary>Whether the two objects of an == or != comparison are the same instance (for ==) or not (for !=).</summary>
        public static implicit operator bool(BinaryOperator comparison)
        {
            if (ReferenceEquals(comparison, null) || !comparison.compared)
                throw new InvalidOperationException("Only an == or != comparison of operands converts to bool.");
            bool same = ReferenceEquals(comparison.comparedLeft, comparison.comparedRight);
            return comparison.OperatorType == BinaryOperatorType.Equal ? same : !same;
        }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand) { OperatorType = operatorType; Operand = operand; }
        public UnaryOperator(UnaryOperatorType operatorType, string propertyName) : this(operatorType, new OperandProperty(propertyName)) { }
        public CriteriaOperator Operand { get; set; }
        public UnaryOperatorType OperatorType { get; set; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
    }

    public class NotOperator : UnaryOperator
    {
        public NotOperator() : base(UnaryOperatorType.Not, (CriteriaOperator)null) { }
        public NotOperator(CriteriaOperator operand) : base(UnaryOperatorType.Not, operand) { }
    }

    public class NullOperator : UnaryOperator
    {
        public NullOperator() : base(UnaryOperatorType.IsNull, (CriteriaOperator)null) { }
        public NullOperator(string propertyName) : base(UnaryOperatorType.IsNull, propertyName) { }
        public NullOperator(CriteriaOperator operand) : base(UnaryOperatorType.IsNull, operand) { }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() : this(GroupOperatorType.And) { }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }

        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands = new CriteriaOperatorCollection();
            if (operands != null)
                Operands.AddRange(operands);
        }

        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);

        /// <summary>Joins the non-null operands; a single operand is returned as it is, none gives null.</summary>
        public static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            var list = new List<CriteriaOperator>();
            if (operands != null)
            {
                foreach (var operand in operands)
                {
                    if (ReferenceEquals(operand, null))
                        continue;
                    // Nested groups of the same kind are flattened.
                    if (operand is GroupOperator g && g.OperatorType == type)
                        list.AddRange(g.Operands.Where(o => !ReferenceEquals(o, null)));
                    else
                        list.Add(operand);
                }
            }
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return new GroupOperator(type, list);
        }

        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands) => Combine(type, (IEnumerable<CriteriaOperator>)operands);
        public static CriteriaOperator Combine(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right) => Combine(type, new[] { left, right });
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator() { Operands = new CriteriaOperatorCollection(); }

        public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = leftOperand;
            Operands = new CriteriaOperatorCollection();
            if (operands != null)
                Operands.AddRange(operands);
        }

        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands) : this(leftOperand, (IEnumerable<CriteriaOperator>)operands) { }

        public InOperator(string propertyName, ICollection values)
            : this(new OperandProperty(propertyName), values == null ? new CriteriaOperator[0] : values.Cast<object>().Select(ToOperand)) { }

        public InOperator(string propertyName, IEnumerable values)
            : this(new OperandProperty(propertyName), values == null ? new CriteriaOperator[0] : values.Cast<object>().Select(ToOperand)) { }

        public InOperator(OperandProperty property, IEnumerable<CriteriaOperator> operands)
            : this((CriteriaOperator)property, operands) { }

        public InOperator(OperandProperty property, params CriteriaOperator[] operands)
            : this((CriteriaOperator)property, (IEnumerable<CriteriaOperator>)operands) { }

        public InOperator(OperandProperty property, IEnumerable values)
            : this((CriteriaOperator)property, values == null ? new CriteriaOperator[0] : values.Cast<object>().Select(ToOperand)) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }

        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }

        public BetweenOperator(string propertyName, object begin, object end)
            : this(new OperandProperty(propertyName), ToOperand(begin), ToOperand(end)) { }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { Operands = new CriteriaOperatorCollection(); }

        public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands = new CriteriaOperatorCollection();
            if (operands != null)
                Operands.AddRange(operands);
        }

        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }

        /// <summary>A custom function: the name goes first as a value operand.</summary>
        public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
            : this(FunctionOperatorType.Custom, new CriteriaOperator[] { new OperandValue(customFunctionName) }.Concat(operands ?? new CriteriaOperator[0])) { }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
    }

    public class AggregateOperand : CriteriaOperator
    {
        public AggregateOperand() { }

        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition)
        {
            CollectionProperty = collectionProperty;
            AggregatedExpression = aggregatedExpression;
            AggregateType = type;
            Condition = condition;
        }

        public AggregateOperand(string collectionProperty, Aggregate type)
            : this(string.IsNullOrEmpty(collectionProperty) ? null : new OperandProperty(collectionProperty), null, type, null) { }

        public AggregateOperand(string collectionProperty, string aggregatedExpression, Aggregate type, CriteriaOperator condition)
            : this(string.IsNullOrEmpty(collectionProperty) ? null : new OperandProperty(collectionProperty),
                string.IsNullOrEmpty(aggregatedExpression) ? null : CriteriaOperator.Parse(aggregatedExpression), type, condition) { }

        public AggregateOperand(string collectionProperty, Aggregate type, CriteriaOperator condition)
            : this(string.IsNullOrEmpty(collectionProperty) ? null : new OperandProperty(collectionProperty), null, type, condition) { }

        public OperandProperty CollectionProperty { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator Condition { get; set; }
        public bool IsTopLevel => ReferenceEquals(CollectionProperty, null) || string.IsNullOrEmpty(CollectionProperty.PropertyName);
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => Client(visitor).Visit(this);
    }

    public class JoinOperand : CriteriaOperator
    {
        public JoinOperand() { }

        public JoinOperand(string joinTypeName, CriteriaOperator condition, Aggregate type, CriteriaOperator aggregatedExpression)
        {
            JoinTypeName = joinTypeName;
            Condition = condition;
            AggregateType = type;
            AggregatedExpression = aggregatedExpression;
        }

        public JoinOperand(string joinTypeName, CriteriaOperator condition) : this(joinTypeName, condition, Aggregate.Exists, null) { }

        public string JoinTypeName { get; set; }
        public CriteriaOperator Condition { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => Client(visitor).Visit(this);
    }

    public interface ICustomFunctionOperator
    {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }

    public interface ICustomFunctionOperatorFormattable : ICustomFunctionOperator
    {
        string Format(Type providerType, params string[] operands);
    }

    public interface ICustomFunctionOperatorBrowsable : ICustomFunctionOperator
    {
        FunctionCategory Category { get; }
        string Description { get; }
        bool IsValidOperandCount(int count);
        bool IsValidOperandType(int operandIndex, int operandCount, Type type);
        int MaxOperandCount { get; }
        int MinOperandCount { get; }
    }

    internal static class CustomFunctionRegistry
    {
        private static readonly Dictionary<string, ICustomFunctionOperator> functions =
            new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);

        public static void Register(ICustomFunctionOperator function)
        {
            if (function == null) throw new ArgumentNullException(nameof(function));
            lock (functions) functions[function.Name] = function;
        }

        public static bool Unregister(string name)
        {
            lock (functions) return functions.Remove(name);
        }

        public static ICustomFunctionOperator Get(string name)
        {
            if (name == null) return null;
            lock (functions) return functions.TryGetValue(name, out var f) ? f : null;
        }
    }
}
