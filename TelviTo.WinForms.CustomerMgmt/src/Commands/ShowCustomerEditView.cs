/*
 * Binds the generic edit-view command to the customer edit view and publishes it under
 * IShowCustomerEditView. The customer table-view command resolves this same contract through IoC.
 */
using System.ComponentModel.Composition;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Business.Entities.CustomerMgmt;
using TelviTo.WinForms.CustomerMgmt.EditViews;
using TelviTo.Contracts.CustomerMgmt;
namespace TelviTo.WinForms.CustomerMgmt.Commands{
    public class ShowCustomerEditView : Lorsanix.Framework.UI.ShowEditViewCommand<TelviTo.WinForms.CustomerMgmt.EditViews.CustomerEditView>, TelviTo.Contracts.CustomerMgmt.IShowCustomerEditView{
        public ShowCustomerEditView() : base(){
        }
    }
}
