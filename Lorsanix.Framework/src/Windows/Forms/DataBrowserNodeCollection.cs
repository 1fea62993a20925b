/*
 * A typed list of DataBrowserNode children over CollectionBase. It exposes only indexed reads and
 * Add, which returns the new item's position.
 */
using System.Collections;

namespace Lorsanix.Framework.Windows.Forms
{
    internal class DataBrowserNodeCollection : CollectionBase
    {
        internal DataBrowserNode this[int index]
        {
            get
            {
                return (DataBrowserNode)InnerList[index];
            }
        }

        internal DataBrowserNodeCollection() { }

        internal int Add(DataBrowserNode node)
        {
            return InnerList.Add(node);
        }
    }
}
