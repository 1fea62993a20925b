/*
 * Describes a detail container that holds a selected business object. It announces selection
 * changes through a cancelable SelectedBusinessObjectChanging event and a
 * SelectedBusinessObjectChanged event carrying the entity. It also offers calls to suspend and
 * resume those events and to show or hide the selection.
 */
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.ComponentModel;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public interface IDetailDataContainer
    {
        event EventHandler<BusinessEntityEventArgs> SelectedBusinessObjectChanged;
        event EventHandler<CancelEventArgs> SelectedBusinessObjectChanging;
        void SuspendBusinessObjectEvents();
        void ResumeBusinessObjectEvents();
        void ShowSelection();
        void HideSelection();
        object SelectedBusinessObject { get;set; }
    }
}
