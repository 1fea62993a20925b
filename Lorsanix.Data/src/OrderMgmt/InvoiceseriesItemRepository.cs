/*
 * Repository for SerienrechnungsDetailposition items: deletion comes from the shared
 * invoice-series base, and new items are created in this repository's session.
 */
namespace Lorsanix.Data.OrderMgmt
{
  using Lorsanix.Business.Entities.OrderMgmt;
  using Lorsanix.Data.Contracts.OrderMgmt;
  using Lorsanix.Framework.Xpo;

  [XpoSession(XpoSession.ClientConnection)]
  public class InvoiceseriesItemRepository : InvoiceseriesBaseItemRepository<SerienrechnungsDetailposition>, IInvoiceseriesItemRepository
  {
    protected override SerienrechnungsDetailposition CreateObjectCore()
    {
      return new SerienrechnungsDetailposition(this.Session);
    }
  }
}
