/*
 * Builds a tree over the properties of a DevExpress data source, one level at a time as it is
 * read. Each node wraps a PropertyDescriptor. List-typed properties also carry a DataBrowser, from
 * which that node's children are read. Expand builds a node's children the first time they are
 * accessed. It skips any list property whose descriptor hash matches a node on the path back to
 * the root. Every child copies the root reference, and through it the shared DataContext and data
 * source.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Browsing;

namespace Lorsanix.Framework.Windows.Forms
{
    public class DataBrowserNode
    {
        private readonly PropertyDescriptor desc;
        protected DataBrowser browser;

        private RootDataBrowserNode rootNode;
        private DataBrowserNode parentNode;
        private DataBrowserNodeCollection childrens;

        public string Name
        {
            get
            {
                if (desc != null)
                    return desc.Name;
                return string.Empty;
            }
        }
        public Type DataType
        {
            get
            {
                if (desc != null)
                    return desc.PropertyType;
                // A node with no descriptor, such as the root, reports the type of its browser
                // object rather than a property type.
                return browser.GetType();

            }
        }
        public DataBrowserNode Parent { get { return parentNode; } }
        /// <summary>
        /// Only the root and nodes built for list-typed properties get a browser, so only they can
        /// have children.
        /// </summary>
        public bool Expandable { get { return browser != null; } }
        public int ChildrensCount
        {
            get
            {
                // Reading the count forces expansion, so a leaf reports zero because its child
                // collection stays null.
                Expand();
                if (childrens != null)
                    return childrens.Count;
                return 0;
            }
        }
        public DataBrowserNode this[int index]
        {
            get
            {
                Expand();
                if (index < 0 || index >= childrens.Count)
                    throw new ArgumentOutOfRangeException("index");
                else
                    return childrens[index];
            }
        }
        public DataBrowserNode this[string name]
        {
            get
            {
                Expand();
                if (childrens == null)
                    return null;
                foreach (DataBrowserNode subNode in childrens)
                    if (subNode.Name == name)
                        return subNode;
                return null;
            }
        }
        internal RootDataBrowserNode RootNode
        {
            set { rootNode = value; }
        }
        protected DataBrowserNode() { }

        internal DataBrowserNode(PropertyDescriptor desc, DataBrowser browser)
        {
            this.desc = desc;
            this.browser = browser;
        }
        private void Expand()
        {
           

            // This runs once per node: after the first call, the non-null collection skips the
            // block, even if the collection ended up empty.
            if (browser != null && childrens == null)
            {
                childrens = new DataBrowserNodeCollection();

                foreach (PropertyDescriptor child in browser.GetItemProperties())
                {
                    bool childValid = true;
                    DataBrowser b = null;

                    if (typeof(IList).IsAssignableFrom(child.PropertyType))
                    {
                        // Проверка на циклическую зависимость
                        string name = child.Name;

                        // Walks from this node up toward the root, prepending each ancestor's
                        // name. For example, child Lines under node Order becomes the path
                        // Order.Lines. A matching descriptor hash on the way marks a cycle and
                        // drops the child.
                        for (DataBrowserNode node = this; node != null && node != rootNode; node = node.parentNode)
                        {
                            if (node.desc.GetHashCode() == child.GetHashCode())
                            {
                                childValid = false;
                                break;
                            }
                            name = node.Name + "." + name;
                        }

                        if (childValid)
                            b = rootNode.Context[rootNode.DataSource, name];
                    }

                    if (childValid)
                        AddChild(new DataBrowserNode(child, b));
                }
            }
        }
        private void SetParentNode(DataBrowserNode parentNode)
        {
            this.parentNode = parentNode;
            this.rootNode = parentNode.rootNode;
        }
        private void AddChild(DataBrowserNode child)
        {
            // The name lookup cannot re-enter Expand here, because the collection is already
            // assigned. A duplicate name throws.
            if (this[child.Name] != null)
                throw new System.ArgumentException(child.Name + " already in collection.", "child");

            child.SetParentNode(this);
            childrens.Add(child);
        }

        public System.ComponentModel.PropertyDescriptor PropertyDescriptor
        {
            get { return desc; }
        }
    }
}
