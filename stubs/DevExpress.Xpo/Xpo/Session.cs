// Stand-in for DevExpress XPO Session: identity map, new/changed/deleted tracking, transactions (queued and explicit),
// object queries evaluated in memory over rows read by the object layer, commit through the object layer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>What a query does with an object in memory whose row has a newer lock value.</summary>
    public enum OptimisticLockingReadBehavior { Default, Ignore, ReloadObject, Mixed, ThrowException, ConsiderLockingRules, LoadLatest, MergeCollisioningChanges }

    public enum LockingOption { None, Optimistic }

    public class SessionManipulationEventArgs : EventArgs
    {
        public SessionManipulationEventArgs(Session session) { Session = session; }
        public Session Session { get; }
    }

    public delegate void SessionManipulationEventHandler(object sender, SessionManipulationEventArgs e);

    public class SessionOperationFailEventArgs : EventArgs
    {
        public SessionOperationFailEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public delegate void SessionOperationFailEventHandler(object sender, SessionOperationFailEventArgs e);

    public class Session : Component, IXPDictionaryProvider, IObjectLayerProvider, IDataLayerProvider
    {
        private readonly Dictionary<Tuple<Type, object>, PersistentBase> identityMap = new Dictionary<Tuple<Type, object>, PersistentBase>();
        private readonly List<PersistentBase> newObjects = new List<PersistentBase>();
        private readonly HashSet<PersistentBase> changedObjects = new HashSet<PersistentBase>();
        private readonly List<PersistentBase> pendingSaves = new List<PersistentBase>();
        private readonly List<PersistentBase> pendingDeletes = new List<PersistentBase>();
        private readonly Dictionary<string, CriteriaOperator> parsedAliases = new Dictionary<string, CriteriaOperator>();
        private readonly IDisposable[] disposeOnDisconnect;
        private Type loadingMark;
        private int transactionLevel;
        private IObjectLayer objectLayer;
        private XPDictionary dictionary;

        public Session() : this(XpoDefault.DataLayer) { }

        public Session(XPDictionary dictionary)
        {
            this.dictionary = dictionary;
        }

        public Session(IDataLayer layer, params IDisposable[] disposeOnDisconnect)
        {
            DataLayer = layer;
            dictionary = layer?.Dictionary;
            if (layer != null)
                objectLayer = new SimpleObjectLayer(layer);
            this.disposeOnDisconnect = disposeOnDisconnect;
        }

        public Session(IObjectLayer layer, params IDisposable[] disposeOnDisconnect)
        {
            objectLayer = layer;
            dictionary = layer?.Dictionary;
            DataLayer = (layer as IDataLayerProvider)?.DataLayer;
            this.disposeOnDisconnect = disposeOnDisconnect;
        }

        static Session()
        {
            MemberAccess.Resolver = (source, name) =>
            {
                if (source is PersistentBase pb)
                {
                    var member = pb.ClassInfo.FindMember(name);
                    if (member != null)
                        return Tuple.Create(true, member.GetValue(pb));
                }
                if (source is ViewRecord record && record.View.Properties.Exists(p => p.Name == name))
                    return Tuple.Create(true, record[name]);
                return null;
            };
            CriteriaEvaluator.KeyOf = o => o is PersistentBase pb ? pb.ClassInfo.KeyProperty?.GetValue(pb) : null;
        }

        // ---- layers ----

        public XPDictionary Dictionary
        {
            get
            {
                if (dictionary == null)
                    dictionary = XpoDefault.Dictionary ?? (XpoDefault.Dictionary = new ReflectionDictionary());
                return dictionary;
            }
        }

        public IDataLayer DataLayer { get; private set; }

        public IObjectLayer ObjectLayer
        {
            get
            {
                if (objectLayer == null)
                {
                    if (DataLayer == null)
                        throw new InvalidOperationException("The session has no data layer.");
                    objectLayer = new SimpleObjectLayer(DataLayer);
                }
                return objectLayer;
            }
        }

        public IDbConnection Connection => DataLayer?.Connection;

        /// <summary>
        /// This property is read-only here and gives a value only when the connection is a
        /// SqlConnection, otherwise null; in XPO the session's ConnectionString can also be set,
        /// and the session then connects with it.
        /// </summary>
        public string ConnectionString
        {
            get => (Connection as System.Data.SqlClient.SqlConnection)?.ConnectionString;
        }

        public bool IsConnected => DataLayer != null;

        public OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; } = OptimisticLockingReadBehavior.Default;

        public LockingOption LockingOption { get; set; } = LockingOption.Optimistic;

        public bool TrackPropertiesModifications { get; set; } = true;

        internal SimpleObjectLayer Store
        {
            get
            {
                for (IObjectLayer layer = ObjectLayer; layer != null; layer = (layer as IObjectLayerProvider)?.ObjectLayer)
                {
                    if (layer is SimpleObjectLayer simple) return simple;
                    if (!(layer is IObjectLayerProvider)) break;
                }
                throw new InvalidOperationException("The session's object layer does not lead to a data store.");
            }
        }

        internal StoreTransaction ExplicitTransaction { get; private set; }

        /// <summary>The transaction of a commit in progress, so that reads during it use the same connection.</summary>
        internal StoreTransaction CommitTransactionInProgress { get; set; }

        internal StoreTransaction CurrentTransaction => ExplicitTransaction ?? CommitTransactionInProgress;

        // ---- class info ----

        public XPClassInfo GetClassInfo<T>() => Dictionary.GetClassInfo(typeof(T));
        public XPClassInfo GetClassInfo(Type classType) => Dictionary.GetClassInfo(classType);
        public XPClassInfo GetClassInfo(object theObject) => Dictionary.GetClassInfo(theObject);
        public XPClassInfo GetClassInfo(string assemblyName, string className) => Dictionary.GetClassInfo(assemblyName, className);

        internal CriteriaOperator ParseCached(string expression)
        {
            lock (parsedAliases)
            {
                if (!parsedAliases.TryGetValue(expression, out var criteria))
                {
                    criteria = CriteriaOperator.Parse(expression);
                    parsedAliases[expression] = criteria;
                }
                return criteria;
            }
        }

        // ---- object states ----

        internal bool TakeLoadingMark(Type type)
        {
            if (loadingMark != null && loadingMark == type)
            {
                loadingMark = null;
                return true;
            }
            return false;
        }

        internal void SetLoadingMark(Type type) => loadingMark = type;

        internal void RegisterNew(PersistentBase theObject)
        {
            lock (newObjects)
                newObjects.Add(theObject);
        }

        internal void MarkChanged(PersistentBase theObject)
        {
            lock (changedObjects)
                changedObjects.Add(theObject);
        }

        internal bool IsChanged(PersistentBase theObject)
        {
            lock (changedObjects)
                return changedObjects.Contains(theObject);
        }

        internal IEnumerable<PersistentBase> NewObjects
        {
            get { lock (newObjects) return newObjects.ToList(); }
        }

        public bool IsNewObject(object theObject)
        {
            if (!(theObject is PersistentBase pb)) return false;
            lock (newObjects)
                return newObjects.Contains(pb);
        }

        public bool IsObjectToSave(object theObject)
        {
            if (!(theObject is PersistentBase pb)) return false;
            lock (pendingSaves) return pendingSaves.Contains(pb);
        }

        public bool IsObjectToDelete(object theObject)
        {
            if (!(theObject is PersistentBase pb)) return false;
            lock (pendingDeletes) return pendingDeletes.Contains(pb);
        }

        public bool IsObjectMarkedDeleted(object theObject) => (theObject as PersistentBase)?.IsDeleted ?? false;

        public ICollection GetObjectsToSave() { lock (pendingSaves) return pendingSaves.ToList(); }
        public ICollection GetObjectsToDelete() { lock (pendingDeletes) return pendingDeletes.ToList(); }

        internal object KeyOf(PersistentBase theObject) => theObject.ClassInfo.KeyProperty?.GetValue(theObject);

        internal static Tuple<Type, object> IdentityKey(XPClassInfo classInfo, object key) =>
            Tuple.Create(classInfo.RootClass.ClassType, NormalizeKey(key));

        internal static object NormalizeKey(object key)
        {
            if (key is string s && Guid.TryParse(s, out var g)) return g;
            return key;
        }

        internal PersistentBase FindInIdentityMap(XPClassInfo classInfo, object key)
        {
            if (key == null) return null;
            lock (identityMap)
                return identityMap.TryGetValue(IdentityKey(classInfo, key), out var o) ? o : null;
        }

        internal void AddToIdentityMap(PersistentBase theObject, object key)
        {
            lock (identityMap)
                identityMap[IdentityKey(theObject.ClassInfo, key)] = theObject;
        }

        internal void RemoveFromIdentityMap(PersistentBase theObject)
        {
            var key = KeyOf(theObject);
            if (key == null) return;
            lock (identityMap)
            {
                var k = IdentityKey(theObject.ClassInfo, key);
                if (identityMap.TryGetValue(k, out var o) && ReferenceEquals(o, theObject))
                    identityMap.Remove(k);
            }
        }

        /// <summary>Called by the object layer after a row of the object was written.</summary>
        internal void AfterPersisted(PersistentBase theObject)
        {
            lock (newObjects) newObjects.Remove(theObject);
            lock (changedObjects) changedObjects.Remove(theObject);
            AddToIdentityMap(theObject, KeyOf(theObject));
        }

        internal void AfterLoaded(PersistentBase theObject)
        {
            lock (changedObjects) changedObjects.Remove(theObject);
        }

        internal IEnumerable<PersistentBase> ChangedObjects
        {
            get { lock (changedObjects) return changedObjects.ToList(); }
        }

        internal void AfterDeleted(PersistentBase theObject)
        {
            lock (newObjects) newObjects.Remove(theObject);
            lock (changedObjects) changedObjects.Remove(theObject);
            RemoveFromIdentityMap(theObject);
        }

        /// <summary>The members written for an insert or update; overridden by the program's session.</summary>
        protected virtual MemberInfoCollection GetPropertiesListForUpdateInsert(object theObject, bool isUpdate, bool addDelayedReference)
        {
            var classInfo = GetClassInfo(theObject);
            var result = new MemberInfoCollection(classInfo);
            foreach (var member in classInfo.PersistentProperties)
            {
                if (isUpdate && member.IsKey) continue;
                if (member.IsDelayed && theObject is PersistentBase pb)
                {
                    var holder = pb.GetDelayedHolder(member);
                    if (!holder.IsModified && !(addDelayedReference && holder.IsLoaded)) continue;
                }
                result.Add(member);
            }
            return result;
        }

        internal MemberInfoCollection MembersForUpdateInsert(object theObject, bool isUpdate) =>
            GetPropertiesListForUpdateInsert(theObject, isUpdate, false);

        // ---- transactions ----

        public bool InTransaction => transactionLevel > 0 || ExplicitTransaction != null;

        public bool IsExplicitTransactionInProgress => ExplicitTransaction != null;

        public event SessionManipulationEventHandler BeforeBeginTransaction;
        public event SessionManipulationEventHandler AfterBeginTransaction;
        public event SessionManipulationEventHandler BeforeCommitTransaction;
        public event SessionManipulationEventHandler AfterCommitTransaction;
        public event SessionManipulationEventHandler BeforeRollbackTransaction;
        public event SessionManipulationEventHandler AfterRollbackTransaction;
        public event SessionOperationFailEventHandler FailedCommitTransaction;

        public void BeginTransaction()
        {
            BeforeBeginTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
            transactionLevel++;
            AfterBeginTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
        }

        public void CommitTransaction()
        {
            if (transactionLevel == 0)
                throw new InvalidOperationException("No transaction is in progress.");
            if (transactionLevel > 1)
            {
                transactionLevel--;
                return;
            }
            BeforeCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
            try
            {
                FlushPending();
            }
            catch (Exception e)
            {
                transactionLevel = 0;
                ClearPending();
                FailedCommitTransaction?.Invoke(this, new SessionOperationFailEventArgs(e));
                throw;
            }
            transactionLevel = 0;
            // Commits inside an explicit transaction become final with ExplicitCommitTransaction.
            if (ExplicitTransaction == null)
                AfterCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
        }

        public void RollbackTransaction()
        {
            BeforeRollbackTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
            transactionLevel = 0;
            ClearPending();
            AfterRollbackTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
        }

        /// <summary>
        /// This commits synchronously on the calling thread and only then calls the callback, with
        /// the exception or null; XPO commits on a background thread and returns before the
        /// callback runs.
        /// </summary>
        public void CommitTransactionAsync(AsyncCommitCallback callback)
        {
            Exception error = null;
            try { CommitTransaction(); }
            catch (Exception e) { error = e; }
            callback?.Invoke(error);
        }

        public void ExplicitBeginTransaction() => ExplicitBeginTransaction(IsolationLevel.ReadCommitted);

        public void ExplicitBeginTransaction(IsolationLevel isolationLevel)
        {
            if (ExplicitTransaction != null)
                throw new InvalidOperationException("An explicit transaction is already in progress.");
            ExplicitTransaction = Store.Sql.BeginExplicitTransaction(isolationLevel);
        }

        public void ExplicitCommitTransaction()
        {
            if (ExplicitTransaction == null)
                throw new InvalidOperationException("No explicit transaction is in progress.");
            try
            {
                if (transactionLevel > 0)
                {
                    transactionLevel = 1;
                    CommitTransaction();
                }
                ExplicitTransaction.Commit();
            }
            catch (Exception e)
            {
                try { ExplicitTransaction.Rollback(); } catch (Exception) { }
                ExplicitTransaction.Dispose();
                ExplicitTransaction = null;
                FailedCommitTransaction?.Invoke(this, new SessionOperationFailEventArgs(e));
                throw;
            }
            ExplicitTransaction.Dispose();
            ExplicitTransaction = null;
            AfterCommitTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
        }

        public void ExplicitRollbackTransaction()
        {
            transactionLevel = 0;
            ClearPending();
            if (ExplicitTransaction != null)
            {
                try { ExplicitTransaction.Rollback(); } catch (Exception) { }
                ExplicitTransaction.Dispose();
                ExplicitTransaction = null;
            }
            AfterRollbackTransaction?.Invoke(this, new SessionManipulationEventArgs(this));
        }

        /// <summary>Set while the object layer commits; saves requested meanwhile (in OnSaving) join that commit.</summary>
        internal int Committing { get; set; }

        internal List<PersistentBase> DrainPendingSaves()
        {
            lock (pendingSaves)
            {
                var result = pendingSaves.ToList();
                pendingSaves.Clear();
                return result;
            }
        }

        private void ClearPending()
        {
            lock (pendingSaves) pendingSaves.Clear();
            lock (pendingDeletes)
            {
                foreach (var deleted in pendingDeletes)
                    deleted.IsDeleted = false;
                pendingDeletes.Clear();
            }
        }

        private void FlushPending()
        {
            List<PersistentBase> saves, deletes;
            lock (pendingSaves) { saves = pendingSaves.ToList(); pendingSaves.Clear(); }
            lock (pendingDeletes) { deletes = pendingDeletes.ToList(); pendingDeletes.Clear(); }
            saves.RemoveAll(deletes.Contains);
            if (saves.Count == 0 && deletes.Count == 0) return;
            ObjectLayer.CommitChanges(this, deletes, saves);
        }

        // ---- save and delete ----

        public void Save(object theObject)
        {
            if (!(theObject is PersistentBase pb) || pb.IsDeleted) return;
            if (pb.Session != this)
                throw new InvalidOperationException("The object " + pb.ClassInfo.FullName + " belongs to a different session.");
            var list = new List<PersistentBase>();
            CollectForSave(pb, list, new HashSet<PersistentBase>());
            Enqueue(list, pendingSaves);
            if (Committing == 0 && (!InTransaction || (ExplicitTransaction != null && transactionLevel == 0)))
            {
                try { FlushPending(); }
                catch { ClearPending(); throw; }
            }
        }

        public void Save(ICollection objects)
        {
            if (objects == null) return;
            BeginTransaction();
            try
            {
                foreach (var o in objects.Cast<object>().ToList())
                    Save(o);
                CommitTransaction();
            }
            catch
            {
                if (transactionLevel > 0) RollbackTransaction();
                throw;
            }
        }

        /// <summary>The object, new objects it refers to and members of its aggregated collections.</summary>
        private void CollectForSave(PersistentBase theObject, List<PersistentBase> list, HashSet<PersistentBase> seen)
        {
            if (!seen.Add(theObject) || theObject.IsDeleted || theObject.Session != this) return;
            foreach (var member in theObject.ClassInfo.ObjectProperties)
            {
                if (member.IsDelayed) continue;
                if (member.GetValue(theObject) is PersistentBase referenced && (IsNewObject(referenced) || member.IsAggregated))
                    CollectForSave(referenced, list, seen);
            }
            list.Add(theObject);
            // New objects in its association collections are saved with it; changed ones too where
            // the collection is aggregated.
            foreach (var collection in theObject.LoadedCollections)
            {
                if (collection.Member == null) continue;
                foreach (var element in collection.Cast<object>().OfType<PersistentBase>())
                    if (IsNewObject(element) || (collection.Member.IsAggregated && IsChanged(element)))
                        CollectForSave(element, list, seen);
            }
        }

        private static void Enqueue(IEnumerable<PersistentBase> objects, List<PersistentBase> queue)
        {
            lock (queue)
                foreach (var o in objects)
                    if (!queue.Contains(o)) queue.Add(o);
        }

        public void Delete(object theObject)
        {
            if (theObject is ICollection collection && !(theObject is PersistentBase))
            {
                Delete(collection);
                return;
            }
            if (!(theObject is PersistentBase pb) || pb.IsDeleted) return;
            var list = new List<PersistentBase>();
            CollectForDelete(pb, list);
            if (list.Count == 0) return;
            Enqueue(list, pendingDeletes);
            lock (pendingSaves) pendingSaves.RemoveAll(list.Contains);
            if (Committing == 0 && (!InTransaction || (ExplicitTransaction != null && transactionLevel == 0)))
            {
                try { FlushPending(); }
                catch { ClearPending(); throw; }
            }
        }

        public void Delete(ICollection objects)
        {
            if (objects == null) return;
            var items = objects.Cast<object>().ToList();
            BeginTransaction();
            try
            {
                foreach (var o in items)
                    Delete(o);
                CommitTransaction();
            }
            catch
            {
                if (transactionLevel > 0) RollbackTransaction();
                throw;
            }
        }

        /// <summary>Aggregated children are deleted first; other associated children lose their reference.</summary>
        private void CollectForDelete(PersistentBase theObject, List<PersistentBase> list)
        {
            if (theObject.IsDeleted || list.Contains(theObject)) return;
            theObject.CallOnDeleting();
            theObject.IsDeleted = true;
            if (IsNewObject(theObject))
            {
                lock (newObjects) newObjects.Remove(theObject);
                lock (pendingSaves) pendingSaves.Remove(theObject);
                DetachFromOwners(theObject);
                theObject.CallOnDeleted();
                return;
            }
            foreach (var member in theObject.ClassInfo.AssociationListProperties)
            {
                var elements = (member.GetValue(theObject) as IEnumerable)?.Cast<object>().OfType<PersistentBase>().ToList();
                if (elements == null) continue;
                if (member.IsAggregated)
                {
                    foreach (var element in elements)
                        CollectForDelete(element, list);
                }
                else
                {
                    XPMemberInfo back;
                    try { back = member.GetAssociatedMember(); }
                    catch (InvalidOperationException) { continue; }
                    foreach (var element in elements.Where(e => !e.IsDeleted))
                    {
                        back.SetValue(element, null);
                        Enqueue(new[] { element }, pendingSaves);
                    }
                }
            }
            foreach (var member in theObject.ClassInfo.ObjectProperties.Where(m => m.IsAggregated))
            {
                if (member.GetValue(theObject) is PersistentBase aggregated)
                    CollectForDelete(aggregated, list);
            }
            DetachFromOwners(theObject);
            list.Add(theObject);
        }

        /// <summary>Takes a deleted object out of the loaded collections of the objects it refers to.</summary>
        private void DetachFromOwners(PersistentBase theObject)
        {
            foreach (var member in theObject.ClassInfo.ObjectProperties.Where(m => m.IsAssociation && !m.IsDelayed))
            {
                if (!(member.GetValue(theObject) is PersistentBase owner)) continue;
                XPMemberInfo list;
                try { list = member.GetAssociatedMember(); }
                catch (InvalidOperationException) { continue; }
                owner.FindLoadedCollection(list.Name)?.BaseRemoveInternal(theObject);
            }
        }

        internal void CompleteDelete(PersistentBase theObject)
        {
            AfterDeleted(theObject);
            theObject.CallOnDeleted();
        }

        public PurgeResult PurgeDeletedObjects() => ObjectLayer.Purge();

        // ---- reading ----

        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force) =>
            GetObjects(classInfo, criteria, sorting, 0, topSelectedRecords, selectDeleted, force);

        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int skipSelectedRecords, int topSelectedRecords, bool selectDeleted, bool force)
        {
            var query = new ObjectsQuery(classInfo, criteria, sorting, skipSelectedRecords, topSelectedRecords, selectDeleted, force);
            return ObjectLayer.LoadObjects(this, new[] { query })[0];
        }

        public ICollection GetObjects(ObjectsQuery query) => ObjectLayer.LoadObjects(this, new[] { query })[0];

        public ICollection<T> GetObjects<T>(CriteriaOperator criteria) => GetObjects(GetClassInfo<T>(), criteria, null, 0, false, false).Cast<T>().ToList();

        public void GetObjectsAsync(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int skipSelectedRecords, int topSelectedRecords, bool selectDeleted, bool force, AsyncLoadObjectsCallback callback)
        {
            var query = new ObjectsQuery(classInfo, criteria, sorting, skipSelectedRecords, topSelectedRecords, selectDeleted, force);
            ObjectLayer.LoadObjectsAsync(this, new[] { query }, callback);
        }

        public object GetObjectByKey(XPClassInfo classInfo, object id) => GetObjectByKey(classInfo, id, false);

        public object GetObjectByKey(XPClassInfo classInfo, object id, bool alwaysGetFromDb)
        {
            if (id == null) return null;
            var cached = FindInIdentityMap(classInfo, id);
            if (cached != null && !alwaysGetFromDb)
                return cached.IsDeleted || !classInfo.ClassType.IsInstanceOfType(cached) ? null : cached;
            var key = classInfo.KeyProperty ?? throw new InvalidOperationException("'" + classInfo.FullName + "' has no key.");
            var found = GetObjects(classInfo, new BinaryOperator(new OperandProperty(key.Name), new OperandValue(NormalizeKey(id)), BinaryOperatorType.Equal), null, 0, 1, false, alwaysGetFromDb);
            return found.Cast<object>().FirstOrDefault();
        }

        public object GetObjectByKey(Type classType, object id) => GetObjectByKey(GetClassInfo(classType), id);
        public object GetObjectByKey(Type classType, object id, bool alwaysGetFromDb) => GetObjectByKey(GetClassInfo(classType), id, alwaysGetFromDb);
        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(GetClassInfo<T>(), id);
        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb) => (T)GetObjectByKey(GetClassInfo<T>(), id, alwaysGetFromDb);

        public ICollection GetObjectsByKey(XPClassInfo classInfo, ICollection idCollection, bool alwaysGetFromDb)
        {
            if (!alwaysGetFromDb)
            {
                var all = idCollection.Cast<object>().Select(id => FindInIdentityMap(classInfo, id)).ToList();
                if (all.All(o => o != null))
                    return all;
            }
            return ObjectLayer.GetObjectsByKey(this, new[] { new ObjectsByKeyQuery(classInfo, idCollection) })[0];
        }

        public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria) => FindObject(classInfo, criteria, false);

        public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria, bool selectDeleted) =>
            GetObjects(classInfo, criteria, null, 0, 1, selectDeleted, false).Cast<object>().FirstOrDefault();

        public object FindObject(Type classType, CriteriaOperator criteria) => FindObject(GetClassInfo(classType), criteria);
        public object FindObject(Type classType, CriteriaOperator criteria, bool selectDeleted) => FindObject(GetClassInfo(classType), criteria, selectDeleted);
        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(GetClassInfo<T>(), criteria);
        public T FindObject<T>(CriteriaOperator criteria, bool selectDeleted) => (T)FindObject(GetClassInfo<T>(), criteria, selectDeleted);

        /// <summary>
        /// The search runs synchronously and the callback is called before this method returns,
        /// with the result or the exception; XPO runs it on a background thread.
        /// </summary>
        public void FindObjectAsync<T>(CriteriaOperator criteria, AsyncFindObjectCallback callback)
        {
            object result = null;
            Exception error = null;
            try { result = FindObject<T>(criteria); }
            catch (Exception e) { error = e; }
            callback?.Invoke(result, error);
        }

        /// <summary>
        /// This runs synchronously like the generic overload: the callback gets the result or the
        /// exception before this method returns.
        /// </summary>
        public void FindObjectAsync(XPClassInfo classInfo, CriteriaOperator criteria, AsyncFindObjectCallback callback)
        {
            object result = null;
            Exception error = null;
            try { result = FindObject(classInfo, criteria); }
            catch (Exception e) { error = e; }
            callback?.Invoke(result, error);
        }

        public XPQuery<T> Query<T>() => new XPQuery<T>(this);

        /// <summary>Evaluates an expression (usually a top-level aggregate) over the objects that fit the criteria.</summary>
        public object Evaluate(XPClassInfo classInfo, CriteriaOperator expression, CriteriaOperator criteria)
        {
            // A plain count with a condition that is fully SQL is counted by the database.
            if (expression is AggregateOperand count && count.IsTopLevel && count.AggregateType == Aggregate.Count
                && ReferenceEquals(count.Condition, null) && DataLayer != null)
            {
                var counted = Store.TryCount(this, classInfo, criteria);
                if (counted != null) return counted.Value;
            }
            var objects = GetObjects(classInfo, criteria, null, 0, 0, false, false);
            return CriteriaEvaluator.EvaluateOver(objects, expression);
        }

        public object Evaluate(Type classType, CriteriaOperator expression, CriteriaOperator criteria) => Evaluate(GetClassInfo(classType), expression, criteria);
        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria) => Evaluate(GetClassInfo<T>(), expression, criteria);

        public List<object[]> SelectData(XPClassInfo classInfo, CriteriaOperatorCollection properties, CriteriaOperator criteria, bool selectDeleted, int topReturnedRecords, SortingCollection sorting) =>
            SelectData(classInfo, properties, criteria, null, null, selectDeleted, 0, topReturnedRecords, sorting);

        public List<object[]> SelectData(XPClassInfo classInfo, CriteriaOperatorCollection properties, CriteriaOperator criteria, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting)
        {
            var query = new ObjectsQuery(classInfo, criteria, sorting, skipSelectedRecords, topSelectedRecords, selectDeleted, true);
            return ObjectLayer.SelectData(this, query, properties, groupProperties, groupCriteria);
        }

        public void Reload(object theObject) => Reload(theObject, false);

        public void Reload(object theObject, bool forceAggregatesReload) => ReloadCore(theObject as PersistentBase, forceAggregatesReload);

        public void Reload(object theObject, bool forceAggregatesReload = false, bool doPurgeInTransactionCache = false)
        {
            if (doPurgeInTransactionCache && theObject is PersistentBase pb)
            {
                lock (pendingSaves) pendingSaves.Remove(pb);
                lock (pendingDeletes) pendingDeletes.Remove(pb);
            }
            ReloadCore(theObject as PersistentBase, forceAggregatesReload);
        }

        private void ReloadCore(PersistentBase theObject, bool forceAggregatesReload)
        {
            if (theObject == null || IsNewObject(theObject)) return;
            theObject.IsDeleted = false;
            Store.ReloadObject(this, theObject);
            lock (changedObjects) changedObjects.Remove(theObject);
            // Other collections keep their objects; aggregated ones are read again with their objects' state.
            if (forceAggregatesReload)
                foreach (var collection in theObject.LoadedCollections.Where(c => c.Member.IsAggregated))
                {
                    collection.Reload();
                    foreach (var element in collection.Cast<object>().OfType<PersistentBase>().ToList())
                        ReloadCore(element, true);
                }
        }

        internal object LoadDelayedValue(PersistentBase owner, XPMemberInfo member) => Store.LoadDelayedValue(this, owner, member);

        /// <summary>
        /// classInfo is ignored here, and each path is read by calling the member getters object by
        /// object; XPO loads the named members for the whole set of objects in batched queries.
        /// </summary>
        public void PreFetch(XPClassInfo classInfo, IEnumerable objects, params string[] properties)
        {
            foreach (var o in objects.Cast<object>().OfType<PersistentBase>().ToList())
                foreach (var property in properties)
                    PreFetchPath(o, property);
        }

        public void PreFetch<T>(IEnumerable<T> objects, params string[] properties) => PreFetch((IEnumerable)objects, properties);

        public void PreFetch(IEnumerable objects, params string[] properties)
        {
            foreach (var o in objects.Cast<object>().OfType<PersistentBase>().ToList())
                foreach (var property in properties)
                    PreFetchPath(o, property);
        }

        /// <summary>Loads the collections and references along a path for one object.</summary>
        internal static void PreFetchPath(object source, string path)
        {
            var parts = path.Split(new[] { '.' }, 2);
            if (!(source is PersistentBase pb)) return;
            var member = pb.ClassInfo.FindMember(parts[0]);
            if (member == null) return;
            var value = member.GetValue(pb);
            IEnumerable next = value is IEnumerable e && !(value is string) ? e : new[] { value };
            var items = next.Cast<object>().ToList();
            if (parts.Length > 1)
                foreach (var item in items)
                    PreFetchPath(item, parts[1]);
        }

        // ---- plain SQL ----

        public object ExecuteScalar(string sql) => Store.Sql.Scalar(CurrentTransaction, sql, null);

        public object ExecuteScalar(string sql, string[] parameterNames, object[] parameterValues) =>
            Store.Sql.Scalar(CurrentTransaction, RenameParameters(sql, parameterNames), parameterValues);

        public int ExecuteNonQuery(string sql) => Store.Sql.Execute(CurrentTransaction, sql, null);

        public int ExecuteNonQuery(string sql, string[] parameterNames, object[] parameterValues) =>
            Store.Sql.Execute(CurrentTransaction, RenameParameters(sql, parameterNames), parameterValues);

        public SelectedData ExecuteQuery(string sql)
        {
            var rows = Store.Sql.Query(CurrentTransaction, sql, null, out _);
            return new SelectedData(new SelectStatementResult(rows));
        }

        /// <summary>Runs a stored procedure with positional parameters.</summary>
        public SelectedData ExecuteSproc(string sprocName, params OperandValue[] parameters)
        {
            var values = (parameters ?? new OperandValue[0]).Select(p => p?.Value).ToList();
            var sql = "EXEC " + SqlText.Quote(sprocName) + (values.Count > 0 ? " " + string.Join(", ", values.Select((v, i) => "@p" + i)) : string.Empty);
            var rows = Store.Sql.Query(CurrentTransaction, sql, values, out _);
            return new SelectedData(new SelectStatementResult(rows));
        }

        private static string RenameParameters(string sql, string[] names)
        {
            if (names == null) return sql;
            for (int i = 0; i < names.Length; i++)
            {
                var name = names[i].StartsWith("@") ? names[i] : "@" + names[i];
                sql = System.Text.RegularExpressions.Regex.Replace(sql, System.Text.RegularExpressions.Regex.Escape(name) + @"\b", "@p" + i);
            }
            return sql;
        }

        // ---- end of life ----

        public void DropIdentityMap()
        {
            lock (identityMap) identityMap.Clear();
        }

        internal IEnumerable<PersistentBase> IdentityMapObjects
        {
            get { lock (identityMap) return identityMap.Values.ToList(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (ExplicitTransaction != null)
                {
                    try { ExplicitTransaction.Rollback(); } catch (Exception) { }
                    ExplicitTransaction.Dispose();
                    ExplicitTransaction = null;
                }
                if (disposeOnDisconnect != null)
                    foreach (var d in disposeOnDisconnect)
                        d?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
