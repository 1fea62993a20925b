// Stand-in for DevExpress.Data.Browsing: browsing the fields of a data source and of its lists by dotted member paths; a pick manager fills field lists and tree lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.Native;
using DevExpress.XtraTreeList.Nodes;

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

        /// <summary>Fills a tree list: for an empty member the data source comes first, as the root node, with its fields below it;
        /// the fields of a referenced object or of a list's items follow one level further.</summary>
        public virtual void FillNodes(object dataSource, string dataMember, TreeListNodes nodes)
        {
            var tree = nodes?.TreeList;
            if (tree == null || dataSource == null) return;
            tree.BeginUpdate();
            try
            {
                if (!string.IsNullOrEmpty(dataMember)) { FillTreeNodes(dataSource, dataMember, nodes, 0); return; }
                var root = new DataSourceListNode(dataSource, nodes) { Text = ListBindingHelper.GetListName(dataSource, null) };
                root.values = new object[] { root.Text };
                tree.AttachNode(root);
                FillTreeNodes(dataSource, string.Empty, root.Nodes, 0);
            }
            finally { tree.EndUpdate(); }
        }

        private void FillTreeNodes(object dataSource, string dataMember, TreeListNodes nodes, int depth)
        {
            var browser = context[dataSource, dataMember];
            if (browser == null) return;
            foreach (PropertyDescriptor p in browser.GetItemProperties())
            {
                if (!p.IsBrowsable) continue;
                var fp = new FakedPropertyDescriptor(p);
                string member = string.IsNullOrEmpty(dataMember) ? p.Name : dataMember + "." + p.Name;
                if (!(CreateDataMemberNode(dataSource, member, p.DisplayName ?? p.Name, fp.IsListType, nodes, fp) is TreeListNode node)) continue;
                if (node.values == null) node.values = new object[] { (node as DataMemberListNode)?.Text ?? p.Name };
                nodes.TreeList.AttachNode(node);
                if ((fp.IsComplex || fp.IsListType) && depth < 1) FillTreeNodes(dataSource, member, node.Nodes, depth + 1);
            }
        }

        /// <summary>A tree-list node (DataMemberListNode) when the owner is a tree list's node collection, else a plain node.</summary>
        protected virtual INode CreateDataMemberNode(object dataSource, string dataMember, string displayName, bool isList, object owner, IPropertyDescriptor property)
        {
            if (owner is TreeListNodes treeNodes)
                return new DataMemberListNode(dataMember, property as PropertyDescriptor, treeNodes) { Text = displayName, IsList = isList };
            return new DataMemberNode(dataSource, dataMember, displayName, isList, owner, property);
        }
    }
}
