/*
 * Publishes the generic edit-view command, bound to the customer classification edit view, under
 * its own contract interface. It adds no behaviour of its own.
 */
using System.ComponentModel.Composition;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Business.Entities.CustomerMgmt;
using TelviTo.WinForms.CustomerMgmt.EditViews;
using TelviTo.Contracts.CustomerMgmt;
namespace TelviTo.WinForms.CustomerMgmt.Commands{
    public class ShowCustomerClassificationEditView : Lorsanix.Framework.UI.ShowEditViewCommand<TelviTo.WinForms.CustomerMgmt.EditViews.CustomerClassificationEditView>, TelviTo.Contracts.CustomerMgmt.IShowCustomerClassificationEditView{
        /// <summary>
        /// The constructor only chains to the base, so all setup comes from ShowEditViewCommand.
        /// </summary>
        public ShowCustomerClassificationEditView() : base(){
        }
    }
}
