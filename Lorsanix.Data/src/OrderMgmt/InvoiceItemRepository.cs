namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework.Xpo;

    /// <summary>
    /// Repository für die Klasse Rechnungposition.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class InvoiceItemRepository :
        InvoiceItemRepository<Rechnungposition>,
        IInvoiceItemRepository
    {
    }
}
