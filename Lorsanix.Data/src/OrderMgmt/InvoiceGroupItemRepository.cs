namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework.Xpo;

    /// <summary>
    /// Repository für die Klasse Rechnungstrukturposition.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class InvoiceGroupItemRepository : InvoiceItemBaseRepository<Rechnungstrukturposition>, IInvoiceGroupItemRepository
    {
    }
}
