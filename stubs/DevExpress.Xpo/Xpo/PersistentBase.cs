// Stand-in for DevExpress XPO persistent base classes: change pipeline, association collections, delayed members,
// runtime member storage, alias evaluation and the life-cycle hooks the session calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface ISessionProvider
    {
        Session Session { get; }
    }

    public interface IXPSimpleObject : IXPClassInfoProvider, ISessionProvider
    {
    }

    public interface IXPInvalidateableObject
    {
        bool IsInvalidated { get; }
        void Invalidate();
    }

    public enum ObjectChangeReason
    {
        Reset, PropertyChanged, BeginEdit, EndEdit, CancelEdit, Delete, AfterDelete, Save, AfterSave, Reload, ResetAll
    }

    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(ObjectChangeReason reason) : this((object)null, reason, null, null, null) { }

        public ObjectChangeEventArgs(Session session, object obj, string propertyName, object oldValue, object newValue)
            : this(obj, ObjectChangeReason.PropertyChanged, propertyName, oldValue, newValue)
        {
            Session = session;
        }

        public ObjectChangeEventArgs(object obj, ObjectChangeReason reason, string propertyName, object oldValue, object newValue)
        {
            Session = (obj as PersistentBase)?.Session;
            Object = obj;
            Reason = reason;
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public Session Session { get; }
        public object Object { get; }
        public ObjectChangeReason Reason { get; }
        public string PropertyName { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

    /// <summary>A value loaded from the database on first access (for [Delayed] members).</summary>
    public class XPDelayedProperty
    {
        private object value;

        internal PersistentBase Owner;
        internal XPMemberInfo Member;

        public bool IsLoaded { get; internal set; }
        public bool IsModified { get; internal set; }

        public object Value
        {
            get
            {
                if (!IsLoaded)
                {
                    IsLoaded = true;
                    if (Owner != null && Member != null && Owner.Session != null && !Owner.Session.IsNewObject(Owner))
                        value = Owner.Session.LoadDelayedValue(Owner, Member);
                }
                return value;
            }
            set
            {
                IsLoaded = true;
                IsModified = true;
                this.value = value;
            }
        }

        internal void SetLoaded(object loaded)
        {
            value = loaded;
            IsLoaded = true;
            IsModified = false;
        }
    }

    public abstract class PersistentBase : IXPSimpleObject, IXPInvalidateableObject, INotifyPropertyChanged
    {
        /// <summary>Typed member paths of a class; itself an operand for the path it stands for.</summary>
        public class FieldsClass : OperandProperty
        {
            public FieldsClass() : base(null) { }
            public FieldsClass(string propertyName) : base(propertyName) { }

            protected string GetNestedName(string propertyName) =>
                string.IsNullOrEmpty(PropertyName) ? propertyName : PropertyName + "." + propertyName;

            public override bool Equals(object obj) => base.Equals(obj);
            public override int GetHashCode() => base.GetHashCode();
        }

        private readonly Dictionary<string, object> customValues = new Dictionary<string, object>();
        private readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();
        private readonly Dictionary<string, XPDelayedProperty> delayedValues = new Dictionary<string, XPDelayedProperty>();
        private XPClassInfo classInfo;
        internal int loadingCount;
        internal int savingCount;

        protected PersistentBase() : this(XpoDefault.GetSession()) { }

        protected PersistentBase(Session session)
        {
            Session = session ?? throw new ArgumentNullException(nameof(session));
            // Objects the session materializes from rows skip AfterConstruction.
            if (session.TakeLoadingMark(GetType()))
            {
                loadingCount = 1;
            }
            else
            {
                session.RegisterNew(this);
                AfterConstruction();
            }
        }

        public Session Session { get; private set; }

        public XPClassInfo ClassInfo => classInfo ?? (classInfo = Session.Dictionary.GetClassInfo(GetType()));

        public bool IsLoading => loadingCount > 0;
        public bool IsSaving => savingCount > 0;
        public bool IsDeleted { get; internal set; }
        public bool IsInvalidated { get; private set; }

        public event ObjectChangeEventHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void AfterConstruction() { }
        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void OnLoading() { }
        protected virtual void OnLoaded() { }

        internal void CallOnSaving() => OnSaving();
        internal void CallOnSaved() { OnSaved(); RaiseObjectChanged(new ObjectChangeEventArgs(this, ObjectChangeReason.AfterSave, null, null, null)); }
        internal void CallOnDeleting() => OnDeleting();
        internal void CallOnDeleted() { OnDeleted(); RaiseObjectChanged(new ObjectChangeEventArgs(this, ObjectChangeReason.AfterDelete, null, null, null)); }
        internal void CallOnLoading() => OnLoading();
        internal void CallOnLoaded() => OnLoaded();

        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            RaiseObjectChanged(new ObjectChangeEventArgs(this, ObjectChangeReason.PropertyChanged, propertyName, oldValue, newValue));
        }

        protected void OnChanged(string propertyName) => OnChanged(propertyName, null, null);

        protected void OnChanged() => RaiseObjectChanged(new ObjectChangeEventArgs(this, ObjectChangeReason.Reset, null, null, null));

        internal void RaiseChanged(string propertyName, object oldValue, object newValue) => OnChanged(propertyName, oldValue, newValue);

        /// <summary>Tells listeners that a (computed) property changed, without recording a change of the object.</summary>
        protected void RaisePropertyChangedEvent(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>Raises the Changed event with the given arguments, without recording a change of the object.</summary>
        protected void RaiseChangeEvent(ObjectChangeEventArgs args)
        {
            Changed?.Invoke(this, args);
            if (args?.PropertyName != null)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(args.PropertyName));
        }

        private void RaiseObjectChanged(ObjectChangeEventArgs e)
        {
            Changed?.Invoke(this, e);
            if (e.PropertyName != null)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(e.PropertyName));
            if (!IsLoading && e.Reason == ObjectChangeReason.PropertyChanged)
                Session?.MarkChanged(this);
        }

        // ---- values ----

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            T oldValue = propertyValueHolder;
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue))
                return false;
            propertyValueHolder = newValue;
            AfterReferenceChanged(propertyName, oldValue, newValue);
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetPropertyValue(string propertyName, object newValue)
        {
            var oldValue = GetCustomMemberValue(propertyName);
            if (Equals(oldValue, newValue))
                return false;
            SetCustomMemberValue(propertyName, newValue);
            AfterReferenceChanged(propertyName, oldValue, newValue);
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected object GetPropertyValue(string propertyName) => GetCustomMemberValue(propertyName);

        protected T GetPropertyValue<T>(string propertyName)
        {
            var value = GetCustomMemberValue(propertyName);
            return value == null ? default(T) : (T)value;
        }

        /// <summary>Keeps the other end of an association in step when a reference changes.</summary>
        private void AfterReferenceChanged(string propertyName, object oldValue, object newValue)
        {
            if (IsLoading || (!(oldValue is PersistentBase) && !(newValue is PersistentBase)))
                return;
            var member = ClassInfo.FindMember(propertyName);
            if (member == null || !member.IsAssociation || member.IsAssociationList)
                return;
            XPMemberInfo listMember;
            try { listMember = member.GetAssociatedMember(); }
            catch (InvalidOperationException) { return; }
            if (oldValue is PersistentBase oldOwner)
                oldOwner.FindLoadedCollection(listMember.Name)?.BaseRemoveInternal(this);
            if (newValue is PersistentBase newOwner)
                newOwner.FindLoadedCollection(listMember.Name)?.BaseAddInternal(this);
        }

        internal XPBaseCollection FindLoadedCollection(string name)
        {
            lock (collections)
                return collections.TryGetValue(name, out var c) && c.IsLoaded ? c : null;
        }

        internal object GetCustomMemberValue(string name)
        {
            lock (customValues)
                return customValues.TryGetValue(name, out var v) ? v : null;
        }

        internal void SetCustomMemberValue(string name, object value)
        {
            lock (customValues)
                customValues[name] = value;
        }

        public object GetMemberValue(string propertyName) => ClassInfo.GetMember(propertyName).GetValue(this);

        public void SetMemberValue(string propertyName, object newValue) => ClassInfo.GetMember(propertyName).SetValue(this, newValue);

        // ---- collections ----

        protected XPCollection<T> GetCollection<T>(string propertyName)
        {
            lock (collections)
            {
                if (!collections.TryGetValue(propertyName, out var collection))
                {
                    var member = ClassInfo.GetMember(propertyName);
                    collection = new XPCollection<T>(Session, this, member);
                    collections[propertyName] = collection;
                }
                return (XPCollection<T>)collection;
            }
        }

        protected XPCollection GetCollection(string propertyName)
        {
            lock (collections)
            {
                if (!collections.TryGetValue(propertyName, out var collection))
                {
                    var member = ClassInfo.GetMember(propertyName);
                    collection = new XPCollection(Session, this, member);
                    collections[propertyName] = collection;
                }
                return (XPCollection)collection;
            }
        }

        internal IEnumerable<XPBaseCollection> LoadedCollections
        {
            get { lock (collections) return collections.Values.Where(c => c.IsLoaded).ToList(); }
        }

        // ---- delayed members ----

        internal XPDelayedProperty GetDelayedHolder(XPMemberInfo member)
        {
            var attribute = member.FindAttributeInfo(typeof(DelayedAttribute)) as DelayedAttribute;
            if (!string.IsNullOrEmpty(attribute?.FieldName))
            {
                var field = FindField(GetType(), attribute.FieldName);
                if (field != null && typeof(XPDelayedProperty).IsAssignableFrom(field.FieldType))
                {
                    var holder = (XPDelayedProperty)field.GetValue(this);
                    if (holder == null)
                    {
                        holder = new XPDelayedProperty();
                        field.SetValue(this, holder);
                    }
                    holder.Owner = this;
                    holder.Member = member;
                    return holder;
                }
            }
            lock (delayedValues)
            {
                if (!delayedValues.TryGetValue(member.Name, out var holder))
                {
                    holder = new XPDelayedProperty { Owner = this, Member = member };
                    delayedValues[member.Name] = holder;
                }
                return holder;
            }
        }

        private static System.Reflection.FieldInfo FindField(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            return null;
        }

        protected T GetDelayedPropertyValue<T>(string propertyName)
        {
            var value = GetDelayedHolder(ClassInfo.GetMember(propertyName)).Value;
            return value == null ? default(T) : (T)value;
        }

        protected object GetDelayedPropertyValue(string propertyName) => GetDelayedHolder(ClassInfo.GetMember(propertyName)).Value;

        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue)
        {
            var holder = GetDelayedHolder(ClassInfo.GetMember(propertyName));
            var oldValue = holder.Value;
            if (Equals(oldValue, newValue))
                return false;
            holder.Value = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetDelayedPropertyValue(string propertyName, object newValue) => SetDelayedPropertyValue<object>(propertyName, newValue);

        // ---- evaluation ----

        protected object EvaluateAlias(string memberName)
        {
            var member = ClassInfo.GetMember(memberName);
            if (!member.IsAliased)
                throw new InvalidOperationException("The member '" + memberName + "' has no PersistentAlias.");
            return EvaluateAliasInternal(member);
        }

        internal object EvaluateAliasInternal(XPMemberInfo member)
        {
            var criteria = Session.ParseCached(member.AliasExpression);
            var value = CriteriaEvaluator.Evaluate(criteria, this);
            return ConvertTo(value, member.MemberType);
        }

        /// <summary>Brings an evaluated value to a member's declared type (numbers, enums, nullable).</summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || type == typeof(object) || type.IsInstanceOfType(value))
                return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (target.IsEnum)
                    return Enum.ToObject(target, value);
                if (target == typeof(Guid) && value is string s)
                    return Guid.Parse(s);
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return value;
            }
            return value;
        }

        public object Evaluate(CriteriaOperator expression) => CriteriaEvaluator.Evaluate(expression, this);

        public object Evaluate(string expression) => Evaluate(CriteriaOperator.Parse(expression));

        public bool Fit(CriteriaOperator condition) => CriteriaEvaluator.Fit(condition, this);

        public bool Fit(string condition) => Fit(CriteriaOperator.Parse(condition));

        // ---- persistence shortcuts ----

        public virtual void Save() => Session.Save(this);

        public virtual void Delete() => Session.Delete(this);

        public void Reload() => Session.Reload(this);

        public void Invalidate() => Invalidate(false);

        protected virtual void Invalidate(bool disposing)
        {
            IsInvalidated = true;
        }

        internal void InvalidateInternal(bool disposing) => Invalidate(disposing);

        internal void SetLoading(bool loading)
        {
            if (loading) loadingCount++;
            else if (loadingCount > 0) loadingCount--;
        }
    }

    public abstract class XPBaseObject : PersistentBase, IEditableObject
    {
        protected XPBaseObject() { }
        protected XPBaseObject(Session session) : base(session) { }

        /// <summary>
        /// These edit hooks have empty bodies in this stub, so BeginEdit keeps no snapshot and
        /// CancelEdit restores nothing. In XPO, XPBaseObject remembers property values when
        /// BeginEdit is called and rolls them back on CancelEdit.
        /// </summary>
        protected virtual void BeginEdit() { }
        protected virtual void EndEdit() { }
        protected virtual void CancelEdit() { }

        void IEditableObject.BeginEdit() => BeginEdit();
        void IEditableObject.EndEdit() => EndEdit();
        void IEditableObject.CancelEdit() => CancelEdit();
    }
}
