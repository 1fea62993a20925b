/*
 * Configures the shared table-view command for customers. Its constructor sets the table id, the
 * command used to edit a row, the report group and a customer-specific filter control.
 */
using System.ComponentModel.Composition;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using TelviTo.WinForms.CustomerMgmt.EditViews;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.WinForms.CustomerMgmt.Views;
using Lorsanix.Business.Entities.ReportMgmt;
namespace TelviTo.WinForms.CustomerMgmt.Commands{
    public class ShowCustomerTableView : TelviTo.WinForms.Commands.Views.ShowTableView, TelviTo.Contracts.CustomerMgmt.IShowCustomerTableView{
        public ShowCustomerTableView() : base(){
            base.TableId = Lorsanix.Business.Entities.TableMgmt.Table.TableCustomerId;
            // The edit command is resolved through IoC with a null session, so the table view gets
            // whatever implementation is registered for IShowCustomerEditView rather than a fixed
            // type.
            base.ShowEditViewCommand = Lorsanix.Framework.IoC.Resolve<TelviTo.Contracts.CustomerMgmt.IShowCustomerEditView>((DevExpress.Xpo.Session)null);
            base.ReportGroupId = Lorsanix.Business.Entities.ReportMgmt.ReportGroup.ReportGroupCustomerId;
            // Each instance of this command gets its own new filter control.
            base.TableFilterControl = new TelviTo.WinForms.CustomerMgmt.Views.CustomerTableFilterControl();
        }
    }
}
