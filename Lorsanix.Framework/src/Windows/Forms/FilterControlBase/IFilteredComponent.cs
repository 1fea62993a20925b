/*
 * Describes a filtered component that exposes row criteria, builds a FilterColumnCollection, and
 * raises events when its row filter or properties change. A provider returns an ICollection of
 * such components.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils.Frames;
using System;
using System.Collections;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    public interface IFilteredComponentsProvider
    {
        ICollection GetFilteredComponents();
    }

    public interface IFilteredComponent
    {
        event EventHandler RowFilterChanged;
        event EventHandler PropertiesChanged;
        CriteriaOperator RowCriteria { get; set; }
        FilterColumnCollection CreateFilterColumnCollection();
    }

    /// <summary>
    /// Extends the DevExpress ILabelInfo with the Node that owns the label.
    /// </summary>
    public interface ILabelInfoEx : ILabelInfo
    {
        Node Owner { get; }
    }
}
