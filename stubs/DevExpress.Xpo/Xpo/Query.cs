// Stand-in for DevExpress XPO LINQ and views: XPQuery<T> runs LINQ over the session's objects in memory and turns
// predicates into criteria (TransformExpression); XPView selects computed columns (with grouping) into ViewRecords.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public abstract class XPQueryBase
    {
        protected XPQueryBase(Session session, Type elementType)
        {
            Session = session;
            ElementType = elementType;
        }

        public Session Session { get; }
        public Type ElementType { get; }
    }

    /// <summary>A LINQ source over the persistent objects of one class.</summary>
    public class XPQuery<T> : XPQueryBase, IOrderedQueryable<T>
    {
        private readonly XPQueryProvider provider;

        public XPQuery(Session session) : base(session, typeof(T))
        {
            provider = new XPQueryProvider(session);
            Expression = Expression.Constant(this);
        }

        public XPQuery(IDataLayer dataLayer) : this(new Session(dataLayer)) { }

        public Expression Expression { get; }
        Type IQueryable.ElementType => typeof(T);
        public IQueryProvider Provider => provider;

        public IEnumerator<T> GetEnumerator() => provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>The criteria a LINQ predicate over T stands for.</summary>
        public CriteriaOperator TransformExpression(Expression<Func<T, bool>> expression) => LinqToCriteria.Transform(expression);

        public static CriteriaOperator TransformExpression(Session session, Expression<Func<T, bool>> expression) => LinqToCriteria.Transform(expression);

        internal IEnumerable<T> LoadAll() => Load(null);

        /// <summary>The objects of T that fit the criteria (null: all of them).</summary>
        internal IEnumerable<T> Load(CriteriaOperator criteria) =>
            Session.GetObjects(Session.GetClassInfo(typeof(T)), criteria, null, 0, 0, false, false).Cast<T>().ToList();
    }

    internal sealed class XPQueryable<T> : IOrderedQueryable<T>
    {
        private readonly XPQueryProvider provider;

        public XPQueryable(XPQueryProvider provider, Expression expression)
        {
            this.provider = provider;
            Expression = expression;
        }

        public Expression Expression { get; }
        public Type ElementType => typeof(T);
        public IQueryProvider Provider => provider;
        public IEnumerator<T> GetEnumerator() => provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Runs a query by putting the loaded objects in place of each XPQuery source and using LINQ to objects.</summary>
    internal sealed class XPQueryProvider : IQueryProvider
    {
        private readonly Session session;

        public XPQueryProvider(Session session) { this.session = session; }

        public IQueryable CreateQuery(Expression expression)
        {
            var elementType = ElementTypeOf(expression.Type);
            return (IQueryable)Activator.CreateInstance(typeof(XPQueryable<>).MakeGenericType(elementType), this, expression);
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new XPQueryable<TElement>(this, expression);

        public object Execute(Expression expression) => Run(expression);

        public TResult Execute<TResult>(Expression expression) => (TResult)Run(expression);

        /// <summary>
        /// A query never reaches a database here. Each XPQuery source is swapped for its loaded
        /// objects, and the whole expression is compiled and run as LINQ to objects in memory. XPO
        /// instead turns the query into criteria and runs it as a database statement.
        /// </summary>
        private object Run(Expression expression)
        {
            var rewritten = new SourceReplacer().Visit(expression);
            try
            {
                return Expression.Lambda(rewritten).Compile().DynamicInvoke();
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                // Min and Max over no rows: the database gives NULL, which comes back as the type's default.
                if (e.InnerException is InvalidOperationException && expression is MethodCallExpression call
                    && call.Method.DeclaringType == typeof(Queryable) && (call.Method.Name == "Max" || call.Method.Name == "Min"))
                    return expression.Type.IsValueType ? Activator.CreateInstance(expression.Type) : null;
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private static Type ElementTypeOf(Type sequenceType)
        {
            var enumerable = sequenceType.GetInterfaces().Concat(new[] { sequenceType })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0] ?? sequenceType;
        }

        private sealed class SourceReplacer : ExpressionVisitor
        {
            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                // A Where straight on the source reads only the objects its predicate selects; the
                // predicate still runs in LINQ afterwards, so the criteria only narrows the read.
                if (node.Method.DeclaringType == typeof(Queryable) && node.Method.Name == "Where" && node.Arguments.Count == 2
                    && node.Arguments[0] is ConstantExpression c && c.Value is XPQueryBase source
                    && StripQuote(node.Arguments[1]) is LambdaExpression lambda && lambda.Parameters.Count == 1)
                {
                    CriteriaOperator criteria = null;
                    try { criteria = LinqToCriteria.Transform(lambda); }
                    catch (NotSupportedException) { }
                    catch (InvalidOperationException) { }
                    if (!ReferenceEquals(criteria, null))
                        return Expression.Call(node.Method, Source(source, criteria), Visit(node.Arguments[1]));
                }
                return base.VisitMethodCall(node);
            }

            /// <summary>== and != between persistent objects compare them as criteria do: by class and key, so objects of two sessions are equal.</summary>
            protected override Expression VisitBinary(BinaryExpression node)
            {
                if ((node.NodeType == ExpressionType.Equal || node.NodeType == ExpressionType.NotEqual) && node.Method == null
                    && typeof(IXPSimpleObject).IsAssignableFrom(node.Left.Type) && typeof(IXPSimpleObject).IsAssignableFrom(node.Right.Type))
                {
                    Expression same = Expression.Call(typeof(CriteriaEvaluator).GetMethod(nameof(CriteriaEvaluator.AreEqual)),
                        Expression.Convert(Visit(node.Left), typeof(object)), Expression.Convert(Visit(node.Right), typeof(object)));
                    return node.NodeType == ExpressionType.Equal ? same : Expression.Not(same);
                }
                return base.VisitBinary(node);
            }

            protected override Expression VisitConstant(ConstantExpression node) =>
                node.Value is XPQueryBase source ? Source(source, null) : base.VisitConstant(node);

            private static Expression StripQuote(Expression e) => e is UnaryExpression u && u.NodeType == ExpressionType.Quote ? u.Operand : e;

            private static Expression Source(XPQueryBase source, CriteriaOperator criteria)
            {
                var load = source.GetType().GetMethod("Load", BindingFlags.Instance | BindingFlags.NonPublic);
                var objects = (IEnumerable)load.Invoke(source, new object[] { criteria });
                var typed = typeof(Queryable).GetMethods().First(m => m.Name == "AsQueryable" && m.IsGenericMethod)
                    .MakeGenericMethod(source.ElementType).Invoke(null, new object[] { objects });
                return Expression.Constant(typed, typeof(IQueryable<>).MakeGenericType(source.ElementType));
            }
        }
    }

    public static class XPQueryExtensions
    {
        /// <summary>Runs the query and hands its result to the callback.</summary>
        public static void EnumerateAsync<T>(this IQueryable<T> query, AsyncEnumerateCallback<T> callback)
        {
            IEnumerable<T> result = null;
            Exception error = null;
            // The query runs on the calling thread, and the callback gets the result or the error
            // before this method returns. XPO's EnumerateAsync runs the query asynchronously and
            // calls back later.
            try { result = query.ToList(); }
            catch (Exception e) { error = e; }
            callback?.Invoke(result, error);
        }
    }

    /// <summary>Turns a LINQ predicate into the criteria it stands for.</summary>
    internal static class LinqToCriteria
    {
        public static CriteriaOperator Transform(LambdaExpression lambda)
        {
            var scopes = new List<ParameterExpression> { lambda.Parameters[0] };
            return Convert(lambda.Body, scopes);
        }

        private static bool DependsOn(Expression e, IList<ParameterExpression> parameters)
        {
            var finder = new ParameterFinder(parameters);
            finder.Visit(e);
            return finder.Found;
        }

        private sealed class ParameterFinder : ExpressionVisitor
        {
            private readonly IList<ParameterExpression> parameters;
            public ParameterFinder(IList<ParameterExpression> parameters) { this.parameters = parameters; }
            public bool Found { get; private set; }
            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (parameters.Contains(node)) Found = true;
                return node;
            }
        }

        private static object Value(Expression e) => Expression.Lambda(e).Compile().DynamicInvoke();

        private static CriteriaOperator Convert(Expression e, List<ParameterExpression> scopes)
        {
            if (!DependsOn(e, scopes))
                return new OperandValue(Value(e));
            switch (e)
            {
                case UnaryExpression u when u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked || u.NodeType == ExpressionType.Quote:
                    return Convert(u.Operand, scopes);
                case UnaryExpression u when u.NodeType == ExpressionType.Not:
                    return new UnaryOperator(UnaryOperatorType.Not, Convert(u.Operand, scopes));
                case UnaryExpression u when u.NodeType == ExpressionType.Negate:
                    return new UnaryOperator(UnaryOperatorType.Minus, Convert(u.Operand, scopes));
                case BinaryExpression b:
                    return Binary(b, scopes);
                case ConditionalExpression c:
                    return new FunctionOperator(FunctionOperatorType.Iif, Convert(c.Test, scopes), Convert(c.IfTrue, scopes), Convert(c.IfFalse, scopes));
                case ParameterExpression p:
                    return new OperandProperty(Prefix(p, scopes) + "This");
                case MemberExpression m:
                    return Member(m, scopes);
                case MethodCallExpression call:
                    return Call(call, scopes);
            }
            throw new NotSupportedException("The expression '" + e + "' cannot be turned into criteria.");
        }

        private static string Prefix(ParameterExpression p, List<ParameterExpression> scopes)
        {
            int index = scopes.IndexOf(p);
            int up = scopes.Count - 1 - index;
            return string.Concat(Enumerable.Repeat("^.", up));
        }

        private static CriteriaOperator Member(MemberExpression m, List<ParameterExpression> scopes)
        {
            // Nullable<T>.HasValue and .Value.
            if (m.Expression != null && Nullable.GetUnderlyingType(m.Expression.Type) != null)
            {
                if (m.Member.Name == "HasValue")
                    return new UnaryOperator(UnaryOperatorType.Not, new UnaryOperator(UnaryOperatorType.IsNull, Convert(m.Expression, scopes)));
                if (m.Member.Name == "Value")
                    return Convert(m.Expression, scopes);
            }
            var path = new List<string>();
            Expression current = m;
            while (current is MemberExpression me)
            {
                if (me.Expression != null && Nullable.GetUnderlyingType(me.Expression.Type) != null && me.Member.Name == "Value")
                {
                    current = me.Expression;
                    continue;
                }
                path.Insert(0, me.Member.Name);
                current = me.Expression;
            }
            while (current is UnaryExpression u && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.TypeAs))
                current = u.Operand;
            if (current is ParameterExpression p && scopes.Contains(p))
            {
                if (path.Count == 1 && path[0] == "Count" && typeof(IEnumerable).IsAssignableFrom(m.Expression?.Type ?? typeof(object)) && m.Expression is ParameterExpression)
                    return new AggregateOperand((OperandProperty)null, null, Aggregate.Count, null);
                // "x.Coll.Count" on a collection is an aggregate.
                if (path.Count > 1 && path[path.Count - 1] == "Count" && typeof(XPBaseCollection).IsAssignableFrom(m.Expression.Type))
                    return new AggregateOperand(new OperandProperty(Prefix(p, scopes) + string.Join(".", path.Take(path.Count - 1))), null, Aggregate.Count, null);
                return new OperandProperty(Prefix(p, scopes) + string.Join(".", path));
            }
            throw new NotSupportedException("The member access '" + m + "' cannot be turned into criteria.");
        }

        private static CriteriaOperator Binary(BinaryExpression b, List<ParameterExpression> scopes)
        {
            switch (b.NodeType)
            {
                case ExpressionType.AndAlso:
                case ExpressionType.And when b.Type == typeof(bool):
                    return GroupOperator.Combine(GroupOperatorType.And, Convert(b.Left, scopes), Convert(b.Right, scopes));
                case ExpressionType.OrElse:
                case ExpressionType.Or when b.Type == typeof(bool):
                    return GroupOperator.Combine(GroupOperatorType.Or, Convert(b.Left, scopes), Convert(b.Right, scopes));
                case ExpressionType.Coalesce:
                    return new FunctionOperator(FunctionOperatorType.IsNull, Convert(b.Left, scopes), Convert(b.Right, scopes));
            }
            var left = Convert(b.Left, scopes);
            var right = Convert(b.Right, scopes);
            bool leftNull = left is OperandValue lv && lv.Value == null;
            bool rightNull = right is OperandValue rv && rv.Value == null;
            if (b.NodeType == ExpressionType.Equal && (leftNull || rightNull))
                return new UnaryOperator(UnaryOperatorType.IsNull, leftNull ? right : left);
            if (b.NodeType == ExpressionType.NotEqual && (leftNull || rightNull))
                return new UnaryOperator(UnaryOperatorType.Not, new UnaryOperator(UnaryOperatorType.IsNull, leftNull ? right : left));
            BinaryOperatorType type;
            switch (b.NodeType)
            {
                case ExpressionType.Equal: type = BinaryOperatorType.Equal; break;
                case ExpressionType.NotEqual: type = BinaryOperatorType.NotEqual; break;
                case ExpressionType.GreaterThan: type = BinaryOperatorType.Greater; break;
                case ExpressionType.GreaterThanOrEqual: type = BinaryOperatorType.GreaterOrEqual; break;
                case ExpressionType.LessThan: type = BinaryOperatorType.Less; break;
                case ExpressionType.LessThanOrEqual: type = BinaryOperatorType.LessOrEqual; break;
                case ExpressionType.Add: case ExpressionType.AddChecked: type = BinaryOperatorType.Plus; break;
                case ExpressionType.Subtract: case ExpressionType.SubtractChecked: type = BinaryOperatorType.Minus; break;
                case ExpressionType.Multiply: case ExpressionType.MultiplyChecked: type = BinaryOperatorType.Multiply; break;
                case ExpressionType.Divide: type = BinaryOperatorType.Divide; break;
                case ExpressionType.Modulo: type = BinaryOperatorType.Modulo; break;
                case ExpressionType.And: type = BinaryOperatorType.BitwiseAnd; break;
                case ExpressionType.Or: type = BinaryOperatorType.BitwiseOr; break;
                case ExpressionType.ExclusiveOr: type = BinaryOperatorType.BitwiseXor; break;
                default: throw new NotSupportedException("The operator " + b.NodeType + " cannot be turned into criteria.");
            }
            return new BinaryOperator(left, right, type);
        }

        private static CriteriaOperator Call(MethodCallExpression call, List<ParameterExpression> scopes)
        {
            var name = call.Method.Name;
            if (call.Method.DeclaringType == typeof(string))
            {
                switch (name)
                {
                    case "Contains": return new FunctionOperator(FunctionOperatorType.Contains, Convert(call.Object, scopes), Convert(call.Arguments[0], scopes));
                    case "StartsWith": return new FunctionOperator(FunctionOperatorType.StartsWith, Convert(call.Object, scopes), Convert(call.Arguments[0], scopes));
                    case "EndsWith": return new FunctionOperator(FunctionOperatorType.EndsWith, Convert(call.Object, scopes), Convert(call.Arguments[0], scopes));
                    case "ToLower": case "ToLowerInvariant": return new FunctionOperator(FunctionOperatorType.Lower, Convert(call.Object, scopes));
                    case "ToUpper": case "ToUpperInvariant": return new FunctionOperator(FunctionOperatorType.Upper, Convert(call.Object, scopes));
                    case "Trim": return new FunctionOperator(FunctionOperatorType.Trim, Convert(call.Object, scopes));
                    case "IsNullOrEmpty": return new FunctionOperator(FunctionOperatorType.IsNullOrEmpty, Convert(call.Arguments[0], scopes));
                    case "Concat": return new FunctionOperator(FunctionOperatorType.Concat, call.Arguments.Select(a => Convert(a, scopes)));
                    case "Equals" when call.Object != null: return new BinaryOperator(Convert(call.Object, scopes), Convert(call.Arguments[0], scopes), BinaryOperatorType.Equal);
                }
            }
            if (name == "Equals" && call.Object != null && call.Arguments.Count == 1)
                return new BinaryOperator(Convert(call.Object, scopes), Convert(call.Arguments[0], scopes), BinaryOperatorType.Equal);
            if (name == "ToString" && call.Object != null && call.Arguments.Count == 0)
                return new FunctionOperator(FunctionOperatorType.ToStr, Convert(call.Object, scopes));
            if (call.Method.DeclaringType == typeof(Enumerable) && call.Arguments.Count >= 1)
                return EnumerableCall(call, scopes);
            throw new NotSupportedException("The method '" + call.Method + "' cannot be turned into criteria.");
        }

        /// <summary>Any/All/Count/Sum/Min/Max/Average over a collection member become aggregates.</summary>
        private static CriteriaOperator EnumerableCall(MethodCallExpression call, List<ParameterExpression> scopes)
        {
            var source = call.Arguments[0];
            CriteriaOperator condition = null;
            // Coll.Where(pred).Agg(...)
            if (source is MethodCallExpression inner && inner.Method.Name == "Where" && inner.Method.DeclaringType == typeof(Enumerable))
            {
                var whereLambda = (LambdaExpression)StripQuote(inner.Arguments[1]);
                condition = Nested(whereLambda, scopes);
                source = inner.Arguments[0];
            }
            var collection = Convert(source, scopes) as OperandProperty
                ?? throw new NotSupportedException("The collection '" + source + "' cannot be turned into criteria.");
            LambdaExpression lambda = call.Arguments.Count > 1 ? StripQuote(call.Arguments[1]) as LambdaExpression : null;
            switch (call.Method.Name)
            {
                case "Any":
                    return new AggregateOperand(collection, null, Aggregate.Exists, Combine(condition, lambda == null ? null : Nested(lambda, scopes)));
                case "All":
                    return new UnaryOperator(UnaryOperatorType.Not, new AggregateOperand(collection, null, Aggregate.Exists,
                        Combine(condition, new UnaryOperator(UnaryOperatorType.Not, Nested(lambda, scopes)))));
                case "Count":
                case "LongCount":
                    return new AggregateOperand(collection, null, Aggregate.Count, Combine(condition, lambda == null ? null : Nested(lambda, scopes)));
                case "Sum": return new AggregateOperand(collection, Nested(lambda, scopes), Aggregate.Sum, condition);
                case "Min": return new AggregateOperand(collection, Nested(lambda, scopes), Aggregate.Min, condition);
                case "Max": return new AggregateOperand(collection, Nested(lambda, scopes), Aggregate.Max, condition);
                case "Average": return new AggregateOperand(collection, Nested(lambda, scopes), Aggregate.Avg, condition);
            }
            throw new NotSupportedException("The method '" + call.Method.Name + "' cannot be turned into criteria.");
        }

        private static CriteriaOperator Combine(CriteriaOperator a, CriteriaOperator b) => GroupOperator.Combine(GroupOperatorType.And, a, b);

        private static Expression StripQuote(Expression e) => e is UnaryExpression u && u.NodeType == ExpressionType.Quote ? u.Operand : e;

        private static CriteriaOperator Nested(LambdaExpression lambda, List<ParameterExpression> scopes)
        {
            if (lambda == null) return null;
            var inner = new List<ParameterExpression>(scopes) { lambda.Parameters[0] };
            var body = Convert(lambda.Body, inner);
            // "This" of the element itself is the element.
            return body is OperandProperty p && p.PropertyName == "This" ? null : body;
        }
    }

    // ---- views ----

    public class ViewProperty
    {
        public ViewProperty(string name, SortDirection sorting, CriteriaOperator property, bool group, bool fetch)
        {
            Name = name;
            Sorting = sorting;
            Property = property;
            Group = group;
            Fetch = fetch;
        }

        public string Name { get; set; }
        public SortDirection Sorting { get; set; }
        public CriteriaOperator Property { get; set; }
        public bool Group { get; set; }
        public bool Fetch { get; set; }
    }

    public class ViewPropertiesCollection : List<ViewProperty>
    {
        public ViewProperty this[string name] => this.FirstOrDefault(p => p.Name == name);
        public ViewProperty Add(ViewProperty property) { base.Add(property); return property; }
    }

    /// <summary>One row of an XPView.</summary>
    public class ViewRecord : ICustomTypeDescriptor
    {
        private readonly object[] values;

        internal ViewRecord(XPView view, object[] values, object theObject)
        {
            View = view;
            this.values = values;
            Object = theObject;
        }

        public XPView View { get; }
        internal object Object { get; }

        public object this[int index] => values[index];

        public object this[string name]
        {
            get
            {
                int index = View.Properties.FindIndex(p => p.Name == name);
                if (index < 0) throw new ArgumentException("The view has no property '" + name + "'.");
                return values[index];
            }
        }

        public object this[CriteriaOperator property]
        {
            get
            {
                int index = View.Properties.FindIndex(p => CriteriaOperator.CriterionEquals(p.Property, property));
                return index < 0 ? null : values[index];
            }
        }

        /// <summary>The object the row was read from (null for grouped rows).</summary>
        public object GetObject() => Object;

        public T GetValue<T>(string name)
        {
            var value = this[name];
            return value == null ? default(T) : (T)PersistentBase.ConvertTo(value, typeof(T));
        }

        public T GetValue<T>(CriteriaOperator property)
        {
            var value = this[property];
            return value == null ? default(T) : (T)PersistentBase.ConvertTo(value, typeof(T));
        }

        // Binding sees the view's property names as the record's properties.
        AttributeCollection ICustomTypeDescriptor.GetAttributes() => AttributeCollection.Empty;
        string ICustomTypeDescriptor.GetClassName() => nameof(ViewRecord);
        string ICustomTypeDescriptor.GetComponentName() => null;
        TypeConverter ICustomTypeDescriptor.GetConverter() => null;
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => null;
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => null;
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => null;
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => EventDescriptorCollection.Empty;
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => EventDescriptorCollection.Empty;
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => View.GetItemProperties(null);
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => View.GetItemProperties(null);
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;
    }

    internal sealed class ViewRecordPropertyDescriptor : PropertyDescriptor
    {
        private readonly string name;

        public ViewRecordPropertyDescriptor(string name) : base(name, null) { this.name = name; }

        public override Type ComponentType => typeof(ViewRecord);
        public override bool IsReadOnly => true;
        public override Type PropertyType => typeof(object);
        public override bool CanResetValue(object component) => false;
        public override object GetValue(object component) => (component as ViewRecord)?[name];
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) => throw new NotSupportedException();
        public override bool ShouldSerializeValue(object component) => false;
    }

    /// <summary>Computed columns over the objects of a class, optionally grouped.</summary>
    public class XPView : IBindingList, ITypedList, IDisposable
    {
        private readonly List<ViewRecord> records = new List<ViewRecord>();
        private bool loaded;
        private CriteriaOperator criteria;
        private SortingCollection sorting;

        public XPView(Session session, XPClassInfo objectClassInfo)
        {
            Session = session;
            ObjectClassInfo = objectClassInfo;
        }

        public XPView(Session session, Type objectType) : this(session, session.GetClassInfo(objectType)) { }

        public XPView(Session session, Type objectType, string properties, CriteriaOperator criteria) : this(session, objectType)
        {
            foreach (var p in (properties ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                AddProperty(p.Trim());
            Criteria = criteria;
        }

        public XPView(Session session, Type objectType, params string[] properties) : this(session, objectType)
        {
            foreach (var p in properties ?? new string[0])
                if (!string.IsNullOrWhiteSpace(p)) AddProperty(p.Trim());
        }

        public XPView(IDataLayer dataLayer, Type objectType, params string[] properties) : this(new Session(dataLayer), objectType, properties) { }

        public Session Session { get; }
        public XPClassInfo ObjectClassInfo { get; }
        public ViewPropertiesCollection Properties { get; } = new ViewPropertiesCollection();
        public int TopReturnedRecords { get; set; }
        public int SkipReturnedRecords { get; set; }
        public CriteriaOperator GroupCriteria { get; set; }
        public bool IsLoaded => loaded;

        public event ListChangedEventHandler ListChanged;

        public CriteriaOperator Criteria
        {
            get => criteria;
            set { criteria = value; Reset(); }
        }

        public CriteriaOperator Filter
        {
            get => criteria;
            set => Criteria = value;
        }

        public SortingCollection Sorting
        {
            get => sorting ?? (sorting = new SortingCollection());
            set { sorting = value; Reset(); }
        }

        public ViewProperty AddProperty(string name) => AddProperty(name, CriteriaOperator.Parse(name), false, true, SortDirection.None);
        public ViewProperty AddProperty(string name, string expression) => AddProperty(name, CriteriaOperator.Parse(expression), false, true, SortDirection.None);
        public ViewProperty AddProperty(string name, string expression, bool group) => AddProperty(name, CriteriaOperator.Parse(expression), group, true, SortDirection.None);
        public ViewProperty AddProperty(string name, string expression, bool group, bool fetch, SortDirection sorting) =>
            AddProperty(name, CriteriaOperator.Parse(expression), group, fetch, sorting);
        public ViewProperty AddProperty(string name, CriteriaOperator property) => AddProperty(name, property, false, true, SortDirection.None);
        public ViewProperty AddProperty(string name, CriteriaOperator property, bool group, bool fetch, SortDirection sorting)
        {
            var result = Properties.Add(new ViewProperty(name, sorting, property, group, fetch));
            Reset();
            return result;
        }

        public ViewProperty AddProperty(CriteriaOperator property) =>
            AddProperty(property is OperandProperty p ? p.PropertyName : CriteriaOperator.ToString(property), property);

        private void Reset()
        {
            loaded = false;
            records.Clear();
        }

        public void Reload()
        {
            Reset();
            Load();
        }

        public void Load()
        {
            if (loaded) return;
            loaded = true;
            records.Clear();
            try
            {
                // The rows, and what they reach through references and collections, are read afresh in a session of their own,
                // so the view shows what is stored, not what the session holds; reads stay in the session's transaction.
                var store = new Session(Session.ObjectLayer) { CommitTransactionInProgress = Session.CurrentTransaction };
                // Whole persistent objects are loaded here. Every column, grouping, GroupCriteria,
                // sort, skip and top is then worked out in memory over those objects. XPO's XPView
                // selects only the column values from the database, with grouping, filtering and
                // paging done there.
                var objects = store.GetObjects(ObjectClassInfo, criteria, null, 0, 0, false, false).Cast<object>().ToList();
                var groupProps = Properties.Where(p => p.Group).ToList();
                if (groupProps.Count == 0)
                {
                    foreach (var o in objects)
                        records.Add(new ViewRecord(this, Properties.Select(p => CriteriaEvaluator.Evaluate(p.Property, o)).ToArray(), o));
                }
                else
                {
                    var groups = objects.GroupBy(o => string.Join("\u0001", groupProps.Select(g => System.Convert.ToString(CriteriaEvaluator.Evaluate(g.Property, o)))));
                    foreach (var group in groups)
                    {
                        var members = group.ToList();
                        if (!ReferenceEquals(GroupCriteria, null) && !CriteriaEvaluator.IsTrue(CriteriaEvaluator.EvaluateOver(members, GroupCriteria)))
                            continue;
                        records.Add(new ViewRecord(this, Properties.Select(p => p.Property is AggregateOperand a && a.IsTopLevel
                            ? CriteriaEvaluator.EvaluateOver(members, p.Property)
                            : CriteriaEvaluator.Evaluate(p.Property, members[0])).ToArray(), null));
                    }
                }
                var order = new SortingCollection();
                foreach (SortProperty s in Sorting)
                    order.Add(s);
                foreach (var p in Properties.Where(p => p.Sorting != SortDirection.None))
                    order.Add(new SortProperty(p.Property, p.Sorting == SortDirection.Descending ? SortingDirection.Descending : SortingDirection.Ascending));
                var sorted = SortRecords(records, order);
                if (SkipReturnedRecords > 0) sorted = sorted.Skip(SkipReturnedRecords).ToList();
                if (TopReturnedRecords > 0) sorted = sorted.Take(TopReturnedRecords).ToList();
                records.Clear();
                records.AddRange(sorted);
            }
            catch
            {
                loaded = false;
                throw;
            }
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>Sorts by view columns where a sort expression names one, else by the expression on the row's object.</summary>
        private List<ViewRecord> SortRecords(List<ViewRecord> rows, SortingCollection order)
        {
            if (order.Count == 0) return rows.ToList();
            object Key(ViewRecord r, SortProperty s)
            {
                int index = Properties.FindIndex(p => CriteriaOperator.CriterionEquals(p.Property, s.Property) || p.Name == s.PropertyName);
                if (index >= 0) return r[index];
                return r.Object == null ? null : CriteriaEvaluator.Evaluate(s.Property, r.Object);
            }
            var comparer = Comparer<ViewRecord>.Create((a, b) =>
            {
                for (int i = 0; i < order.Count; i++)
                {
                    var s = order[i];
                    var ka = Key(a, s);
                    var kb = Key(b, s);
                    int c = ka == null || kb == null ? (ka == null ? (kb == null ? 0 : -1) : 1) : CriteriaEvaluator.Compare(ka, kb);
                    if (c != 0) return s.Direction == SortingDirection.Descending ? -c : c;
                }
                return 0;
            });
            return rows.OrderBy(r => r, comparer).ToList();
        }

        public bool LoadAsync(AsyncLoadObjectsCallback callback)
        {
            Exception error = null;
            // Loading runs synchronously, and any error is handed to the callback instead of
            // thrown. The method returns true in every case, and the records are ready before it
            // returns. XPO's LoadAsync loads in the background and calls back when done.
            try { Load(); }
            catch (Exception e) { error = e; }
            callback?.Invoke(new ICollection[] { records.ToList() }, error);
            return true;
        }

        public int Count { get { Load(); return records.Count; } }
        public ViewRecord this[int index] { get { Load(); return records[index]; } }
        public IEnumerator GetEnumerator() { Load(); return records.ToList().GetEnumerator(); }

        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => Reset();
        bool IList.Contains(object value) { Load(); return records.Contains(value as ViewRecord); }
        int IList.IndexOf(object value) { Load(); return records.IndexOf(value as ViewRecord); }
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool IList.IsReadOnly => true;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) { Load(); ((ICollection)records).CopyTo(array, index); }
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => records;
        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowEdit => false;
        bool IBindingList.AllowRemove => false;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => false;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        object IBindingList.AddNew() => throw new NotSupportedException();
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) => throw new NotSupportedException();
        int IBindingList.Find(PropertyDescriptor property, object key) => -1;
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
            new PropertyDescriptorCollection(Properties.Select(p => (PropertyDescriptor)new ViewRecordPropertyDescriptor(p.Name)).ToArray());

        public string GetListName(PropertyDescriptor[] listAccessors) => ObjectClassInfo?.ClassType.Name ?? string.Empty;

        public void Dispose() => Reset();
    }
}
