/*
 * Builds a DataBrowserNode tree rooted at a data source and finds nodes by dotted path. Dispose
 * clears the root's shared DataContext.
 */
using System;
using DevExpress.Data.Browsing;

namespace Lorsanix.Framework.Windows.Forms
{
    public sealed class DataBrowserTree : IDisposable
    {
        private readonly RootDataBrowserNode root;

        public DataBrowserNode Root { get{ return root; } }

        public DataBrowserTree(object dataSource)
        {
            this.root = new RootDataBrowserNode(dataSource);
        }

        public void Dispose()
        {
            if (this.root != null)
                root.Context.Clear();

            System.GC.SuppressFinalize(this);
        }

        public DataBrowserNode Find(string name)
        {
            return Find(root, name);
        }

        private static DataBrowserNode Find(DataBrowserNode parent, string name)
        {
            if (parent == null) return null;

            DataBrowserNode node = parent[name];

            if (node != null)
                return node;

            // If the full name is not a direct child, the first segment is split off and the
            // search recurses. For example, Order.Lines.Qty tries Order, then Lines.Qty beneath
            // it. A name with no dot ends the search with null.
            string[] names = name.Split(new char[] { '.' }, 2);

            if (names.Length != 1)
                return Find(parent[names[0]], names[1]);

            return null;
        }
    }
}
