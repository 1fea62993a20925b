namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework.Xpo;

    /// <summary>
    ///     Repository of <see cref="InvoiceTextItem" /> data.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class InvoiceTextItemRepository : InvoiceItemBaseRepository<Rechnungtextposition>, IInvoiceTextItemRepository
    {
    }
}
