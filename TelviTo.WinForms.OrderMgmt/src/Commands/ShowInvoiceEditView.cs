/*
 * Edit-view command for invoices. After the base initialization it presets the view's customer
 * from InitialCustomer, but only when both the view and the customer are present.
 */
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.Invoice;
using Lorsanix.Business.Entities.CustomerMgmt;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowInvoiceEditView : ShowEditViewCommand<InvoiceEditView>, IShowInvoiceEditView
    {
        protected override void InitializeView()
        {
            base.InitializeView();
             if (ConcreteView == null || InitialCustomer == null)
             {
                 return;
             }
 
             ConcreteView.SetCustomer(InitialCustomer);   
        }

        /// <summary>
        /// Optional; when it is null, InitializeView skips SetCustomer.
        /// </summary>
        public Kunde InitialCustomer { get; set; }
    }
}
