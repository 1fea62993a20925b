namespace Lorsanix.Business.Contracts.OrderMgmt.DTO
{
    /// <summary>
    /// What joins customer invoices of a series into one collective invoice.
    /// </summary>
    public enum CollectiveInvoiceBasedOnType
    {
        BillingCustomer,
        ShippingAddress,
    }
}
