// Stand-in for DevExpress XPO collections: XPCollection (lazy loading through the session, association collections kept
// in step with the back reference, in-memory criteria and sorting), SortingCollection/SortProperty, binding support.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction) : this(new OperandProperty(propertyName), direction) { }

        public SortProperty(CriteriaOperator property, SortingDirection direction)
        {
            Property = property;
            Direction = direction;
        }

        public CriteriaOperator Property { get; set; }
        public SortingDirection Direction { get; set; }

        public string PropertyName
        {
            get => Property is OperandProperty p ? p.PropertyName : CriteriaOperator.ToString(Property);
            set => Property = new OperandProperty(value);
        }
    }

    public class SortingCollection : IEnumerable<SortProperty>
    {
        private readonly List<SortProperty> items = new List<SortProperty>();

        public SortingCollection() { }

        public SortingCollection(params SortProperty[] sortProperties)
        {
            if (sortProperties != null) items.AddRange(sortProperties.Where(s => s != null));
        }

        public SortingCollection(object owner, params SortProperty[] sortProperties) : this(sortProperties) { }

        public event EventHandler Changed;

        public int Count => items.Count;
        public SortProperty this[int index] { get => items[index]; set { items[index] = value; OnChanged(); } }

        public void Add(SortProperty sortProperty) { items.Add(sortProperty); OnChanged(); }
        public void Add(SortingCollection sortProperties) { items.AddRange(sortProperties.items); OnChanged(); }
        public void AddRange(SortProperty[] sortProperties) { items.AddRange(sortProperties); OnChanged(); }
        public void Remove(SortProperty sortProperty) { items.Remove(sortProperty); OnChanged(); }
        public void RemoveAt(int index) { items.RemoveAt(index); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public int IndexOf(SortProperty sortProperty) => items.IndexOf(sortProperty);
        public IEnumerator<SortProperty> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public enum XPCollectionChangedType { BeforeAdd, AfterAdd, BeforeRemove, AfterRemove, Reset }

    public class XPCollectionChangedEventArgs : EventArgs
    {
        public XPCollectionChangedEventArgs(XPCollectionChangedType type, object changedObject, int newIndex = -1)
        {
            CollectionChangedType = type;
            ChangedObject = changedObject;
            NewIndex = newIndex;
        }

        public XPCollectionChangedType CollectionChangedType { get; }
        public object ChangedObject { get; }
        public int NewIndex { get; }
    }

    public delegate void XPCollectionChangedEventHandler(object sender, XPCollectionChangedEventArgs e);

    public abstract class XPBaseCollection : IList, IBindingList, ITypedList, ISessionProvider, IXPClassInfoProvider, IDisposable
    {
        private readonly List<object> items = new List<object>();
        private CriteriaOperator criteria;
        private CriteriaOperator filter;
        private SortingCollection sorting;
        private XPClassInfo objectClassInfo;
        private bool loaded;
        private bool reloading;

        protected XPBaseCollection(Session session, XPClassInfo objectClassInfo)
        {
            Session = session;
            this.objectClassInfo = objectClassInfo;
        }

        internal XPBaseCollection(Session session, PersistentBase owner, XPMemberInfo member)
        {
            Session = session;
            Owner = owner;
            Member = member;
            objectClassInfo = member.CollectionElementType;
        }

        /// <summary>Settable for designer-made collections that get their session later.</summary>
        public Session Session { get; set; }
        public PersistentBase Owner { get; }
        internal XPMemberInfo Member { get; }
        public XPClassInfo ObjectClassInfo => objectClassInfo;
        public XPClassInfo GetObjectClassInfo() => objectClassInfo;

        /// <summary>Sets the class of the objects, for collections made without one (designer data sources).</summary>
        protected void SetObjectClassInfo(XPClassInfo classInfo) { objectClassInfo = classInfo; Reset(); }
        XPClassInfo IXPClassInfoProvider.ClassInfo => objectClassInfo;

        public bool IsLoaded => loaded;
        public bool LoadingEnabled { get; set; } = true;
        public bool SelectDeleted { get; set; }
        public int TopReturnedObjects { get; set; }
        public int SkipReturnedObjects { get; set; }
        public bool DeleteObjectOnRemove { get; set; }

        public event XPCollectionChangedEventHandler CollectionChanged;
        public event ListChangedEventHandler ListChanged;

        public CriteriaOperator Criteria
        {
            get => criteria;
            set
            {
                criteria = value;
                if (Member == null) Reset();
                else if (loaded) Reload();
            }
        }

        /// <summary>A client-side filter applied to the loaded (and added) objects.</summary>
        public CriteriaOperator Filter
        {
            get => filter;
            set
            {
                filter = value;
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        /// <summary>The loaded objects that pass the filter.</summary>
        private List<object> Shown => ReferenceEquals(filter, null) ? items : items.Where(o => CriteriaEvaluator.Fit(filter, o)).ToList();

        public SortingCollection Sorting
        {
            get
            {
                if (sorting == null)
                {
                    sorting = new SortingCollection();
                    sorting.Changed += (s, e) => ApplySorting();
                }
                return sorting;
            }
            set
            {
                sorting = value ?? new SortingCollection();
                sorting.Changed += (s, e) => ApplySorting();
                ApplySorting();
            }
        }

        private void ApplySorting()
        {
            if (!loaded || sorting == null || sorting.Count == 0) return;
            var ordered = SimpleObjectLayer.Order(items.ToList(), sorting, 0, 0);
            items.Clear();
            items.AddRange(ordered);
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>Fills the collection now (does nothing when loading is disabled).</summary>
        public void Load()
        {
            if (loaded || !LoadingEnabled) return;
            loaded = true;
            items.Clear();
            try
            {
                IEnumerable<object> source;
                if (Member != null)
                {
                    var elements = SimpleObjectLayer.LoadAssociation(Session, Owner, Member, reloading);
                    source = SimpleObjectLayer.Filter(elements, criteria);
                    source = SimpleObjectLayer.Order(source.ToList(), sorting, 0, 0);
                }
                else if (objectClassInfo != null)
                {
                    source = Session.GetObjects(objectClassInfo, criteria, sorting, SkipReturnedObjects, TopReturnedObjects, SelectDeleted, false).Cast<object>();
                }
                else
                {
                    source = Enumerable.Empty<object>();
                }
                items.AddRange(source);
            }
            catch
            {
                loaded = false;
                throw;
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// This stub loads synchronously on the calling thread and calls the callback before it
        /// returns true. In DevExpress, LoadAsync loads in the background and the callback runs
        /// later. If loading is disabled, the callback is never invoked.
        /// </summary>
        public bool LoadAsync(AsyncLoadObjectsCallback callback)
        {
            if (!LoadingEnabled) return false;
            Exception error = null;
            try
            {
                Load();
            }
            catch (Exception e)
            {
                error = e;
            }
            callback?.Invoke(new ICollection[] { items.ToList() }, error);
            return true;
        }

        /// <summary>Forgets the loaded objects and loads them again from the data store (an association also keeps the objects saved in the current transaction).</summary>
        public void Reload()
        {
            // A bound list reads the collection again when it is reset; that read already reloads.
            reloading = true;
            try { Reset(); Load(); }
            finally { reloading = false; }
        }

        private void Reset()
        {
            loaded = false;
            items.Clear();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>Fills the collection from given objects instead of the database.</summary>
        internal void Fill(IEnumerable objects)
        {
            loaded = true;
            items.Clear();
            if (objects != null)
                items.AddRange(objects.Cast<object>());
        }

        protected void EnsureLoaded()
        {
            if (!loaded) Load();
        }

        public void PreFetch(params string[] propertyPaths)
        {
            EnsureLoaded();
            foreach (var o in items.ToList())
                foreach (var path in propertyPaths)
                    Session.PreFetchPath(o, path);
        }

        // ---- list ----

        public int Count
        {
            get { EnsureLoaded(); return Shown.Count; }
        }

        public object this[int index]
        {
            get { EnsureLoaded(); return Shown[index]; }
            set => throw new NotSupportedException();
        }

        public object BaseIndexer(int index) => this[index];

        object IList.this[int index]
        {
            get => this[index];
            set => throw new NotSupportedException();
        }

        public IEnumerator GetEnumerator()
        {
            EnsureLoaded();
            return Shown.ToList().GetEnumerator();
        }

        public int IndexOf(object value)
        {
            EnsureLoaded();
            return Shown.IndexOf(value);
        }

        public bool Contains(object value)
        {
            EnsureLoaded();
            return Shown.Contains(value);
        }

        /// <summary>Adds the object; for an association its back reference is set to the owner.</summary>
        public int Add(object newObject)
        {
            EnsureLoaded();
            if (Member != null && newObject is PersistentBase element)
            {
                var back = Member.GetAssociatedMember();
                if (!ReferenceEquals(back.GetValue(element), Owner))
                    back.SetValue(element, Owner);
            }
            if (!items.Contains(newObject))
                return BaseAddInternal(newObject);
            return items.IndexOf(newObject);
        }

        public void Remove(object theObject)
        {
            EnsureLoaded();
            if (Member != null && theObject is PersistentBase element)
            {
                var back = Member.GetAssociatedMember();
                if (ReferenceEquals(back.GetValue(element), Owner))
                    back.SetValue(element, null);
            }
            BaseRemoveInternal(theObject);
            if (DeleteObjectOnRemove && theObject is PersistentBase pb)
                Session.Delete(pb);
        }

        public int BaseAdd(object newObject)
        {
            EnsureLoaded();
            return BaseAddInternal(newObject);
        }

        public void BaseAddRange(ICollection objects)
        {
            foreach (var o in objects) BaseAdd(o);
        }

        public bool BaseRemove(object theObject)
        {
            EnsureLoaded();
            return BaseRemoveInternal(theObject);
        }

        internal int BaseAddInternal(object newObject)
        {
            if (items.Contains(newObject)) return items.IndexOf(newObject);
            CollectionChanged?.Invoke(this, new XPCollectionChangedEventArgs(XPCollectionChangedType.BeforeAdd, newObject));
            items.Add(newObject);
            int index = items.Count - 1;
            CollectionChanged?.Invoke(this, new XPCollectionChangedEventArgs(XPCollectionChangedType.AfterAdd, newObject, index));
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            return index;
        }

        internal bool BaseRemoveInternal(object theObject)
        {
            int index = items.IndexOf(theObject);
            if (index < 0) return false;
            CollectionChanged?.Invoke(this, new XPCollectionChangedEventArgs(XPCollectionChangedType.BeforeRemove, theObject));
            items.RemoveAt(index);
            CollectionChanged?.Invoke(this, new XPCollectionChangedEventArgs(XPCollectionChangedType.AfterRemove, theObject, index));
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            return true;
        }

        protected virtual void OnListChanged(ListChangedEventArgs e) => ListChanged?.Invoke(this, e);

        int IList.Add(object value) => Add(value);
        void IList.Clear() { foreach (var o in items.ToList()) Remove(o); }
        void IList.Insert(int index, object value) => Add(value);
        void IList.Remove(object value) => Remove(value);
        void IList.RemoveAt(int index) => Remove(this[index]);
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) { EnsureLoaded(); ((ICollection)Shown).CopyTo(array, index); }
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => items;

        // ---- binding ----

        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowRemove => true;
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

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var ci = objectClassInfo;
            if (ci == null) return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            return XPPropertyDescriptor.For(ci);
        }

        public string GetListName(PropertyDescriptor[] listAccessors) => objectClassInfo?.ClassType.Name ?? string.Empty;

        public void Dispose() { }
    }

    public class XPCollection : XPBaseCollection, ISupportInitialize
    {
        public XPCollection() : base(XpoDefault.GetSession(), null) { }

        /// <summary>A designer-made collection: default session, class set later through <see cref="ObjectType"/>.</summary>
        public XPCollection(IContainer container) : this() { }
        public XPCollection(Session session) : base(session, null) { }
        public XPCollection(Session session, XPClassInfo objectClassInfo) : base(session, objectClassInfo) { }
        public XPCollection(Session session, Type objectType) : base(session, session.GetClassInfo(objectType)) { }

        public XPCollection(Session session, XPClassInfo objectClassInfo, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : base(session, objectClassInfo)
        {
            Criteria = theCriteria;
            if (sortProperties != null && sortProperties.Length > 0) Sorting = new SortingCollection(sortProperties);
        }

        public XPCollection(Session session, Type objectType, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : this(session, session.GetClassInfo(objectType), theCriteria, sortProperties) { }

        public XPCollection(Session session, XPClassInfo objectClassInfo, IEnumerable originalCollection) : base(session, objectClassInfo)
        {
            Fill(originalCollection);
        }

        public XPCollection(Session session, Type objectType, IEnumerable originalCollection) : this(session, session.GetClassInfo(objectType), originalCollection) { }

        internal XPCollection(Session session, PersistentBase owner, XPMemberInfo member) : base(session, owner, member) { }

        public Type ObjectType
        {
            get => ObjectClassInfo?.ClassType;
            set => SetObjectClassInfo(value == null ? null : Session.GetClassInfo(value));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XPCollection<T> : XPBaseCollection, IList<T>, ICollection<T>, IEnumerable<T>
    {
        public XPCollection() : this(XpoDefault.GetSession()) { }

        public XPCollection(Session session) : base(session, session.GetClassInfo(typeof(T))) { }

        public XPCollection(Session session, bool loadingEnabled) : this(session)
        {
            LoadingEnabled = loadingEnabled;
        }

        public XPCollection(Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : this(session)
        {
            Criteria = theCriteria;
            if (sortProperties != null && sortProperties.Length > 0) Sorting = new SortingCollection(sortProperties);
        }

        public XPCollection(Session session, IEnumerable originalCollection) : this(session)
        {
            Fill(originalCollection);
        }

        public XPCollection(Session session, IEnumerable originalCollection, CriteriaOperator copyFilter) : this(session)
        {
            Fill(originalCollection?.Cast<object>().Where(o => CriteriaEvaluator.Fit(copyFilter, o)));
        }

        public XPCollection(XPBaseCollection originalCollection) : this(originalCollection.Session, (IEnumerable)originalCollection) { }

        public XPCollection(XPBaseCollection originalCollection, CriteriaOperator filter) : this(originalCollection.Session, originalCollection, filter) { }

        public XPCollection(Session session, object theOwner, XPMemberInfo refProperty) : base(session, (PersistentBase)theOwner, refProperty) { }

        public new T this[int index] => (T)base[index];

        T IList<T>.this[int index]
        {
            get => this[index];
            set => throw new NotSupportedException();
        }

        public void Add(T newObject) => base.Add(newObject);
        public bool Remove(T theObject)
        {
            bool had = Contains(theObject);
            base.Remove(theObject);
            return had;
        }

        public bool Contains(T theObject) => base.Contains(theObject);
        public int IndexOf(T theObject) => base.IndexOf(theObject);
        public void AddRange(IEnumerable<T> objects) { foreach (var o in objects) Add(o); }

        public T Lookup(object key)
        {
            var keyMember = ObjectClassInfo.KeyProperty;
            return this.FirstOrDefault(o => Equals(keyMember.GetValue(o), key));
        }

        public new IEnumerator<T> GetEnumerator() => ((IEnumerable)this).Cast<object>().OfType<T>().ToList().GetEnumerator();
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => base.GetEnumerator();

        void IList<T>.Insert(int index, T item) => Add(item);
        void IList<T>.RemoveAt(int index) => Remove(this[index]);
        void ICollection<T>.Clear() { foreach (var o in this.ToList()) Remove(o); }
        void ICollection<T>.CopyTo(T[] array, int arrayIndex) { foreach (var o in this) array[arrayIndex++] = o; }
        bool ICollection<T>.IsReadOnly => false;
    }
}

namespace DevExpress.Xpo.Helpers
{
    /// <summary>A bindable member of a persistent class (including runtime members).</summary>
    public class XPPropertyDescriptor : PropertyDescriptor
    {
        public XPPropertyDescriptor(XPMemberInfo member) : base(member.Name, member.Attributes.ToArray())
        {
            MemberInfo = member;
        }

        public XPMemberInfo MemberInfo { get; }
        public override Type ComponentType => MemberInfo.Owner.ClassType;
        public override bool IsReadOnly => MemberInfo.IsReadOnly || MemberInfo.IsAliased;
        public override Type PropertyType => MemberInfo.MemberType;
        public override string DisplayName => MemberInfo.DisplayName;
        public override bool IsBrowsable => MemberInfo.IsVisibleInDesignTime && base.IsBrowsable;
        public override bool CanResetValue(object component) => false;
        public override object GetValue(object component) => component == null ? null : MemberInfo.GetValue(component);
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) => MemberInfo.SetValue(component, value);
        public override bool ShouldSerializeValue(object component) => false;

        internal static PropertyDescriptorCollection For(XPClassInfo classInfo) =>
            new PropertyDescriptorCollection(classInfo.Members
                .Where(m => !(m is Metadata.Helpers.ServiceField) && (m.IsPublic || m is XPCustomMemberInfo))
                .GroupBy(m => m.Name).Select(g => g.Last())
                .Select(m => (PropertyDescriptor)new XPPropertyDescriptor(m)).ToArray());
    }
}
