/*
 * Extension helpers that attach edit controllers to controls. One creates a combo-box table
 * edit-view controller and hands its disposal to a tracker. The other creates a text-brick
 * selection controller, registers it and returns it to the caller.
 */
using System;
using Lorsanix.Common.Controllers;
using Lorsanix.Common.Controls;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Utilities;
using Lorsanix.Master.Business.Entities;
using TelviTo.Contracts.MainDataMgmt;
using DevExpress.XtraBars;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;

namespace Lorsanix.Common
{
    /// <summary>
    /// Providing methods to register editview using different controls
    /// </summary>
    public static class ExtensionMethods
    {
        #region Methods

        /// <summary>
        /// The callback is invoked once, here, so the show-edit-view command exists when the
        /// controller is built. The tracker, not the caller, disposes the controller.
        /// </summary>
        public static ComboBoxEditTablesEditViewController RegisterTableEditViewController(this ComboBoxEditTables control, IDisposablesTracker disposablesTracker,
            BarManager barManager, Func<IShowLookupTableValueEditView> createShowEditViewCommandCallbak,
            ContainerControlEditContextMenu contextMenuOptions = ContainerControlEditContextMenu.Both)
        {
            var controller = new ComboBoxEditTablesEditViewController(control, barManager, createShowEditViewCommandCallbak.Invoke(), contextMenuOptions);
            disposablesTracker.RegisterDisposable(controller);
            return controller;
        }

        /// <summary>
        /// Register runs before return, so the caller gets a controller that is already attached.
        /// updateLabel may be left null.
        /// </summary>
        public static TextBrickSelectionController RegisterTextBrickSelectionController(this IXpoEditable editControl, Guid textBrickDefinitionId, Action<string> updateLabel = null)
        {
            var controller = new TextBrickSelectionController(editControl, textBrickDefinitionId, updateLabel);
            controller.Register();
            return controller;
        }

        #endregion
    }
}
