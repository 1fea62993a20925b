/*
 * Runs the invoice wizard with the data this command was given and reports back whether the
 * calling order edit view should close. Execute copies all inputs into a new
 * InvoiceWizardController, runs it, and then reads CloseOrderEditView into
 * RequestOrderEditViewClosing. That property therefore only reflects a run after Execute has
 * returned.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowInvoiceWizard : IShowInvoiceWizard
    {
        #region IShowInvoiceWizard
        public Rechnung Invoice { get; set; }

        public Kunde Customer { get; set; }

        public IInvoiceRepository InvoiceRepository { get; set; }

        public InvoiceWizardMode WizardMode { get; set; }

        public Auftrag OrderFilter { get; set; }

        public IEditView OrderEditView { get; set; }

        /// <summary>
        /// Private setter: only Execute writes it, so before the first Execute it is false.
        /// </summary>
        public bool RequestOrderEditViewClosing { get; private set; }

        public void Execute()
        {
            InvoiceWizardController invoiceWizardController = new InvoiceWizardController
                                                                  {
                                                                      Customer = this.Customer,
                                                                      Invoice = this.Invoice,
                                                                      BusinessInvoice = this.InvoiceRepository ?? Lorsanix.Framework.IoC.Resolve<IInvoiceRepository>(),
                                                                      WizardMode = this.WizardMode,
                                                                      OrderFilter = this.OrderFilter,
                                                                      OrderEditView = this.OrderEditView
                                                                  };
            // Run must finish before CloseOrderEditView is read on the next line, so the result
            // reflects this wizard run.
            invoiceWizardController.Run();
            this.RequestOrderEditViewClosing = invoiceWizardController.CloseOrderEditView;
        }

        #endregion
    }
}
