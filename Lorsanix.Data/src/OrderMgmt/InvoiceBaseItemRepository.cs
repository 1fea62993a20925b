namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;

    /// <summary>
    /// Repository for <see cref="InvoiceBaseItem" />.
    /// </summary>
    public class InvoiceBaseItemRepository : InvoiceItemBaseRepository<RechnungBasisposition>, IInvoiceBaseItemRepository
    {
    }
}
