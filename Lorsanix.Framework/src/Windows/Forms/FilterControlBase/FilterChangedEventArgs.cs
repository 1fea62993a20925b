/*
 * Provides types for a filter editor: a change event delegate, the element kinds in a filter tree,
 * column clause classes, the kinds of change, and group types.
 */
using System;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    public enum ElementType
    {
        None = 0,
        Property,
        Value,
        Operation,
        Group,
        FieldAction,
        CollectionAction,
        NodeRemove,
        NodeAction,
        NodeAdd
    }

    public enum FilterColumnClauseClass
    {
        Generic = 0,
        String,
        Lookup,
        Blob
    }

    /// <summary>
    /// ValueChanged is 0, so an unset FilterChangedAction reads as ValueChanged.
    /// </summary>
    public enum FilterChangedAction
    {
        ValueChanged = 0,
        FieldNameChange,
        OperationChanged,
        GroupTypeChanged,
        RemoveNode,
        AddConditionNode,
        AddGroupNode,
        ClearAll
    }

    /// <summary>
    /// And is 0, so an unset GroupType reads as And.
    /// </summary>
    public enum GroupType
    {
        And = 0,
        Or,
        NotAnd,
        NotOr
    }
}
