/*
 * Repository for SerienrechnungsKunde objects on the client connection session, using the base
 * Repository behaviour unchanged.
 */
namespace Lorsanix.Data.OrderMgmt
{
  using Lorsanix.Business.Entities.OrderMgmt;
  using Lorsanix.Data.Contracts.OrderMgmt;
  using Lorsanix.Framework.Xpo;

  [XpoSession(XpoSession.ClientConnection)]
  public class InvoiceseriesCustomerRepository : Repository<SerienrechnungsKunde>, IInvoiceseriesCustomerRepository
  {
  }
}
