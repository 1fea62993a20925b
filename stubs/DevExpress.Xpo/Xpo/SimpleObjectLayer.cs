// Stand-in for DevExpress XPO SimpleObjectLayer: turns object queries into plain SELECTs on [Schema].[Table]
// (simple key/reference conditions go into the WHERE, the rest is evaluated in memory) and commits objects with
// parameterized INSERT/UPDATE/DELETE in one transaction, checking the optimistic lock column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Loads persistent objects for a Session with plain SELECTs on each class's tables and fills
    /// them through the session's identity map, then commits saves and deletes with parameterized
    /// INSERT, UPDATE and DELETE statements in one transaction, checking the optimistic lock
    /// column. Only the simple key, reference, number, date and enum comparisons of a criteria
    /// reach the WHERE clause (SqlCriteria); the whole criteria is then checked again in memory
    /// with CriteriaEvaluator, and sorting, skip, top and grouping are done in memory too. XPO's
    /// own object layer instead sends the criteria, sorting and grouping to the database as SQL.
    /// References are read as keys first and resolved in one batch after all rows of a read are
    /// filled. OnLoaded and OnSaved run only after the whole read or commit is done.
    /// </summary>
    public class SimpleObjectLayer : IObjectLayer, IObjectLayerEx, IDataLayerProvider, ICommandChannel, IXPDictionaryProvider
    {
        /// <summary>
        /// This column is written with the class's full name on insert (Insert) and matched by name
        /// on read, unlike XPO, where the ObjectType column holds an integer reference to a row of
        /// the XPObjectType table.
        /// </summary>
        private const string ObjectTypeColumn = "ObjectType";
        private const int InChunk = 500;

        public SimpleObjectLayer(IDataLayer dataLayer)
        {
            DataLayer = dataLayer ?? throw new ArgumentNullException(nameof(dataLayer));
        }

        public IDataLayer DataLayer { get; }
        public XPDictionary Dictionary => DataLayer.Dictionary;
        public AutoCreateOption AutoCreateOption => DataLayer.AutoCreateOption;
        public IDbConnection Connection => DataLayer.Connection;
        public bool CanLoadCollectionObjects => true;
        public event SchemaInitEventHandler SchemaInit;

        /// <summary>
        /// The layer works only over a SimpleDataLayer and throws here on first SQL use with any
        /// other IDataLayer, while XPO's SimpleObjectLayer works over any IDataLayer.
        /// </summary>
        internal ConnectionProviderSql Sql =>
            (DataLayer as SimpleDataLayer)?.Sql ?? throw new InvalidOperationException("The data layer has no SQL store.");

        // ---- loading ----

        public ICollection[] LoadObjects(Session session, ObjectsQuery[] queries) =>
            queries.Select(q => (ICollection)Load(session, q)).ToArray();

        /// <summary>
        /// The load runs synchronously on the calling thread before this returns, the callback is
        /// invoked at once with the result or the caught exception, and the return value is always
        /// null. XPO runs such requests asynchronously and returns an object for the pending
        /// request; SelectDataAsync and CommitChangesAsync below behave the same way here.
        /// </summary>
        public object LoadObjectsAsync(Session session, ObjectsQuery[] queries, AsyncLoadObjectsCallback callback)
        {
            ICollection[] result = null;
            Exception error = null;
            try { result = LoadObjects(session, queries); }
            catch (Exception e) { error = e; }
            callback?.Invoke(result, error);
            return null;
        }

        public ICollection[] GetObjectsByKey(Session session, ObjectsByKeyQuery[] queries)
        {
            var result = new List<ICollection>();
            foreach (var query in queries)
            {
                var keys = query.IdCollection.Cast<object>().Select(Session.NormalizeKey).ToList();
                var loaded = ReadByKeys(session, query.ClassInfo.RootClass, keys, null);
                var byKey = loaded.ToDictionary(o => Session.NormalizeKey(session.KeyOf(o)));
                result.Add(keys.Select(k => byKey.TryGetValue(k, out var o) && query.ClassInfo.ClassType.IsInstanceOfType(o) ? o : null).ToList());
            }
            return result.ToArray();
        }

        public object[] LoadCollectionObjects(Session session, XPMemberInfo refProperty, object ownerObject) =>
            LoadAssociation(session, (PersistentBase)ownerObject, refProperty).Cast<object>().ToArray();

        internal List<PersistentBase> Load(Session session, ObjectsQuery query)
        {
            var ci = query.ClassInfo;
            if (ci.TableMapType == null && !ci.HierarchyClasses.Any(c => c.IsPersistent))
                return new List<PersistentBase>();
            var parameters = new List<object>();
            var where = SqlCriteria.Translate(ci.RootClass, query.Criteria, parameters, out _);
            var loaded = ReadObjects(session, ci, where, parameters, null);
            var result = loaded.Where(o => ci.ClassType.IsInstanceOfType(o) && (query.SelectDeleted || !o.IsDeleted)).ToList();
            result = Filter(result, query.Criteria);
            return Order(result, query.Sorting, query.SkipSelectedRecords, query.TopSelectedRecords);
        }

        internal static List<PersistentBase> Filter(IEnumerable<PersistentBase> objects, CriteriaOperator criteria) =>
            ReferenceEquals(criteria, null) ? objects.ToList() : objects.Where(o => CriteriaEvaluator.Fit(criteria, o)).ToList();

        internal static List<T> Order<T>(List<T> objects, SortingCollection sorting, int skip, int top)
        {
            IEnumerable<T> result = objects;
            if (sorting != null && sorting.Count > 0)
            {
                var keys = objects.ToDictionary(o => (object)o, o => sorting.Cast<SortProperty>().Select(s => CriteriaEvaluator.Evaluate(s.Property, o)).ToArray());
                var list = objects.ToList();
                var comparer = Comparer<T>.Create((a, b) =>
                {
                    var ka = keys[a];
                    var kb = keys[b];
                    for (int i = 0; i < ka.Length; i++)
                    {
                        int c = SafeCompare(ka[i], kb[i]);
                        if (c != 0) return sorting[i].Direction == SortingDirection.Descending ? -c : c;
                    }
                    return 0;
                });
                result = list.OrderBy(x => x, comparer);
            }
            if (skip > 0) result = result.Skip(skip);
            if (top > 0) result = result.Take(top);
            return result.ToList();
        }

        private static int SafeCompare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            try { return CriteriaEvaluator.Compare(a, b); }
            catch (Exception) { return string.CompareOrdinal(a.ToString(), b.ToString()); }
        }

        /// <summary>The elements of an association collection: rows pointing at the owner plus unsaved objects that do; when
        /// reloaded from the data store (<paramref name="storeOnly"/>), of the unsaved only those saved in the current transaction.</summary>
        internal static List<PersistentBase> LoadAssociation(Session session, PersistentBase owner, XPMemberInfo collectionMember, bool storeOnly = false)
        {
            var elementClass = collectionMember.CollectionElementType;
            var back = collectionMember.GetAssociatedMember();
            var condition = new BinaryOperator(new OperandProperty(back.Name), new OperandValue(owner), BinaryOperatorType.Equal);
            var result = session.IsNewObject(owner) || session.DataLayer == null
                ? new List<PersistentBase>()
                : session.Store.Load(session, new ObjectsQuery(elementClass, condition, null, 0, 0, false, false));
            foreach (var o in session.NewObjects.Concat(session.ChangedObjects))
            {
                if (!result.Contains(o) && !o.IsDeleted && elementClass.ClassType.IsInstanceOfType(o) && ReferenceEquals(back.GetValue(o), owner)
                    && (!storeOnly || session.IsObjectToSave(o)))
                    result.Add(o);
            }
            return result;
        }

        internal void ReloadObject(Session session, PersistentBase theObject)
        {
            var key = session.KeyOf(theObject);
            var found = ReadByKeys(session, theObject.ClassInfo.RootClass, new List<object> { key }, new HashSet<PersistentBase> { theObject });
            if (!found.Contains(theObject))
                throw new CannotLoadObjectsException("The object " + theObject.ClassInfo.FullName + " (" + key + ") no longer exists.");
        }

        private List<PersistentBase> ReadByKeys(Session session, XPClassInfo classInfo, IList<object> keys, HashSet<PersistentBase> force)
        {
            var result = new List<PersistentBase>();
            var keyColumn = classInfo.RootClass.KeyProperty.MappingField;
            foreach (var chunk in Chunks(keys.Where(k => k != null).Distinct().ToList()))
            {
                var parameters = new List<object>();
                var where = SqlText.Quote(keyColumn) + " IN (" + string.Join(", ", chunk.Select(k => SqlText.Param(k, parameters))) + ")";
                result.AddRange(ReadObjects(session, classInfo, where, parameters, force));
            }
            return result;
        }

        private static IEnumerable<List<object>> Chunks(List<object> items)
        {
            for (int i = 0; i < items.Count; i += InChunk)
                yield return items.Skip(i).Take(InChunk).ToList();
        }

        private sealed class PendingReference
        {
            public PersistentBase Owner;
            public XPMemberInfo Member;
            public object Key;
        }

        /// <summary>Reads the rows of a class hierarchy and turns them into objects through the identity map.</summary>
        private List<PersistentBase> ReadObjects(Session session, XPClassInfo ci, string where, List<object> parameters, HashSet<PersistentBase> force)
        {
            var root = ci.RootClass;
            var key = root.KeyProperty ?? throw new InvalidOperationException("'" + root.FullName + "' has no key.");
            var hierarchy = root.HierarchyClasses.Where(c => c.IsPersistent).ToList();
            bool typed = root.HasObjectTypeColumn;
            string rootTable = root.TableName;
            var rootColumns = ColumnsOf(hierarchy, rootTable, key);

            var select = new StringBuilder("SELECT ");
            var columnList = new List<string> { key.MappingField };
            if (typed) columnList.Add(ObjectTypeColumn);
            columnList.AddRange(rootColumns.Where(c => !columnList.Contains(c, StringComparer.OrdinalIgnoreCase)));
            select.Append(string.Join(", ", columnList.Select(SqlText.Quote))).Append(" FROM ").Append(SqlText.Table(rootTable));
            var conditions = new List<string>();
            if (!string.IsNullOrEmpty(where)) conditions.Add(where);
            if (typed && ci != root)
            {
                var names = hierarchy.Where(c => c.IsAssignableTo(ci)).Select(c => c.FullName).ToList();
                conditions.Add(SqlText.Quote(ObjectTypeColumn) + " IN (" + string.Join(", ", names.Select(n => SqlText.Param(n, parameters))) + ")");
            }
            if (conditions.Count > 0)
                select.Append(" WHERE ").Append(string.Join(" AND ", conditions.Select(c => "(" + c + ")")));

            var rows = Sql.Query(session.CurrentTransaction, select.ToString(), parameters, out var columns);
            var tableRows = new Dictionary<string, Dictionary<object, Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
            var rowList = rows.Select(r => ToRow(columns, r)).ToList();

            // Which class each row is.
            var concrete = new List<XPClassInfo>();
            foreach (var row in rowList)
            {
                XPClassInfo type = ci.IsAbstract || !ci.IsPersistent ? null : ci;
                if (typed && row.TryGetValue(ObjectTypeColumn, out var typeName) && typeName != null)
                    type = hierarchy.FirstOrDefault(c => c.FullName == (string)typeName) ?? type;
                if (type == null && !typed) type = root.IsAbstract ? null : root;
                concrete.Add(type);
            }

            // Rows of subclass tables, read per table for the keys that need them.
            var ownTables = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < rowList.Count; i++)
            {
                if (concrete[i] == null) continue;
                foreach (var table in TablesOf(concrete[i]).Where(t => !string.Equals(t, rootTable, StringComparison.OrdinalIgnoreCase)))
                {
                    if (!ownTables.TryGetValue(table, out var keys)) ownTables[table] = keys = new List<object>();
                    keys.Add(rowList[i][key.MappingField]);
                }
            }
            foreach (var entry in ownTables)
            {
                var columnsOfTable = ColumnsOf(hierarchy, entry.Key, key);
                var byKey = new Dictionary<object, Dictionary<string, object>>();
                foreach (var chunk in Chunks(entry.Value.Distinct().ToList()))
                {
                    var ps = new List<object>();
                    var sql = "SELECT " + string.Join(", ", new[] { key.MappingField }.Concat(columnsOfTable.Where(c => !c.Equals(key.MappingField, StringComparison.OrdinalIgnoreCase))).Select(SqlText.Quote)) +
                        " FROM " + SqlText.Table(entry.Key) + " WHERE " + SqlText.Quote(key.MappingField) + " IN (" + string.Join(", ", chunk.Select(k => SqlText.Param(k, ps))) + ")";
                    foreach (var r in Sql.Query(session.CurrentTransaction, sql, ps, out var cols))
                    {
                        var row = ToRow(cols, r);
                        byKey[Session.NormalizeKey(row[key.MappingField])] = row;
                    }
                }
                tableRows[entry.Key] = byKey;
            }

            var result = new List<PersistentBase>();
            var filled = new List<PersistentBase>();
            var pending = new List<PendingReference>();
            for (int i = 0; i < rowList.Count; i++)
            {
                var type = concrete[i];
                if (type == null) continue;
                var row = rowList[i];
                var keyValue = Session.NormalizeKey(row[key.MappingField]);
                var theObject = session.FindInIdentityMap(root, keyValue);
                bool fill;
                bool created = false;
                if (theObject != null)
                {
                    fill = force != null && force.Contains(theObject) || MustRefresh(session, theObject, row, type);
                }
                else
                {
                    session.SetLoadingMark(type.ClassType);
                    try
                    {
                        theObject = (PersistentBase)type.CreateObject(session);
                    }
                    finally
                    {
                        session.TakeLoadingMark(type.ClassType);
                    }
                    session.AddToIdentityMap(theObject, keyValue);
                    fill = true;
                    created = true;
                }
                if (fill)
                {
                    if (!created) theObject.SetLoading(true);
                    theObject.CallOnLoading();
                    Fill(theObject, type, row, rootTable, tableRows, keyValue, pending);
                    filled.Add(theObject);
                }
                result.Add(theObject);
            }

            ResolveReferences(session, pending);
            foreach (var theObject in filled)
            {
                theObject.SetLoading(false);
                session.AfterLoaded(theObject);
                theObject.CallOnLoaded();
            }
            return result;
        }

        private static Dictionary<string, object> ToRow(string[] columns, object[] values)
        {
            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < columns.Length; i++)
                row[columns[i]] = values[i];
            return row;
        }

        /// <summary>Whether an object already in memory takes the values of its row, by the read behaviour.</summary>
        private static bool MustRefresh(Session session, PersistentBase theObject, Dictionary<string, object> row, XPClassInfo type)
        {
            if (theObject.IsDeleted || session.IsNewObject(theObject)) return false;
            var lockField = type.OptimisticLockField;
            if (lockField == null || !row.TryGetValue(lockField.MappingField, out var dbLock)) return false;
            var memoryLock = lockField.GetValue(theObject);
            if (Equals(ToInt(dbLock), ToInt(memoryLock))) return false;
            var behavior = session.OptimisticLockingReadBehavior;
            if (behavior == OptimisticLockingReadBehavior.Default)
                behavior = XpoDefault.OptimisticLockingReadBehavior;
            switch (behavior)
            {
                case OptimisticLockingReadBehavior.Ignore:
                    return false;
                case OptimisticLockingReadBehavior.ThrowException:
                    throw new LockingException("The object " + type.FullName + " was changed by another user.");
                case OptimisticLockingReadBehavior.ReloadObject:
                case OptimisticLockingReadBehavior.LoadLatest:
                    return true;
                default:
                    // Unchanged objects take the newer row; objects with unsaved changes keep them.
                    return !session.IsChanged(theObject);
            }
        }

        private static int? ToInt(object value) => value == null ? (int?)null : Convert.ToInt32(value);

        private static void Fill(PersistentBase theObject, XPClassInfo type, Dictionary<string, object> rootRow, string rootTable,
            Dictionary<string, Dictionary<object, Dictionary<string, object>>> tableRows, object keyValue, List<PendingReference> pending)
        {
            foreach (var member in MembersOf(type))
            {
                var table = member.TableOwner?.TableName;
                Dictionary<string, object> row;
                if (table == null || string.Equals(table, rootTable, StringComparison.OrdinalIgnoreCase))
                    row = rootRow;
                else if (!tableRows.TryGetValue(table, out var rows) || !rows.TryGetValue(keyValue, out row))
                    continue;
                if (member.IsDelayed)
                {
                    var holder = theObject.GetDelayedHolder(member);
                    holder.IsLoaded = false;
                    holder.IsModified = false;
                    continue;
                }
                if (!row.TryGetValue(member.MappingField, out var raw))
                    continue;
                if (member is ServiceField)
                {
                    member.SetValue(theObject, raw == null ? null : (object)Convert.ToInt32(raw));
                    continue;
                }
                if (member.ReferenceType != null)
                {
                    pending.Add(new PendingReference { Owner = theObject, Member = member, Key = raw == null ? null : Session.NormalizeKey(raw) });
                    continue;
                }
                member.SetValue(theObject, FromStorage(member, raw));
            }
        }

        [ThreadStatic] private static Dictionary<XPClassInfo, Tuple<int, List<XPMemberInfo>>> memberCache;

        /// <summary>The persistent members of a class, kept while its member count is unchanged.</summary>
        private static List<XPMemberInfo> MembersOf(XPClassInfo type)
        {
            if (memberCache == null) memberCache = new Dictionary<XPClassInfo, Tuple<int, List<XPMemberInfo>>>();
            int count = XPClassInfo.MetadataVersion;
            if (!memberCache.TryGetValue(type, out var cached) || cached.Item1 != count)
            {
                cached = Tuple.Create(count, type.PersistentProperties.ToList());
                memberCache[type] = cached;
            }
            return cached.Item2;
        }

        private void ResolveReferences(Session session, List<PendingReference> pending)
        {
            var missing = pending.Where(p => p.Key != null && session.FindInIdentityMap(p.Member.ReferenceType, p.Key) == null)
                .GroupBy(p => p.Member.ReferenceType.RootClass);
            foreach (var group in missing)
                ReadByKeys(session, group.Key, group.Select(p => p.Key).Distinct().ToList(), null);
            foreach (var p in pending)
            {
                var target = p.Key == null ? null : session.FindInIdentityMap(p.Member.ReferenceType, p.Key);
                if (target != null && !p.Member.MemberType.IsInstanceOfType(target)) target = null;
                p.Member.SetValue(p.Owner, target);
            }
        }

        /// <summary>A column value as the member's value: converters, NullValue, enums and numbers.</summary>
        internal static object FromStorage(XPMemberInfo member, object raw)
        {
            var converter = member.Converter;
            if (converter != null)
                raw = converter.ConvertFromStorageType(raw == null ? null : PersistentBase.ConvertTo(raw, converter.StorageType));
            if (raw == null)
            {
                var nullValue = member.NullValue;
                if (nullValue != null) return PersistentBase.ConvertTo(nullValue, member.MemberType);
                var t = member.MemberType;
                return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            }
            var target = Nullable.GetUnderlyingType(member.MemberType) ?? member.MemberType;
            if (target == typeof(bool) && !(raw is bool)) return Convert.ToInt64(raw) != 0;
            if (target == typeof(char) && raw is string s) return s.Length > 0 ? s[0] : '\0';
            if (target == typeof(TimeSpan) && !(raw is TimeSpan)) return raw is string ts ? TimeSpan.Parse(ts) : TimeSpan.FromTicks(Convert.ToInt64(raw));
            if (target == typeof(DateTime) && raw is string ds) return DateTime.Parse(ds, System.Globalization.CultureInfo.InvariantCulture);
            return PersistentBase.ConvertTo(raw, member.MemberType);
        }

        /// <summary>A member's value as a column value: references as keys, NullValue as NULL, converters, enums.</summary>
        internal static object ToStorage(Session session, XPMemberInfo member, object value)
        {
            if (member.ReferenceType != null)
                value = value is PersistentBase pb ? session.KeyOf(pb) : value;
            else
            {
                var nullValue = member.NullValue;
                if (nullValue != null && value != null && Equals(PersistentBase.ConvertTo(nullValue, member.MemberType), value))
                    value = null;
                var converter = member.Converter;
                if (converter != null)
                    value = converter.ConvertToStorageType(value);
            }
            // DateTime.MinValue (an unset date) is stored as NULL and read back as MinValue.
            if (value is DateTime date && date == DateTime.MinValue)
                value = null;
            if (value is Enum e)
                value = Convert.ChangeType(e, Enum.GetUnderlyingType(e.GetType()));
            if (value is char c)
                value = c.ToString();
            if (value is TimeSpan span)
                value = span.Ticks;
            return value ?? new TypedNull(DbTypeOf(member.StorageType));
        }

        internal static DbType DbTypeOf(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) type = Enum.GetUnderlyingType(type);
            if (type == typeof(byte[])) return DbType.Binary;
            if (type == typeof(Guid)) return DbType.Guid;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return DbType.Boolean;
                case TypeCode.Byte: return DbType.Byte;
                case TypeCode.Int16: return DbType.Int16;
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.Single: return DbType.Single;
                case TypeCode.DateTime: return DbType.DateTime;
                default: return DbType.String;
            }
        }

        /// <summary>Column names a table holds for a hierarchy (key and ObjectType aside).</summary>
        private static List<string> ColumnsOf(IEnumerable<XPClassInfo> hierarchy, string table, XPMemberInfo key)
        {
            var result = new List<string>();
            foreach (var c in hierarchy.Concat(hierarchy.SelectMany(h => Ancestors(h))).Distinct())
            {
                foreach (var m in c.OwnMembers)
                {
                    if (!m.IsPersistent || m.IsDelayed || m.IsKey) continue;
                    var owner = m.TableOwner;
                    if (owner == null || !string.Equals(owner.TableName, table, StringComparison.OrdinalIgnoreCase)) continue;
                    if (!result.Contains(m.MappingField, StringComparer.OrdinalIgnoreCase))
                        result.Add(m.MappingField);
                }
            }
            return result;
        }

        private static IEnumerable<XPClassInfo> Ancestors(XPClassInfo c)
        {
            for (var b = c.BaseClass; b != null; b = b.BaseClass)
                yield return b;
        }

        /// <summary>The tables an object of the class has rows in, root first.</summary>
        internal static List<string> TablesOf(XPClassInfo type)
        {
            var chain = new List<XPClassInfo>();
            for (var c = type; c != null; c = c.BaseClass)
                chain.Insert(0, c);
            var tables = new List<string>();
            foreach (var c in chain.Where(c => c.IsPersistent))
            {
                var t = c.TableMapType?.TableName;
                if (t != null && !tables.Contains(t, StringComparer.OrdinalIgnoreCase))
                    tables.Add(t);
            }
            return tables;
        }

        internal object LoadDelayedValue(Session session, PersistentBase owner, XPMemberInfo member)
        {
            var key = owner.ClassInfo.RootClass.KeyProperty;
            var parameters = new List<object>();
            var sql = "SELECT " + SqlText.Quote(member.MappingField) + " FROM " + SqlText.Table(member.TableOwner.TableName) +
                " WHERE " + SqlText.Quote(key.MappingField) + " = " + SqlText.Param(session.KeyOf(owner), parameters);
            var rows = Sql.Query(session.CurrentTransaction, sql, parameters, out _);
            return FromStorage(member, rows.Count == 0 ? null : rows[0][0]);
        }

        public ObjectDictionary<object> LoadDelayedProperties(Session session, IList objects, XPMemberInfo property)
        {
            var result = new ObjectDictionary<object>();
            foreach (var o in objects.Cast<object>().OfType<PersistentBase>())
                result[o] = o.GetDelayedHolder(property).Value;
            return result;
        }

        public object[] LoadDelayedProperties(Session session, object theObject, MemberPathCollection props) =>
            props.Select(p => ((PersistentBase)theObject).GetDelayedHolder(p).Value).ToArray();

        // ---- select data ----

        public List<object[]> SelectData(Session session, ObjectsQuery query, CriteriaOperatorCollection properties, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria)
        {
            var direct = TrySelectFromTable(session, query, properties, groupProperties);
            if (direct != null) return direct;
            var objects = Load(session, new ObjectsQuery(query.ClassInfo, query.Criteria, groupProperties == null || groupProperties.Count == 0 ? query.Sorting : null,
                groupProperties == null || groupProperties.Count == 0 ? query.SkipSelectedRecords : 0,
                groupProperties == null || groupProperties.Count == 0 ? query.TopSelectedRecords : 0, query.SelectDeleted, query.Force));
            if (groupProperties == null || groupProperties.Count == 0)
                return objects.Select(o => properties.Select(p => CriteriaEvaluator.Evaluate(p, o)).ToArray()).ToList();
            var groups = objects.GroupBy(o => string.Join("\u0001", groupProperties.Select(g => Convert.ToString(CriteriaEvaluator.Evaluate(g, o)))));
            var result = new List<object[]>();
            foreach (var group in groups)
            {
                var members = group.ToList();
                if (!ReferenceEquals(groupCriteria, null) && !CriteriaEvaluator.IsTrue(CriteriaEvaluator.EvaluateOver(members, groupCriteria)))
                    continue;
                result.Add(properties.Select(p => p is AggregateOperand a && a.IsTopLevel
                    ? CriteriaEvaluator.EvaluateOver(members, p)
                    : CriteriaEvaluator.Evaluate(p, members[0])).ToArray());
            }
            return Order(result, null, query.SkipSelectedRecords, query.TopSelectedRecords);
        }

        /// <summary>Plain columns of the root table with a condition that is fully SQL: read straight from the table.</summary>
        private List<object[]> TrySelectFromTable(Session session, ObjectsQuery query, CriteriaOperatorCollection properties, CriteriaOperatorCollection groupProperties)
        {
            if (groupProperties != null && groupProperties.Count > 0) return null;
            if (query.Sorting != null && query.Sorting.Count > 0) return null;
            var root = query.ClassInfo.RootClass;
            var members = new List<XPMemberInfo>();
            foreach (var p in properties)
            {
                var member = (p as OperandProperty) is OperandProperty op ? query.ClassInfo.FindMember(op.PropertyName ?? string.Empty) : null;
                if (member == null || !member.IsPersistent || member.IsDelayed || member.ReferenceType != null || member is ServiceField) return null;
                if (!string.Equals(member.TableOwner?.TableName, root.TableName, StringComparison.OrdinalIgnoreCase)) return null;
                members.Add(member);
            }
            var parameters = new List<object>();
            var where = SqlCriteria.Translate(root, query.Criteria, parameters, out bool complete);
            if (!complete) return null;
            if (query.ClassInfo != root && root.HasObjectTypeColumn)
            {
                // Rows of the class and its subclasses only.
                var names = root.HierarchyClasses.Where(c => c.IsPersistent && c.IsAssignableTo(query.ClassInfo)).Select(c => c.FullName).ToList();
                var typeCondition = SqlText.Quote(ObjectTypeColumn) + " IN (" + string.Join(", ", names.Select(n => SqlText.Param(n, parameters))) + ")";
                where = string.IsNullOrEmpty(where) ? typeCondition : where + " AND " + typeCondition;
            }
            var sql = "SELECT " + (query.TopSelectedRecords > 0 ? "TOP " + query.TopSelectedRecords + " " : string.Empty) +
                string.Join(", ", members.Select(m => SqlText.Quote(m.MappingField))) + " FROM " + SqlText.Table(root.TableName) +
                (string.IsNullOrEmpty(where) ? string.Empty : " WHERE " + where);
            var rows = Sql.Query(session.CurrentTransaction, sql, parameters, out _);
            return rows.Select(r => r.Select((v, i) => FromStorage(members[i], v)).ToArray()).Skip(Math.Max(0, query.SkipSelectedRecords)).ToList();
        }

        /// <summary>COUNT(*) in the database when the criteria is fully SQL, else null.</summary>
        internal int? TryCount(Session session, XPClassInfo classInfo, CriteriaOperator criteria)
        {
            var root = classInfo.RootClass;
            if (classInfo.TableMapType == null || root.KeyProperty == null) return null;
            var parameters = new List<object>();
            var where = SqlCriteria.Translate(root, criteria, parameters, out bool complete);
            if (!complete) return null;
            if (classInfo != root && root.HasObjectTypeColumn)
            {
                var names = root.HierarchyClasses.Where(c => c.IsPersistent && c.IsAssignableTo(classInfo)).Select(c => c.FullName).ToList();
                var typeCondition = SqlText.Quote(ObjectTypeColumn) + " IN (" + string.Join(", ", names.Select(n => SqlText.Param(n, parameters))) + ")";
                where = string.IsNullOrEmpty(where) ? typeCondition : where + " AND " + typeCondition;
            }
            var sql = "SELECT COUNT(*) FROM " + SqlText.Table(root.TableName) + (string.IsNullOrEmpty(where) ? string.Empty : " WHERE " + where);
            return Convert.ToInt32(Sql.Scalar(session.CurrentTransaction, sql, parameters));
        }

        /// <summary>
        /// Synchronous like LoadObjectsAsync: the callback has already run when this returns null.
        /// </summary>
        public object SelectDataAsync(Session session, ObjectsQuery query, CriteriaOperatorCollection properties, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, AsyncSelectDataCallback callback)
        {
            List<object[]> result = null;
            Exception error = null;
            try { result = SelectData(session, query, properties, groupProperties, groupCriteria); }
            catch (Exception e) { error = e; }
            callback?.Invoke(result, error);
            return null;
        }

        // ---- commit ----

        public void CommitChanges(Session session, ICollection fullListForDelete, ICollection completeListForSave)
        {
            var saves = (completeListForSave ?? new object[0]).Cast<object>().OfType<PersistentBase>().ToList();
            var deletes = (fullListForDelete ?? new object[0]).Cast<object>().OfType<PersistentBase>().ToList();
            session.Committing++;
            try
            {
                // OnSaving may save further objects; they join this commit.
                for (int i = 0; i < saves.Count; i++)
                {
                    saves[i].savingCount++;
                    saves[i].CallOnSaving();
                    foreach (var extra in session.DrainPendingSaves())
                        if (!saves.Contains(extra) && !deletes.Contains(extra)) saves.Add(extra);
                }
                // New objects get their generated keys before any row is written.
                foreach (var o in saves.Where(session.IsNewObject))
                    GenerateKey(o);
                var ordered = OrderForInsert(session, saves);
                var lockValues = new List<Tuple<PersistentBase, int>>();
                var inserted = new List<PersistentBase>();
                var updated = new List<PersistentBase>();
                var deleted = new List<PersistentBase>();
                Sql.Run(session.ExplicitTransaction, true, (connection, transaction) =>
                {
                    var tx = session.ExplicitTransaction ?? new StoreTransaction(connection, transaction, false);
                    var previous = session.CommitTransactionInProgress;
                    session.CommitTransactionInProgress = tx;
                    try
                    {
                    foreach (var o in ordered)
                    {
                        if (session.IsNewObject(o)) { Insert(session, tx, o, lockValues); inserted.Add(o); }
                        else if (Update(session, tx, o, lockValues)) updated.Add(o);
                    }
                    foreach (var o in deletes.Where(d => !session.IsNewObject(d)))
                    {
                        Delete(session, tx, o);
                        deleted.Add(o);
                    }
                    }
                    finally
                    {
                        session.CommitTransactionInProgress = previous;
                    }
                    return 0;
                });
                foreach (var entry in lockValues)
                    entry.Item1.ClassInfo.OptimisticLockField.SetValue(entry.Item1, entry.Item2);
                foreach (var o in saves)
                {
                    session.AfterPersisted(o);
                    foreach (var member in o.ClassInfo.PersistentProperties.Where(m => m.IsDelayed))
                        o.GetDelayedHolder(member).IsModified = false;
                }
                foreach (var o in saves)
                {
                    o.savingCount--;
                    o.CallOnSaved();
                }
                foreach (var o in deleted)
                    session.CompleteDelete(o);
            }
            catch (SqlException e) when (e.Number == 547 || e.Number == 2627 || e.Number == 2601 || e.Number == 515)
            {
                throw new ConstraintViolationException(e.Message, string.Empty, e);
            }
            finally
            {
                foreach (var o in saves) o.savingCount = 0;
                session.Committing--;
            }
        }

        /// <summary>
        /// Synchronous like LoadObjectsAsync: the commit is finished or has failed, and the
        /// callback has run, before this returns null.
        /// </summary>
        public object CommitChangesAsync(Session session, ICollection fullListForDelete, ICollection completeListForSave, AsyncCommitCallback callback)
        {
            Exception error = null;
            try { CommitChanges(session, fullListForDelete, completeListForSave); }
            catch (Exception e) { error = e; }
            callback?.Invoke(error);
            return null;
        }

        private static void GenerateKey(PersistentBase theObject)
        {
            var key = theObject.ClassInfo.KeyProperty;
            if (key == null || !key.IsAutoGenerate) return;
            var value = key.GetValue(theObject);
            if (key.MemberType == typeof(Guid) && (value == null || (Guid)value == Guid.Empty))
            {
                theObject.SetLoading(true);
                try { key.SetValue(theObject, Guid.NewGuid()); }
                finally { theObject.SetLoading(false); }
            }
        }

        /// <summary>New objects come after the new objects they refer to.</summary>
        private static List<PersistentBase> OrderForInsert(Session session, List<PersistentBase> saves)
        {
            var result = new List<PersistentBase>();
            var visiting = new HashSet<PersistentBase>();
            var set = new HashSet<PersistentBase>(saves);
            void Visit(PersistentBase o)
            {
                if (result.Contains(o) || !visiting.Add(o)) return;
                if (session.IsNewObject(o))
                {
                    foreach (var member in o.ClassInfo.ObjectProperties.Where(m => !m.IsDelayed))
                        if (member.GetValue(o) is PersistentBase target && set.Contains(target) && session.IsNewObject(target))
                            Visit(target);
                }
                result.Add(o);
            }
            foreach (var o in saves) Visit(o);
            return result;
        }

        private static IEnumerable<IGrouping<string, XPMemberInfo>> ByTable(IEnumerable<XPMemberInfo> members) =>
            members.Where(m => m != null && m.IsPersistent && m.TableOwner != null).GroupBy(m => m.TableOwner.TableName, StringComparer.OrdinalIgnoreCase);

        private void Insert(Session session, StoreTransaction tx, PersistentBase o, List<Tuple<PersistentBase, int>> lockValues)
        {
            var ci = o.ClassInfo;
            var root = ci.RootClass;
            var key = root.KeyProperty;
            var keyValue = session.KeyOf(o);
            var members = session.MembersForUpdateInsert(o, false).Where(m => m != null && !m.IsKey).ToList();
            var lockField = ci.OptimisticLockField;
            var byTable = ByTable(members).ToDictionary(g => g.Key, g => g.ToList(), StringComparer.OrdinalIgnoreCase);
            foreach (var table in TablesOf(ci))
            {
                var columns = new List<string> { key.MappingField };
                var parameters = new List<object> { keyValue };
                if (string.Equals(table, root.TableName, StringComparison.OrdinalIgnoreCase) && root.HasObjectTypeColumn)
                {
                    columns.Add(ObjectTypeColumn);
                    parameters.Add(ci.FullName);
                }
                if (byTable.TryGetValue(table, out var tableMembers))
                {
                    foreach (var m in tableMembers)
                    {
                        if (columns.Contains(m.MappingField, StringComparer.OrdinalIgnoreCase)) continue;
                        columns.Add(m.MappingField);
                        if (m == lockField)
                        {
                            parameters.Add(0);
                            lockValues.Add(Tuple.Create(o, 0));
                        }
                        else
                        {
                            parameters.Add(ToStorage(session, m, m.IsDelayed ? o.GetDelayedHolder(m).Value : m.GetValue(o)));
                        }
                    }
                }
                if (lockField != null && string.Equals(lockField.TableOwner.TableName, table, StringComparison.OrdinalIgnoreCase)
                    && !columns.Contains(lockField.MappingField, StringComparer.OrdinalIgnoreCase))
                {
                    columns.Add(lockField.MappingField);
                    parameters.Add(0);
                    lockValues.Add(Tuple.Create(o, 0));
                }
                var ps = new List<object>();
                var sql = "INSERT INTO " + SqlText.Table(table) + " (" + string.Join(", ", columns.Select(SqlText.Quote)) + ") VALUES (" +
                    string.Join(", ", parameters.Select(p => SqlText.Param(p, ps))) + ")";
                Sql.Execute(tx, sql, ps);
            }
        }

        private bool Update(Session session, StoreTransaction tx, PersistentBase o, List<Tuple<PersistentBase, int>> lockValues)
        {
            var ci = o.ClassInfo;
            var key = ci.RootClass.KeyProperty;
            var keyValue = session.KeyOf(o);
            var lockField = ci.OptimisticLockField;
            var members = session.MembersForUpdateInsert(o, true).Where(m => m != null && !m.IsKey && m != lockField).ToList();
            if (members.Count == 0) return false;
            var byTable = ByTable(members).ToDictionary(g => g.Key, g => g.ToList(), StringComparer.OrdinalIgnoreCase);
            string lockTable = lockField?.TableOwner.TableName;
            if (lockTable != null && !byTable.ContainsKey(lockTable))
                byTable[lockTable] = new List<XPMemberInfo>();
            foreach (var entry in byTable)
            {
                var ps = new List<object>();
                var sets = entry.Value.GroupBy(m => m.MappingField, StringComparer.OrdinalIgnoreCase).Select(g => g.First())
                    .Select(m => SqlText.Quote(m.MappingField) + " = " + SqlText.Param(ToStorage(session, m, m.IsDelayed ? o.GetDelayedHolder(m).Value : m.GetValue(o)), ps)).ToList();
                var where = SqlText.Quote(key.MappingField) + " = " + SqlText.Param(keyValue, ps);
                bool isLockTable = lockTable != null && string.Equals(entry.Key, lockTable, StringComparison.OrdinalIgnoreCase);
                if (isLockTable)
                {
                    var old = ToInt(lockField.GetValue(o));
                    int next = (old ?? 0) + 1;
                    sets.Add(SqlText.Quote(lockField.MappingField) + " = " + SqlText.Param(next, ps));
                    if (session.LockingOption == LockingOption.Optimistic)
                        where += old == null
                            ? " AND " + SqlText.Quote(lockField.MappingField) + " IS NULL"
                            : " AND " + SqlText.Quote(lockField.MappingField) + " = " + SqlText.Param(old.Value, ps);
                    lockValues.Add(Tuple.Create(o, next));
                }
                if (sets.Count == 0) continue;
                var sql = "UPDATE " + SqlText.Table(entry.Key) + " SET " + string.Join(", ", sets) + " WHERE " + where;
                int affected = Sql.Execute(tx, sql, ps);
                if (affected == 0 && isLockTable)
                    throw new LockingException("The object " + ci.FullName + " (" + keyValue + ") was changed or deleted by another user.");
            }
            return true;
        }

        /// <summary>
        /// Rows are removed at once, subclass tables first. In XPO, classes with deferred deletion
        /// keep their rows and only get the GCRecord column set, and Purge removes them later,
        /// which is why Purge here reports nothing purged.
        /// </summary>
        private void Delete(Session session, StoreTransaction tx, PersistentBase o)
        {
            var ci = o.ClassInfo;
            var key = ci.RootClass.KeyProperty;
            var lockField = ci.OptimisticLockField;
            var tables = TablesOf(ci);
            tables.Reverse();
            foreach (var table in tables)
            {
                var ps = new List<object>();
                var sql = "DELETE FROM " + SqlText.Table(table) + " WHERE " + SqlText.Quote(key.MappingField) + " = " + SqlText.Param(session.KeyOf(o), ps);
                bool isLockTable = lockField != null && string.Equals(lockField.TableOwner.TableName, table, StringComparison.OrdinalIgnoreCase);
                var old = isLockTable ? ToInt(lockField.GetValue(o)) : null;
                if (isLockTable && session.LockingOption == LockingOption.Optimistic && old != null)
                    sql += " AND " + SqlText.Quote(lockField.MappingField) + " = " + SqlText.Param(old.Value, ps);
                int affected = Sql.Execute(tx, sql, ps);
                if (affected == 0 && isLockTable && old != null && session.LockingOption == LockingOption.Optimistic)
                    throw new LockingException("The object " + ci.FullName + " was changed or deleted by another user.");
            }
        }

        // ---- the rest of the object-layer contract ----

        public void CreateObjectType(XPObjectType objectType) { }
        public Dictionary<XPClassInfo, XPObjectType> GetObjectLayerWideObjectTypes() =>
            Dictionary.Classes.Cast<XPClassInfo>().ToDictionary(c => c, c => new XPObjectType(c.AssemblyName, c.FullName));
        public void SetObjectLayerWideObjectTypes(Dictionary<XPClassInfo, XPObjectType> loadedTypes) { }
        /// <summary>
        /// No class is ever served from a static cache here: RegisterStaticTypes has no effect,
        /// IsStaticType is always false and this is always null, unlike XPO, which caches the
        /// objects of types registered as static.
        /// </summary>
        public IObjectMap GetStaticCache(XPClassInfo info) => null;
        public bool IsStaticType(XPClassInfo type) => false;
        public void RegisterStaticTypes(params XPClassInfo[] types) { }

        /// <summary>Rows are deleted at once, so there is nothing left to purge.</summary>
        public PurgeResult Purge() => new PurgeResult(0, 0);

        /// <summary>The database schema comes from the create scripts; this only reports whether the tables are there.</summary>
        public UpdateSchemaResult UpdateSchema(bool dontCreateIfFirstTableNotExist, params XPClassInfo[] types)
        {
            // The schema is never created or altered here, whatever AutoCreateOption or
            // dontCreateIfFirstTableNotExist say, unlike XPO, which creates missing tables and
            // columns when AutoCreateOption allows it. Only the first persistent class's table is
            // looked up; a table name without a dot is looked up in schema dbo, so "Sales.Order"
            // checks schema Sales and table Order. With no persistent class given, SchemaExists is
            // returned without any query.
            var first = types?.FirstOrDefault(t => t.IsPersistent);
            if (first == null) return UpdateSchemaResult.SchemaExists;
            var parameters = new List<object>();
            var table = first.TableMapType.TableName;
            int dot = table.IndexOf('.');
            var sql = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = " + SqlText.Param(dot < 0 ? "dbo" : table.Substring(0, dot), parameters) +
                " AND TABLE_NAME = " + SqlText.Param(dot < 0 ? table : table.Substring(dot + 1), parameters);
            var count = Convert.ToInt32(Sql.Scalar(null, sql, parameters));
            return count > 0 ? UpdateSchemaResult.SchemaExists : UpdateSchemaResult.FirstTableNotExists;
        }

        public object Do(string command, object args) =>
            throw new NotSupportedException("The command '" + command + "' is not supported by this data layer.");
    }

    /// <summary>Turns the simple parts of a criteria (key, reference, number, date and enum comparisons on root-table
    /// columns) into a WHERE clause; what it leaves out is still checked in memory.</summary>
    internal static class SqlCriteria
    {
        public static string Translate(XPClassInfo root, CriteriaOperator criteria, List<object> parameters, out bool complete)
        {
            complete = true;
            if (ReferenceEquals(criteria, null)) return null;
            return Part(root, criteria, parameters, ref complete);
        }

        private static string Part(XPClassInfo root, CriteriaOperator op, List<object> ps, ref bool complete)
        {
            switch (op)
            {
                case GroupOperator g when g.OperatorType == GroupOperatorType.And:
                    {
                        var parts = new List<string>();
                        foreach (var o in g.Operands.Where(x => !ReferenceEquals(x, null)))
                        {
                            var part = Part(root, o, ps, ref complete);
                            if (part != null) parts.Add(part);
                        }
                        return parts.Count == 0 ? null : "(" + string.Join(" AND ", parts) + ")";
                    }
                case GroupOperator g:
                    {
                        var local = new List<object>();
                        var parts = new List<string>();
                        foreach (var o in g.Operands.Where(x => !ReferenceEquals(x, null)))
                        {
                            bool inner = true;
                            var part = Part(root, o, local, ref inner);
                            if (part == null || !inner) { complete = false; return null; }
                            parts.Add(part);
                        }
                        if (parts.Count == 0) { complete = false; return null; }
                        // Parameters of the Or were numbered from zero; renumber them after the ones before.
                        int offset = ps.Count;
                        ps.AddRange(local);
                        var text = "(" + string.Join(" OR ", parts) + ")";
                        return Renumber(text, offset, local.Count);
                    }
                case BinaryOperator b when b.OperatorType == BinaryOperatorType.Equal || b.OperatorType == BinaryOperatorType.Greater
                    || b.OperatorType == BinaryOperatorType.Less || b.OperatorType == BinaryOperatorType.GreaterOrEqual || b.OperatorType == BinaryOperatorType.LessOrEqual:
                    {
                        if (b.LeftOperand is OperandProperty p && b.RightOperand is OperandValue v && !(v is OperandParameter && v.Value == null && b.OperatorType != BinaryOperatorType.Equal))
                        {
                            var column = Column(root, p.PropertyName, out var member);
                            if (column != null && TryValue(member, v.Value, b.OperatorType == BinaryOperatorType.Equal, out var value))
                            {
                                if (value == null)
                                    return b.OperatorType == BinaryOperatorType.Equal ? SqlText.Quote(column) + " IS NULL" : Fail(ref complete);
                                return SqlText.Quote(column) + " " + SqlText.Sign(b.OperatorType) + " " + SqlText.Param(value, ps);
                            }
                        }
                        return Fail(ref complete);
                    }
                case InOperator i when i.LeftOperand is OperandProperty p && i.Operands.Count > 0 && i.Operands.Count <= 1000 && i.Operands.All(o => o is OperandValue):
                    {
                        var column = Column(root, p.PropertyName, out var member);
                        if (column == null) return Fail(ref complete);
                        var values = new List<object>();
                        foreach (OperandValue o in i.Operands)
                        {
                            if (!TryValue(member, o.Value, true, out var value) || value == null) return Fail(ref complete);
                            values.Add(value);
                        }
                        return SqlText.Quote(column) + " IN (" + string.Join(", ", values.Select(x => SqlText.Param(x, ps))) + ")";
                    }
                default:
                    return Fail(ref complete);
            }
        }

        private static string Fail(ref bool complete)
        {
            complete = false;
            return null;
        }

        private static string Renumber(string text, int offset, int count)
        {
            if (offset == 0) return text;
            for (int n = count - 1; n >= 0; n--)
                text = System.Text.RegularExpressions.Regex.Replace(text, "@p" + n + @"\b", "@q" + (n + offset));
            return text.Replace("@q", "@p");
        }

        /// <summary>The root-table column of a member path that SQL can compare exactly like the evaluator.</summary>
        private static string Column(XPClassInfo root, string path, out XPMemberInfo member)
        {
            member = null;
            if (string.IsNullOrEmpty(path) || path.StartsWith("^")) return null;
            var parts = path.Split('.');
            if (parts.Length > 2) return null;
            var first = root.FindMember(parts[0]);
            if (first == null || !first.IsPersistent || first.IsDelayed || first is ServiceField) return null;
            if (!string.Equals(first.TableOwner?.TableName, root.TableName, StringComparison.OrdinalIgnoreCase)) return null;
            if (parts.Length == 2)
            {
                // Ref.Key is the reference column itself.
                var target = first.ReferenceType;
                if (target == null || target.KeyProperty == null || target.KeyProperty.Name != parts[1]) return null;
            }
            if (first.Converter != null || first.NullValue != null) return null;
            member = first;
            return first.MappingField;
        }

        private static bool TryValue(XPMemberInfo member, object value, bool equality, out object result)
        {
            result = null;
            if (value == null) return equality && (member.ReferenceType != null || Nullable.GetUnderlyingType(member.MemberType) != null);
            if (member.ReferenceType != null)
            {
                if (value is PersistentBase pb)
                {
                    if (pb.Session.IsNewObject(pb)) return false;
                    value = pb.ClassInfo.KeyProperty?.GetValue(pb);
                }
                if (value is string s && Guid.TryParse(s, out var g)) value = g;
                if (!(value is Guid) || !equality) return false;
                result = value;
                return true;
            }
            var type = Nullable.GetUnderlyingType(member.MemberType) ?? member.MemberType;
            if (type == typeof(Guid))
            {
                if (value is string s && Guid.TryParse(s, out var g)) value = g;
                if (!(value is Guid) || !equality) return false;
                result = value;
                return true;
            }
            if (type.IsEnum)
            {
                if (!(value is Enum) && !CriteriaEvaluator.IsNumber(value)) return false;
                result = Convert.ToInt64(value);
                return true;
            }
            if (type == typeof(bool))
            {
                if (!(value is bool) || !equality) return false;
                result = value;
                return true;
            }
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte) || type == typeof(decimal))
            {
                if (!CriteriaEvaluator.IsNumber(value) || value is Enum || value is double || value is float) return false;
                result = value;
                return true;
            }
            if (type == typeof(DateTime) && value is DateTime)
            {
                result = value;
                return true;
            }
            return false;
        }
    }
}
