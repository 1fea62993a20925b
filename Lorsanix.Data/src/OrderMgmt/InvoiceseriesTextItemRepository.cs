/*
 * Creates each new series text position directly in the repository's session instead of going
 * through the base creation path.
 */
namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework.Xpo;

    [XpoSession("ClientConnection")]
    public class InvoiceseriesTextItemRepository : InvoiceseriesBaseItemRepository<SerienrechnungsTextposition>, IInvoiceseriesTextItemRepository
    {
        protected override SerienrechnungsTextposition CreateObjectCore()
        {
            return new SerienrechnungsTextposition(this.Session);
        }
    }
}
