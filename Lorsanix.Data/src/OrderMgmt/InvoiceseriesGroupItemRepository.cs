/*
 * Repository for SerienrechnungsStrukturposition items: deletion comes from the shared
 * invoice-series base, and new items are created bound to this repository's session.
 */
namespace Lorsanix.Data.OrderMgmt
{
  using Lorsanix.Business.Entities.OrderMgmt;
  using Lorsanix.Data.Contracts.OrderMgmt;
  using Lorsanix.Framework.Xpo;

  [XpoSession(XpoSession.ClientConnection)]
  public class InvoiceseriesGroupItemRepository : InvoiceseriesBaseItemRepository<SerienrechnungsStrukturposition>, IInvoiceseriesGroupItemRepository
  {
    protected override SerienrechnungsStrukturposition CreateObjectCore()
    {
      return new SerienrechnungsStrukturposition(this.Session);
    }
  }
}
