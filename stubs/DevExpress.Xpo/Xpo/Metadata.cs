// Stand-in for DevExpress.Xpo.Metadata: class and member metadata read from the mapping attributes, plus runtime members.
//
// Mapping rules (the create scripts follow them):
// - A persistent class (not [NonPersistent]) has its own table "[Schema].[Table]" from [Persistent("Schema.Table")]
//   (no schema: dbo; no attribute: the class name), unless it is [MapInheritance(ParentTable)]: then its members live in
//   the table of the nearest base class that has a table, and a [Persistent] table name on it is not used (Kunde and
//   Firma rows are in Stammdaten.Adressen; their TableName is that table).
// - Members: properties and fields with [Persistent] (column = the given name, else the member name), public read/write
//   properties of a storable type not marked [NonPersistent], runtime members from CreateMember (tracking columns, user
//   fields). [PersistentAlias], association collections
//   and [NonPersistent] members have no column. A reference to a persistent class is stored as the referenced key (Guid).
// - The key ([Key]) is in the root table; a subclass table with its own table repeats the key column (same name).
// - A hierarchy with more than one persistent class has a column [ObjectType] nvarchar(256) in its root table, holding
//   the class's full type name.
// - [OptimisticLocking] adds an int column (name from the attribute, default "OptimisticLockField") to the table of the
//   topmost class that enables it; inserts write 0, each update adds 1 and checks the old value.
// - Column types: Guid/references uniqueidentifier, string nvarchar, bool bit, enums their integer type, decimal decimal,
//   DateTime datetime (nullable: DateTime.MinValue is stored as NULL), byte[] varbinary(max); [ValueConverter] members
//   hold the converter's StorageType; [NullValue(x)] members store x as NULL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>
    /// Reflects over persistent types on demand and caches one class info per type in the
    /// dictionary, guarded by a lock on that cache. Each class info works out its table owner, root
    /// class and hierarchy from inheritance and mapping attributes, and builds its own member list
    /// once on first use from declared properties and fields. It adds an optimistic-lock service
    /// field to that list when the class enables locking. Runtime members added through
    /// CreateMember replace any own member of the same name, and each addition bumps a shared
    /// version counter. Member infos read their column name, storage type, reference or element
    /// class and association partner from attributes. A criteria visitor checks every property path
    /// against these class infos and keeps a stack of scopes so that aggregate conditions are
    /// checked against the collection's element class.
    /// </summary>
    public interface IXPClassInfoProvider
    {
        XPClassInfo ClassInfo { get; }
    }

    public interface IXPDictionaryProvider
    {
        XPDictionary Dictionary { get; }
    }

    /// <summary>Converts a member's value to and from the type stored in the database.</summary>
    public abstract class ValueConverter
    {
        public abstract Type StorageType { get; }
        public abstract object ConvertToStorageType(object value);
        public abstract object ConvertFromStorageType(object value);
    }

    public abstract class XPDictionary : IXPDictionaryProvider
    {
        private readonly Dictionary<Type, XPClassInfo> classes = new Dictionary<Type, XPClassInfo>();

        XPDictionary IXPDictionaryProvider.Dictionary => this;

        /// <summary>All class infos, base classes before their subclasses.</summary>
        public ICollection Classes
        {
            get
            {
                lock (classes)
                    return classes.Values.OrderBy(c => c.Depth).ThenBy(c => c.FullName, StringComparer.Ordinal).ToList();
            }
        }

        public XPClassInfo QueryClassInfo(Type classType)
        {
            if (classType == null) return null;
            lock (classes)
            {
                if (classes.TryGetValue(classType, out var info))
                    return info;
            }
            return IsPersistentType(classType) ? GetClassInfo(classType) : null;
        }

        public XPClassInfo QueryClassInfo(object theObject) => theObject == null ? null : QueryClassInfo(theObject.GetType());

        public XPClassInfo GetClassInfo(object theObject)
        {
            if (theObject is IXPClassInfoProvider provider && provider.ClassInfo != null && provider.ClassInfo.Dictionary == this)
                return provider.ClassInfo;
            return GetClassInfo(theObject.GetType());
        }

        public XPClassInfo GetClassInfo(Type classType)
        {
            if (classType == null) throw new ArgumentNullException(nameof(classType));
            lock (classes)
            {
                if (classes.TryGetValue(classType, out var info))
                    return info;
                if (!IsPersistentType(classType))
                    throw new ArgumentException("'" + classType.FullName + "' is not a persistent object type.");
                info = new ReflectionClassInfo(this, classType);
                classes[classType] = info;
                return info;
            }
        }

        public XPClassInfo GetClassInfo(string assemblyName, string className)
        {
            lock (classes)
            {
                var found = classes.Values.FirstOrDefault(c => c.FullName == className &&
                    (string.IsNullOrEmpty(assemblyName) || c.ClassType.Assembly.GetName().Name == assemblyName));
                if (found != null) return found;
            }
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => string.IsNullOrEmpty(assemblyName) || a.GetName().Name == assemblyName)
                .Select(a => a.GetType(className, false)).FirstOrDefault(t => t != null);
            return type == null ? null : GetClassInfo(type);
        }

        internal static bool IsPersistentType(Type type) =>
            type != null && (typeof(PersistentBase).IsAssignableFrom(type) || typeof(IXPSimpleObject).IsAssignableFrom(type));

        public void CollectClassInfos(params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var type in types.Where(t => t.IsClass && IsPersistentType(t) && !t.ContainsGenericParameters))
                    GetClassInfo(type);
            }
        }

        public void CollectClassInfos(params Type[] types)
        {
            foreach (var type in types)
                GetClassInfo(type);
        }

        public XPClassInfo[] CollectClassInfos(bool includeNonPersistent, params Assembly[] assemblies)
        {
            CollectClassInfos(assemblies);
            return Classes.Cast<XPClassInfo>().Where(c => includeNonPersistent || c.IsPersistent)
                .Where(c => assemblies.Contains(c.ClassType.Assembly)).ToArray();
        }
    }

    public class ReflectionDictionary : XPDictionary
    {
    }

    public abstract class XPClassInfo : IXPClassInfoProvider
    {
        private readonly List<Attribute> addedAttributes = new List<Attribute>();
        private readonly List<XPMemberInfo> ownMembers = new List<XPMemberInfo>();
        private bool membersBuilt;

        protected XPClassInfo(XPDictionary dictionary, Type classType)
        {
            Dictionary = dictionary;
            ClassType = classType;
        }

        XPClassInfo IXPClassInfoProvider.ClassInfo => this;

        public XPDictionary Dictionary { get; }
        public Type ClassType { get; }
        public string FullName => ClassType.FullName;
        public string AssemblyName => ClassType.Assembly.GetName().Name;

        public XPClassInfo BaseClass =>
            ClassType.BaseType != null && XPDictionary.IsPersistentType(ClassType.BaseType) ? Dictionary.GetClassInfo(ClassType.BaseType) : null;

        internal int Depth => BaseClass == null ? 0 : BaseClass.Depth + 1;

        public bool IsPersistent =>
            !ClassType.IsDefined(typeof(NonPersistentAttribute), false) && ClassType != typeof(PersistentBase) && ClassType != typeof(XPBaseObject)
            && !ClassType.IsGenericTypeDefinition;

        public bool IsAbstract => ClassType.IsAbstract;

        public bool IsAssignableTo(XPClassInfo other) => other != null && other.ClassType.IsAssignableFrom(ClassType);

        // ---- attributes ----

        private Attribute[] classAttributes;

        public IEnumerable<Attribute> Attributes => (classAttributes ?? (classAttributes = ClassType.GetCustomAttributes(true).Cast<Attribute>().ToArray())).Concat(addedAttributes);

        public bool HasAttribute(Type attributeType) => FindAttributeInfo(attributeType) != null;

        public Attribute FindAttributeInfo(Type attributeType) => Attributes.FirstOrDefault(a => attributeType.IsInstanceOfType(a));

        public Attribute GetAttributeInfo(Type attributeType) =>
            FindAttributeInfo(attributeType) ?? throw new InvalidOperationException("Class '" + FullName + "' has no attribute " + attributeType.Name + ".");

        public void AddAttribute(Attribute attribute) => addedAttributes.Add(attribute);

        // ---- tables ----

        /// <summary>The class that holds this class's own members: itself or, for ParentTable mapping, a base class.</summary>
        public XPClassInfo TableMapType
        {
            get
            {
                var mapping = ClassType.GetCustomAttributes(typeof(MapInheritanceAttribute), false).Cast<MapInheritanceAttribute>().FirstOrDefault();
                if (mapping != null && mapping.MapType == MapInheritanceType.ParentTable && PersistentBaseClass != null)
                    return PersistentBaseClass.TableMapType;
                if (!IsPersistent)
                    return PersistentBaseClass?.TableMapType;
                return this;
            }
        }

        /// <summary>The nearest persistent base class.</summary>
        public XPClassInfo PersistentBaseClass
        {
            get
            {
                for (var b = BaseClass; b != null; b = b.BaseClass)
                    if (b.IsPersistent) return b;
                return null;
            }
        }

        /// <summary>The topmost persistent class of the hierarchy; its table holds the key.</summary>
        public XPClassInfo RootClass => PersistentBaseClass?.RootClass ?? this;

        public string TableName
        {
            get
            {
                var owner = TableMapType;
                if (owner == null) return null;
                var persistent = owner.ClassType.GetCustomAttributes(typeof(PersistentAttribute), false).Cast<PersistentAttribute>().FirstOrDefault();
                return !string.IsNullOrEmpty(persistent?.MapTo) ? persistent.MapTo : owner.ClassType.Name;
            }
        }

        /// <summary>Whether the class and its relatives are told apart by an ObjectType column.</summary>
        public bool HasObjectTypeColumn
        {
            get
            {
                var root = RootClass;
                return root.HierarchyClasses.Count(c => c.IsPersistent) > 1;
            }
        }

        private List<XPClassInfo> hierarchy;

        /// <summary>The persistent classes of this class's hierarchy (root and every subclass in the root's assembly).</summary>
        internal IEnumerable<XPClassInfo> HierarchyClasses
        {
            get
            {
                var root = RootClass;
                if (root != this) return root.HierarchyClasses;
                if (hierarchy == null)
                {
                    Type[] types;
                    try { types = ClassType.Assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    hierarchy = types.Where(t => t.IsClass && !t.ContainsGenericParameters && ClassType.IsAssignableFrom(t))
                        .Select(t => Dictionary.GetClassInfo(t)).OrderBy(c => c.Depth).ToList();
                }
                return hierarchy;
            }
        }

        // ---- members ----

        private void EnsureMembers()
        {
            if (membersBuilt) return;
            lock (ownMembers)
            {
                if (membersBuilt) return;
                if (ClassType == typeof(PersistentBase) || ClassType == typeof(XPBaseObject))
                {
                    membersBuilt = true;
                    return;
                }
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                var list = new List<XPMemberInfo>();
                foreach (var property in ClassType.GetProperties(flags))
                {
                    if (property.GetIndexParameters().Length > 0) continue;
                    bool isPublic = property.GetGetMethod(false) != null;
                    if (!isPublic && !property.IsDefined(typeof(PersistentAttribute), true)) continue;
                    // An override is described by the class that declares the property first.
                    var getter = property.GetGetMethod(true);
                    if (getter != null && getter.GetBaseDefinition().DeclaringType != ClassType) continue;
                    list.Add(new ReflectionMemberInfo(this, property));
                }
                foreach (var field in ClassType.GetFields(flags))
                {
                    if (field.IsDefined(typeof(PersistentAttribute), false) && !field.Name.Contains("<"))
                        list.Add(new ReflectionMemberInfo(this, field));
                }
                // The optimistic lock field of the topmost class that enables locking.
                var locking = ClassType.GetCustomAttributes(typeof(OptimisticLockingAttribute), false).Cast<OptimisticLockingAttribute>().FirstOrDefault();
                if (locking != null && locking.Enabled && IsPersistent && (BaseClass == null || BaseClass.OptimisticLockField == null))
                    list.Add(new ServiceField(this, locking.FieldName, typeof(int), true));
                ownMembers.AddRange(list);
                membersBuilt = true;
            }
        }

        /// <summary>Members declared by this class (including runtime members).</summary>
        public ICollection<XPMemberInfo> OwnMembers
        {
            get { EnsureMembers(); lock (ownMembers) return ownMembers.ToList(); }
        }

        /// <summary>All members, base class members first.</summary>
        public ICollection<XPMemberInfo> Members
        {
            get
            {
                var result = BaseClass != null ? BaseClass.Members.ToList() : new List<XPMemberInfo>();
                result.AddRange(OwnMembers);
                return result;
            }
        }

        /// <summary>Grows whenever a runtime member is added to any class.</summary>
        internal static int MetadataVersion;

        public ICollection<XPMemberInfo> PersistentProperties => Members.Where(m => m.IsPersistent).ToList();
        public ICollection<XPMemberInfo> ObjectProperties => Members.Where(m => m.IsPersistent && m.ReferenceType != null).ToList();
        public ICollection<XPMemberInfo> CollectionProperties => Members.Where(m => m.IsCollection).ToList();
        public ICollection<XPMemberInfo> AssociationListProperties => Members.Where(m => m.IsAssociationList).ToList();

        public XPMemberInfo FindMember(string memberName)
        {
            if (string.IsNullOrEmpty(memberName)) return null;
            EnsureMembers();
            lock (ownMembers)
            {
                var own = ownMembers.FirstOrDefault(m => m.Name == memberName);
                if (own != null) return own;
            }
            return BaseClass?.FindMember(memberName);
        }

        public XPMemberInfo GetMember(string memberName) =>
            FindMember(memberName) ?? throw new Data.Filtering.Exceptions.InvalidPropertyPathException(
                "The member '" + memberName + "' is not found on class '" + FullName + "'.");

        /// <summary>The persistent member with this name, or null.</summary>
        public XPMemberInfo GetPersistentMember(string memberName) => PersistentProperties.FirstOrDefault(m => m.Name == memberName);

        public XPMemberInfo KeyProperty => Members.FirstOrDefault(m => m.IsKey);

        public XPMemberInfo OptimisticLockField => Members.OfType<ServiceField>().FirstOrDefault(m => m.IsOptimisticLockField);

        public string OptimisticLockFieldName => OptimisticLockField?.Name;

        public XPMemberInfo OptimisticLockFieldInDataLayer => OptimisticLockField;

        public XPCustomMemberInfo CreateMember(string propertyName, Type propertyType, params Attribute[] attributes)
        {
            return CreateMember(propertyName, propertyType, false, attributes);
        }

        public XPCustomMemberInfo CreateMember(string propertyName, Type propertyType, bool nonPersistent, params Attribute[] attributes)
        {
            // A member that already exists under this name is not created twice.
            if (FindMember(propertyName) is XPCustomMemberInfo existing)
                return existing;
            if (FindMember(propertyName) != null)
                return null;
            var member = new XPCustomMemberInfo(this, propertyName, propertyType, nonPersistent);
            if (attributes != null)
                foreach (var attribute in attributes)
                    member.AddAttribute(attribute);
            AddMember(member);
            return member;
        }

        internal void AddMember(XPMemberInfo member)
        {
            EnsureMembers();
            lock (ownMembers)
            {
                ownMembers.RemoveAll(m => m.Name == member.Name);
                ownMembers.Add(member);
                System.Threading.Interlocked.Increment(ref MetadataVersion);
            }
        }

        public object CreateNewObject(Session session) => CreateObject(session);

        public object CreateObject(Session session)
        {
            var ctor = ClassType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Session) }, null);
            if (ctor != null)
                return ctor.Invoke(new object[] { session });
            ctor = ClassType.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsAssignableFrom(session.GetType()));
            if (ctor == null)
                throw new InvalidOperationException("'" + FullName + "' has no constructor taking a Session.");
            return ctor.Invoke(new object[] { session });
        }

        /// <summary>
        /// Each call builds a new DBTable that carries only the table name, with no columns or key,
        /// whereas XPO's class info gives a table described with its columns and primary key.
        /// </summary>
        public DB.DBTable Table => new DB.DBTable(TableName);

        public object GetId(object theObject) => KeyProperty?.GetValue(theObject);

        public override string ToString() => FullName;
    }

    public class ReflectionClassInfo : XPClassInfo
    {
        public ReflectionClassInfo(XPDictionary dictionary, Type classType) : base(dictionary, classType) { }
    }

    public class MemberInfoCollection : List<XPMemberInfo>
    {
        public MemberInfoCollection() { }
        public MemberInfoCollection(XPClassInfo classInfo) { ClassInfo = classInfo; }
        public MemberInfoCollection(XPClassInfo classInfo, IEnumerable<XPMemberInfo> members) : base(members) { ClassInfo = classInfo; }

        public XPClassInfo ClassInfo { get; }

        /// <summary>The members along a dotted path, following references and collection element types.</summary>
        public static MemberInfoCollection ParsePath(XPClassInfo classInfo, string path)
        {
            var result = new MemberInfoCollection(classInfo);
            var current = classInfo;
            foreach (var part in (path ?? string.Empty).Split('.'))
            {
                if (current == null)
                    throw new Data.Filtering.Exceptions.InvalidPropertyPathException("The path '" + path + "' cannot be followed at '" + part + "'.");
                var member = current.GetMember(part.Trim());
                result.Add(member);
                current = member.ReferenceType ?? member.CollectionElementType;
            }
            return result;
        }
    }

    public abstract class XPMemberInfo
    {
        private readonly List<Attribute> addedAttributes = new List<Attribute>();

        protected XPMemberInfo(XPClassInfo owner) { Owner = owner; }

        public XPClassInfo Owner { get; }
        public abstract string Name { get; }
        public abstract Type MemberType { get; }
        public virtual bool IsReadOnly => false;
        public virtual bool IsPublic => true;
        protected abstract IEnumerable<Attribute> DeclaredAttributes { get; }

        public IEnumerable<Attribute> Attributes => DeclaredAttributes.Concat(addedAttributes);
        public bool HasAttribute(Type attributeType) => FindAttributeInfo(attributeType) != null;
        public Attribute FindAttributeInfo(Type attributeType) => Attributes.FirstOrDefault(a => attributeType.IsInstanceOfType(a));
        public Attribute GetAttributeInfo(Type attributeType) =>
            FindAttributeInfo(attributeType) ?? throw new InvalidOperationException("Member '" + Name + "' has no attribute " + attributeType.Name + ".");
        public void AddAttribute(Attribute attribute) => addedAttributes.Add(attribute);

        public abstract object GetValue(object theObject);
        public abstract void SetValue(object theObject, object theValue);

        public virtual bool IsAliased => HasAttribute(typeof(PersistentAliasAttribute));
        public virtual string AliasExpression => (FindAttributeInfo(typeof(PersistentAliasAttribute)) as PersistentAliasAttribute)?.AliasExpression;

        public bool IsKey => HasAttribute(typeof(KeyAttribute));
        public bool IsAutoGenerate => (FindAttributeInfo(typeof(KeyAttribute)) as KeyAttribute)?.AutoGenerate ?? false;
        public bool IsDelayed => HasAttribute(typeof(DelayedAttribute));
        public bool IsAggregated => HasAttribute(typeof(AggregatedAttribute));
        public bool IsAssociation => HasAttribute(typeof(AssociationAttribute));
        public string AssociationName => (FindAttributeInfo(typeof(AssociationAttribute)) as AssociationAttribute)?.Name;
        public bool IsCollection => IsAssociationList || typeof(XPBaseCollection).IsAssignableFrom(MemberType);
        public bool IsAssociationList => IsAssociation && typeof(IEnumerable).IsAssignableFrom(MemberType) && MemberType != typeof(string) && !XPDictionary.IsPersistentType(MemberType);
        public bool IsVisibleInDesignTime => (FindAttributeInfo(typeof(MemberDesignTimeVisibilityAttribute)) as MemberDesignTimeVisibilityAttribute)?.IsVisible ?? true;
        public string DisplayName => (FindAttributeInfo(typeof(System.ComponentModel.DisplayNameAttribute)) as System.ComponentModel.DisplayNameAttribute)?.DisplayName ?? Name;

        public virtual bool IsPersistent
        {
            get
            {
                if (IsAliased || IsCollection) return false;
                if (HasAttribute(typeof(NonPersistentAttribute))) return false;
                if (HasAttribute(typeof(PersistentAttribute))) return true;
                return IsPublic && !IsReadOnly && IsStorable(MemberType);
            }
        }

        /// <summary>Types a column can hold without a converter: simple values and references to persistent objects.</summary>
        internal static bool IsStorable(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(Guid) || type == typeof(TimeSpan) || type == typeof(byte[]) || XPDictionary.IsPersistentType(type);
        }

        /// <summary>The column name.</summary>
        public virtual string MappingField
        {
            get
            {
                var persistent = FindAttributeInfo(typeof(PersistentAttribute)) as PersistentAttribute;
                return !string.IsNullOrEmpty(persistent?.MapTo) ? persistent.MapTo : Name;
            }
        }

        public ValueConverter Converter => (FindAttributeInfo(typeof(ValueConverterAttribute)) as ValueConverterAttribute)?.Converter;

        public object NullValue => (FindAttributeInfo(typeof(NullValueAttribute)) as NullValueAttribute)?.Value;

        /// <summary>The class info of a referenced persistent object, or null.</summary>
        public XPClassInfo ReferenceType => XPDictionary.IsPersistentType(MemberType) ? Owner.Dictionary.GetClassInfo(MemberType) : null;

        /// <summary>The element class of a collection member.</summary>
        public XPClassInfo CollectionElementType
        {
            get
            {
                if (!IsCollection) return null;
                var association = FindAttributeInfo(typeof(AssociationAttribute)) as AssociationAttribute;
                var elementType = association?.ElementType;
                if (elementType == null && MemberType.IsGenericType)
                    elementType = MemberType.GetGenericArguments()[0];
                return elementType != null && XPDictionary.IsPersistentType(elementType) ? Owner.Dictionary.GetClassInfo(elementType) : null;
            }
        }

        /// <summary>The other end of an association.</summary>
        public XPMemberInfo GetAssociatedMember()
        {
            var name = AssociationName;
            if (name == null) return null;
            var other = IsAssociationList ? CollectionElementType : ReferenceType;
            if (other == null) return null;
            var candidates = other.Members.Where(m => m.AssociationName == name && m != this).ToList();
            // With subclasses the other end may be declared on a subclass of the element type.
            if (candidates.Count == 0)
            {
                foreach (var c in other.Dictionary.Classes.Cast<XPClassInfo>().Where(c => c.IsAssignableTo(other)))
                {
                    candidates = c.Members.Where(m => m.AssociationName == name && m != this).ToList();
                    if (candidates.Count > 0) break;
                }
            }
            var result = candidates.FirstOrDefault();
            if (result == null)
                throw new InvalidOperationException("The association '" + name + "' of " + Owner.FullName + "." + Name + " has no other end.");
            return result;
        }

        /// <summary>The type held in the column.</summary>
        public Type StorageType
        {
            get
            {
                var converter = Converter;
                if (converter != null) return converter.StorageType;
                var reference = ReferenceType;
                if (reference != null) return reference.KeyProperty?.StorageType ?? typeof(Guid);
                var type = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
                return type.IsEnum ? Enum.GetUnderlyingType(type) : type;
            }
        }

        /// <summary>The class whose table holds this member's column.</summary>
        public XPClassInfo TableOwner => IsKey ? Owner.RootClass : Owner.TableMapType;

        public override string ToString() => Owner.FullName + "." + Name;
    }

    /// <summary>A property or field of the class.</summary>
    public class ReflectionMemberInfo : XPMemberInfo
    {
        private readonly PropertyInfo propertyInfo;
        private readonly FieldInfo fieldInfo;

        public ReflectionMemberInfo(XPClassInfo owner, PropertyInfo propertyInfo) : base(owner) { this.propertyInfo = propertyInfo; }
        public ReflectionMemberInfo(XPClassInfo owner, FieldInfo fieldInfo) : base(owner) { this.fieldInfo = fieldInfo; }

        public override string Name => propertyInfo != null ? propertyInfo.Name : fieldInfo.Name;
        public override Type MemberType => propertyInfo != null ? propertyInfo.PropertyType : fieldInfo.FieldType;
        public override bool IsReadOnly => propertyInfo != null ? propertyInfo.GetSetMethod(true) == null || propertyInfo.GetSetMethod(false) == null : fieldInfo.IsInitOnly;
        public override bool IsPublic => propertyInfo != null ? propertyInfo.GetGetMethod(false) != null : fieldInfo.IsPublic;
        private Attribute[] declaredAttributes;

        protected override IEnumerable<Attribute> DeclaredAttributes =>
            declaredAttributes ?? (declaredAttributes = propertyInfo != null ? Attribute.GetCustomAttributes(propertyInfo, true) : Attribute.GetCustomAttributes(fieldInfo, true));

        public override object GetValue(object theObject)
        {
            if (IsAliased && theObject is PersistentBase pb)
                return pb.EvaluateAliasInternal(this);
            return propertyInfo != null ? propertyInfo.GetValue(theObject, null) : fieldInfo.GetValue(theObject);
        }

        public override void SetValue(object theObject, object theValue)
        {
            if (propertyInfo != null)
            {
                var setter = propertyInfo.GetSetMethod(true);
                if (setter == null) throw new InvalidOperationException("The member '" + Name + "' is read-only.");
                setter.Invoke(theObject, new[] { theValue });
            }
            else
            {
                fieldInfo.SetValue(theObject, theValue);
            }
        }

        internal PropertyInfo Property => propertyInfo;
        internal FieldInfo Field => fieldInfo;
    }

    /// <summary>A member added at run time; its value is kept per object.</summary>
    public class XPCustomMemberInfo : XPMemberInfo
    {
        private readonly string name;
        private readonly Type type;
        private readonly bool nonPersistent;

        public XPCustomMemberInfo(XPClassInfo owner, string propertyName, Type propertyType, bool nonPersistent) : base(owner)
        {
            name = propertyName;
            type = propertyType;
            this.nonPersistent = nonPersistent;
        }

        public override string Name => name;
        public override Type MemberType => type;
        protected override IEnumerable<Attribute> DeclaredAttributes => Enumerable.Empty<Attribute>();

        public override bool IsPersistent => !nonPersistent && !IsAliased && !HasAttribute(typeof(NonPersistentAttribute));

        public override object GetValue(object theObject)
        {
            if (IsAliased && theObject is PersistentBase alias)
                return alias.EvaluateAliasInternal(this);
            if (theObject is PersistentBase pb)
            {
                var value = pb.GetCustomMemberValue(name);
                if (value == null && type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                    return Activator.CreateInstance(type);
                return value;
            }
            throw new InvalidOperationException("Runtime members need a persistent object.");
        }

        public override void SetValue(object theObject, object theValue)
        {
            if (!(theObject is PersistentBase pb))
                throw new InvalidOperationException("Runtime members need a persistent object.");
            var old = pb.GetCustomMemberValue(name);
            pb.SetCustomMemberValue(name, theValue);
            if (!Equals(old, theValue))
                pb.RaiseChanged(name, old, theValue);
        }
    }

    /// <summary>A runtime member computed from an expression.</summary>
    public class XPAliasedMemberInfo : XPCustomMemberInfo
    {
        public XPAliasedMemberInfo(XPClassInfo owner, string propertyName, Type propertyType, string aliasExpression)
            : base(owner, propertyName, propertyType, true)
        {
            Expression = aliasExpression;
            AddAttribute(new PersistentAliasAttribute(aliasExpression));
            owner.AddMember(this);
        }

        public string Expression { get; }
        public override bool IsAliased => true;
        public override string AliasExpression => Expression;
        public override bool IsPersistent => false;
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    /// <summary>A member kept by the persistence layer itself (the optimistic lock field).</summary>
    public class ServiceField : XPMemberInfo
    {
        private readonly string name;
        private readonly Type type;

        public ServiceField(XPClassInfo owner, string name, Type type, bool isOptimisticLockField) : base(owner)
        {
            this.name = name;
            this.type = type;
            IsOptimisticLockField = isOptimisticLockField;
        }

        public bool IsOptimisticLockField { get; }
        public override string Name => name;
        public override Type MemberType => type;
        public override bool IsPersistent => true;
        protected override IEnumerable<Attribute> DeclaredAttributes => Enumerable.Empty<Attribute>();
        public override object GetValue(object theObject) => (theObject as PersistentBase)?.GetCustomMemberValue(name);
        public override void SetValue(object theObject, object theValue) => (theObject as PersistentBase)?.SetCustomMemberValue(name, theValue);
    }

    /// <summary>Checks that every member path of a criteria exists on a class.</summary>
    public class CriteriaValidatorVisitor : IClientCriteriaVisitor<object>
    {
        private readonly List<XPClassInfo> scopes = new List<XPClassInfo>();

        public CriteriaValidatorVisitor(XPClassInfo classInfo) { scopes.Add(classInfo); }

        public List<string> Errors { get; } = new List<string>();
        public bool HasErrors => Errors.Count > 0;

        private void Walk(CriteriaOperator op)
        {
            if (!ReferenceEquals(op, null)) op.Accept(this);
        }

        private XPClassInfo CheckPath(string path)
        {
            int level = scopes.Count - 1;
            while (path.StartsWith("^.", StringComparison.Ordinal))
            {
                level--;
                path = path.Substring(2);
            }
            if (level < 0)
            {
                Errors.Add("The parent scope '^.' has no class here.");
                return null;
            }
            var current = scopes[level];
            XPMemberInfo member = null;
            foreach (var part in path.Split('.'))
            {
                if (current == null)
                {
                    // Beyond a member of a non-persistent type nothing can be checked.
                    return null;
                }
                if (part == "This") continue;
                member = current.FindMember(part);
                if (member == null)
                {
                    Errors.Add("The member '" + part + "' is not found on class '" + current.FullName + "'.");
                    return null;
                }
                current = member.ReferenceType ?? member.CollectionElementType;
            }
            return current;
        }

        public object Visit(BetweenOperator theOperator) { Walk(theOperator.TestExpression); Walk(theOperator.BeginExpression); Walk(theOperator.EndExpression); return null; }
        public object Visit(BinaryOperator theOperator) { Walk(theOperator.LeftOperand); Walk(theOperator.RightOperand); return null; }
        public object Visit(UnaryOperator theOperator) { Walk(theOperator.Operand); return null; }
        public object Visit(InOperator theOperator) { Walk(theOperator.LeftOperand); theOperator.Operands.ForEach(Walk); return null; }
        public object Visit(GroupOperator theOperator) { theOperator.Operands.ForEach(Walk); return null; }
        public object Visit(OperandValue theOperand) => null;
        public object Visit(FunctionOperator theOperator) { theOperator.Operands.ForEach(Walk); return null; }
        public object Visit(OperandProperty theOperand) { CheckPath(theOperand.PropertyName ?? string.Empty); return null; }

        public object Visit(AggregateOperand theOperand)
        {
            XPClassInfo element = theOperand.IsTopLevel ? scopes[scopes.Count - 1] : CheckPath(theOperand.CollectionProperty.PropertyName);
            if (element == null && !theOperand.IsTopLevel) return null;
            scopes.Add(element);
            try
            {
                Walk(theOperand.Condition);
                Walk(theOperand.AggregatedExpression);
            }
            finally
            {
                scopes.RemoveAt(scopes.Count - 1);
            }
            return null;
        }

        public object Visit(JoinOperand theOperand) => null;
    }
}
