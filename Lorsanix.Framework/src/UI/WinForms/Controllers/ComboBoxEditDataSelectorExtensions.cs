namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    using System;
    using DevExpress.XtraBars;
    using UI.WinForms.Controls;

    public static class ComboBoxEditDataSelectorExtensions
    {
        /// <summary>
        /// Attaches the refresh and edit entries to the selector; the callback is invoked once, right away.
        /// </summary>
        public static ComboBoxEditDataSelectorEditViewController RegisterEditViewController(this ComboBoxEditDataSelector control,
            BarManager barManager, Func<IShowEditViewCommand> createShowEditViewCommandCallback,
            ContainerControlEditContextMenu contextMenuOptions = ContainerControlEditContextMenu.Both)
        {
            return new ComboBoxEditDataSelectorEditViewController(control, barManager, createShowEditViewCommandCallback.Invoke(), contextMenuOptions);
        }
    }
}
