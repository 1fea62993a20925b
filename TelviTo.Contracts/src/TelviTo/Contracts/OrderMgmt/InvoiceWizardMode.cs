/*
 * Modes assigned through IShowInvoiceWizard.WizardMode to configure the invoice wizard.
 */
namespace TelviTo.Contracts.OrderMgmt
{
    public enum InvoiceWizardMode
    {
        InvoicingNew,
        InvoicingOrder,
        OnInvoice,
        InvoicingOnAccountOnly,
        InvoicingCustomer
    }
}
