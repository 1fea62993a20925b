/*
 * Hides entries in a data-member picker tree based on the XPO property behind each entry. The base
 * class builds each node, and CreateDataMemberNode then unwraps a faked descriptor to its real XPO
 * descriptor and sets the tree node's visibility from SkipProperty. SkipProperty combines the
 * three Show flags with a fixed list of excluded names from IsDefined. The flags are only read
 * when a node is created, so they must be set before the tree is filled.
 */
using DevExpress.Data.Browsing;
using DevExpress.Data.Browsing.Design;
using DevExpress.Utils.Frames;
using DevExpress.Xpo.Helpers;
using DevExpress.XtraReports.Native;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    public class FilterControlTreeListPickManager : TreeListPickManager
    {
        /// <summary>
        /// When false, any property whose type derives from one of the XPO object base classes is
        /// hidden.
        /// </summary>
        public bool ShowReferencedObjects { get; set; }

        /// <summary>
        /// When false, collection properties whose type derives from XPBaseCollection are hidden.
        /// </summary>
        public bool ShowReferencedObjectLists { get; set; }

        /// <summary>
        /// When true, any property that is neither persistent nor aliased is hidden.
        /// </summary>
        public bool ShowPersistentPropertiesOnly { get; set; }

        /// <summary>
        /// Returns true if the property should be hidden. The checks run in order and the first
        /// match decides. A null descriptor is never hidden.
        /// </summary>
        private bool SkipProperty(DevExpress.Xpo.Helpers.XPPropertyDescriptor p)
        {
            if (p == null)
                return false;

            // IsSubclassOf is strict, so a member typed exactly as the base class itself does not
            // match here.
            if (p.MemberInfo.MemberType.IsSubclassOf(typeof(DevExpress.Xpo.XPBaseCollection)) && !ShowReferencedObjectLists)
                return true;

            if ((p.MemberInfo.MemberType.IsSubclassOf(typeof(DevExpress.Xpo.XPBaseObject)) || p.MemberInfo.MemberType.IsSubclassOf(typeof(DevExpress.Xpo.XPLiteObject)) ||
                p.MemberInfo.MemberType.IsSubclassOf(typeof(DevExpress.Xpo.XPObject)) || p.MemberInfo.MemberType.IsSubclassOf(typeof(DevExpress.Xpo.XPCustomObject))) && !ShowReferencedObjects)
                return true;

            // These names are hidden no matter how the flags are set.
            if (IsDefined(p.Name))
                return true;

            if (ShowPersistentPropertiesOnly && !p.MemberInfo.IsPersistent && !p.MemberInfo.IsAliased)
                return true;

            return false;
        }

        /// <summary>
        /// True for a null or empty name and for state, changedproperties and this, compared
        /// ignoring case under the current culture.
        /// </summary>
        private bool IsDefined(string propertyname)
        {
            {
                var returnValue = false;

                if (String.IsNullOrEmpty(propertyname) ||
                propertyname.Equals("state", StringComparison.CurrentCultureIgnoreCase) ||
                propertyname.Equals("changedproperties", StringComparison.CurrentCultureIgnoreCase) ||
                propertyname.Equals("this", StringComparison.CurrentCultureIgnoreCase))
                {
                    returnValue = true;
                }

                return returnValue;
            }
        }

        protected override DevExpress.Data.Browsing.Design.INode CreateDataMemberNode(object dataSource, string dataMember, string displayName, bool isList, object owner, DevExpress.Data.Browsing.Design.IPropertyDescriptor property)
        {
            DevExpress.Data.Browsing.Design.INode node = base.CreateDataMemberNode(dataSource, dataMember, displayName, isList, owner, property);

            DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = node as DevExpress.XtraTreeList.Nodes.TreeListNode;
            // A node that is not a tree-list node has no Visible flag, so it is returned
            // unchanged.
            if (treeListNode == null)
                return node;

            // Only nodes backed by a faked descriptor that wraps an XPO descriptor are filtered.
            // All other nodes keep the visibility the base class gave them.
            DevExpress.Data.Browsing.Design.FakedPropertyDescriptor fakedPropertyDescriptor = property as DevExpress.Data.Browsing.Design.FakedPropertyDescriptor;
            if (fakedPropertyDescriptor != null)
            {
                DevExpress.Xpo.Helpers.XPPropertyDescriptor realProperty = fakedPropertyDescriptor.RealProperty as DevExpress.Xpo.Helpers.XPPropertyDescriptor;
                if (realProperty != null)
                    treeListNode.Visible = !SkipProperty(realProperty);
            }
            return node;
        }
    }
}
