/*
 * Repository for SerienrechnungsKundenposition objects on the client connection session, using
 * only the base Repository behaviour.
 */
namespace Lorsanix.Data.OrderMgmt
{
  using Lorsanix.Business.Entities.OrderMgmt;
  using Lorsanix.Data.Contracts.OrderMgmt;
  using Lorsanix.Framework.Xpo;

  [XpoSession(XpoSession.ClientConnection)]
  public class InvoiceseriesCustomerItemRepository : Repository<SerienrechnungsKundenposition>, IInvoiceseriesCustomerItemRepository
  {
  }
}
