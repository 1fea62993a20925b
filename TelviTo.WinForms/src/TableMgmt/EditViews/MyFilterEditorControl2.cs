/*
 * Filters the DevExpress filter editor's field list so that XPO members that are not persistent,
 * carry no PersistentAliasAttribute and are not association lists cannot be chosen. The editor
 * control builds MyFilterControl2, which builds MyWinFilterTreeNodeModel2, whose constructor
 * installs MyFilterModelPickManager2. Each FillNodes call lets the base fill the list, then
 * descends from every top-level node and cuts out matching nodes, from the parent's children or
 * from the top-level list when no property parent exists.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TelviTo.WinForms.TableMgmt.EditViews
{
    public class MyFilterEditorControl2 : DevExpress.XtraFilterEditor.FilterEditorControl
    {
        protected override FilterControl CreateTreeControl()
        {
            return new MyFilterControl2();
        }
    }

    public class MyFilterControl2 : DevExpress.XtraEditors.FilterControl
    {
        protected override WinFilterTreeNodeModel CreateModel()
        {
            return new MyWinFilterTreeNodeModel2(this);
        }
    }

    public class MyWinFilterTreeNodeModel2 : DevExpress.XtraEditors.Filtering.WinFilterTreeNodeModel
    {
        public MyWinFilterTreeNodeModel2(FilterControl control) :
        base(control)
        {
            var pickManager = new MyFilterModelPickManager2(this);
            // The pick manager sits in a private base field, so it is overwritten by reflection
            // after the base constructor has run; a missing field makes GetField return null and
            // SetValue throw.
            typeof(FilterTreeNodeModel).GetField(
            "pickManager",
            BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, pickManager);
        }

    }

    public class MyFilterModelPickManager2 : FilterModelPickManager
    {
        public MyFilterModelPickManager2(IIBoundPropertyCreator boundPropertyCreator) :
        base(boundPropertyCreator)
        {
        }
        public override void FillNodes(object dataSource, string dataMember, IList nodes)
        {
            base.FillNodes(dataSource, dataMember, nodes);
            // Top-level nodes without a property parent are removed from the list itself, so the
            // list is copied before iterating.
            topLevelNodes = nodes;
            foreach (var node in nodes.Cast<FilterModelPropertyNode>().ToList())
                FilterNode(node, node.Parent as FilterModelPropertyNode);
        }

        /// <summary>
        /// Holds the list passed to the latest FillNodes call, needed to remove parentless nodes.
        /// </summary>
        private IList topLevelNodes;

        private void FilterNode(FilterModelPropertyNode node, FilterModelPropertyNode parent)
        {
            bool needToFilter = false;
            // Only data member nodes backed by an XPPropertyDescriptor can be removed; every other
            // node is kept and its children are checked.
            if (node.IsDataMemberNode)
            {

                var columnInfoFilterColumn = node.Property as DataColumnInfoFilterColumn;
                if (columnInfoFilterColumn != null)
                {
                    var info = columnInfoFilterColumn.Column.PropertyDescriptor as XPPropertyDescriptor;
                    if (info != null)
                        needToFilter = !info.MemberInfo.IsPersistent && !info.MemberInfo.HasAttribute(typeof(PersistentAliasAttribute)) && !info.MemberInfo.IsAssociationList;
                }
            }

            if (!needToFilter)
            {
                foreach (var childNode in node.ChildNodes.Cast<FilterModelPropertyNode>().ToList())
                    FilterNode(childNode, node);
            }
            else
            {
                if (parent == null)
                    topLevelNodes.Remove(node);
                else if (parent.ChildNodes.Contains(node))
                    parent.ChildNodes.Remove(node);
            }

        }

    }
}
