/*
 * Edit-view command for invoice runs; all behaviour comes from ShowEditViewCommand with
 * InvoiceRunEditView as the view type.
 */
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.InvoiceRun;


namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowInvoiceRunEditView:ShowEditViewCommand<InvoiceRunEditView>,IShowInvoiceRunEditView
    {
    }
}
