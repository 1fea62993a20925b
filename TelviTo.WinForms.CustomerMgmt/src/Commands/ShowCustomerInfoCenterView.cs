/*
 * Shows the customer info center view through the edit-view command, even though that view sits in
 * the Views namespace and not EditViews. The command is published under
 * IShowCustomerInfoCenterView.
 */
using System.ComponentModel.Composition;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using TelviTo.WinForms.CustomerMgmt.EditViews;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.WinForms.CustomerMgmt.Views;
namespace TelviTo.WinForms.CustomerMgmt.Commands{
    public class ShowCustomerInfoCenterView : Lorsanix.Framework.UI.ShowEditViewCommand<TelviTo.WinForms.CustomerMgmt.Views.CustomerInfoCenterView>, TelviTo.Contracts.CustomerMgmt.IShowCustomerInfoCenterView{
        public ShowCustomerInfoCenterView() : base(){
        }
    }
}
