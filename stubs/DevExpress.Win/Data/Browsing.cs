// Stand-in for DevExpress.Data.Browsing: browsing the fields of a data source and of its lists by dotted member paths.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Data.Browsing
{
    /// <summary>The fields of one data source, or of the items of a list member of it.</summary>
    public class DataBrowser
    {
        private readonly PropertyDescriptorCollection properties;

        public DataBrowser(object dataSource, Type itemType)
        {
            DataSource = dataSource;
            DataSourceType = itemType;
            properties = itemType != null ? TypeDescriptor.GetProperties(itemType) : ListBindingHelper.GetListItemProperties(dataSource);
        }

        public object DataSource { get; }
        public Type DataSourceType { get; }
        public DataBrowser Parent { get; internal set; }

        public PropertyDescriptorCollection GetItemProperties() => properties;
        public PropertyDescriptor FindItemProperty(string name, bool ignoreCase) => properties.Find(name, ignoreCase);
    }

    /// <summary>Gives the browser of a data source or of a member path ("Orders.Positions") below it, caching each one.</summary>
    public class DataContext : IDisposable
    {
        private readonly Dictionary<(object, string), DataBrowser> browsers = new Dictionary<(object, string), DataBrowser>();

        public DataBrowser this[object dataSource] => this[dataSource, string.Empty];

        public DataBrowser this[object dataSource, string dataMember]
        {
            get
            {
                if (dataSource == null) return null;
                dataMember = dataMember ?? string.Empty;
                if (browsers.TryGetValue((dataSource, dataMember), out var b)) return b;
                if (dataMember.Length == 0) b = new DataBrowser(dataSource, null);
                else
                {
                    int dot = dataMember.LastIndexOf('.');
                    var parent = this[dataSource, dot < 0 ? string.Empty : dataMember.Substring(0, dot)];
                    var p = parent?.FindItemProperty(dot < 0 ? dataMember : dataMember.Substring(dot + 1), false);
                    if (p == null) return null;
                    b = new DataBrowser(dataSource, ItemTypeOf(p.PropertyType)) { Parent = parent };
                }
                browsers[(dataSource, dataMember)] = b;
                return b;
            }
        }

        /// <summary>The item type of a list type (the type itself for a single object).</summary>
        public static Type ItemTypeOf(Type type)
        {
            if (type.IsArray) return type.GetElementType();
            var generic = type.GetInterfaces().Concat(new[] { type }).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (generic != null && type != typeof(string)) return generic.GetGenericArguments()[0];
            var indexer = type.GetProperty("Item", new[] { typeof(int) });
            if (typeof(IList).IsAssignableFrom(type) && indexer != null && indexer.PropertyType != typeof(object)) return indexer.PropertyType;
            return type;
        }

        public void Clear() => browsers.Clear();
        public void Dispose() => Clear();
    }
}

namespace DevExpress.Data.Browsing.Design
{
    /// <summary>A node of a field picker tree.</summary>
    public interface INode
    {
        bool IsDataMemberNode { get; }
        bool IsList { get; }
        object Parent { get; }
        IList ChildNodes { get; }
    }

    /// <summary>A field as a field picker sees it.</summary>
    public interface IPropertyDescriptor
    {
        string Name { get; }
        string DisplayName { get; }
        bool IsComplex { get; }
        bool IsListType { get; }
    }

    /// <summary>A field of the picker that wraps the data source's real property descriptor.</summary>
    public class FakedPropertyDescriptor : PropertyDescriptor, IPropertyDescriptor
    {
        public FakedPropertyDescriptor(PropertyDescriptor realProperty) : base(realProperty) { RealProperty = realProperty; }
        public PropertyDescriptor RealProperty { get; }
        public bool IsComplex => !RealProperty.PropertyType.IsValueType && RealProperty.PropertyType != typeof(string) && !IsListType;
        public bool IsListType => typeof(IList).IsAssignableFrom(RealProperty.PropertyType);
        public override Type ComponentType => RealProperty.ComponentType;
        public override bool IsReadOnly => RealProperty.IsReadOnly;
        public override Type PropertyType => RealProperty.PropertyType;
        public override bool CanResetValue(object component) => RealProperty.CanResetValue(component);
        public override object GetValue(object component) => RealProperty.GetValue(component);
        public override void ResetValue(object component) => RealProperty.ResetValue(component);
        public override void SetValue(object component, object value) => RealProperty.SetValue(component, value);
        public override bool ShouldSerializeValue(object component) => RealProperty.ShouldSerializeValue(component);
    }

    public class DataMemberNode : INode
    {
        public DataMemberNode(object dataSource, string dataMember, string displayName, bool isList, object parent, IPropertyDescriptor property)
        {
            DataSource = dataSource; DataMember = dataMember; Text = displayName; IsList = isList; Parent = parent; Property = property;
        }
        public object DataSource { get; }
        public string DataMember { get; }
        public string Text { get; }
        public bool IsList { get; }
        public bool IsDataMemberNode => true;
        public object Parent { get; }
        public IPropertyDescriptor Property { get; }
        public IList ChildNodes { get; } = new ArrayList();
    }

    /// <summary>Fills a field picker with a node per field of the data source (CreateDataMemberNode makes each node).</summary>
    public class TreeListPickManager
    {
        private readonly DataContext context = new DataContext();

        public virtual void FillNodes(object dataSource, string dataMember, IList nodes)
        {
            var browser = context[dataSource, dataMember];
            if (browser == null) return;
            foreach (PropertyDescriptor p in browser.GetItemProperties())
            {
                if (!p.IsBrowsable) continue;
                var fp = new FakedPropertyDescriptor(p);
                string member = string.IsNullOrEmpty(dataMember) ? p.Name : dataMember + "." + p.Name;
                var node = CreateDataMemberNode(dataSource, member, p.DisplayName ?? p.Name, fp.IsListType, null, fp);
                if (node != null) nodes.Add(node);
            }
        }

        protected virtual INode CreateDataMemberNode(object dataSource, string dataMember, string displayName, bool isList, object owner, IPropertyDescriptor property) =>
            new DataMemberNode(dataSource, dataMember, displayName, isList, owner, property);
    }
}
