using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using Framework = Lorsanix.Framework;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowInvoiceRunTableView : ShowTableView, IShowInvoiceRunTableView
    {
        public ShowInvoiceRunTableView()
        {
            TableId = Table.TableInvoiceRunId;
            // Rows opened from this list use the invoice run edit command resolved from IoC.
            ShowEditViewCommand = Framework.IoC.Resolve<IShowInvoiceRunEditView>(); 
        }
    }
}
