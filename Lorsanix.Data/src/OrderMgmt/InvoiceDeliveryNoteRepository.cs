namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework.Xpo;

    /// <summary>
    /// Repository of <see cref="InvoiceDeliveryNote" /> data.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class InvoiceDeliveryNoteRepository : Repository<RechnungLieferschein>, IInvoiceDeliveryNoteRepository
    {
    }
}
