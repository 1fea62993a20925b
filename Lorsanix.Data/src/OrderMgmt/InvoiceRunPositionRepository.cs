/*
 * Repository for RechnungslaufPosition objects on the client connection session, adding nothing to
 * the base Repository behaviour.
 */
namespace Lorsanix.Data.OrderMgmt
{
  using Lorsanix.Business.Entities.OrderMgmt;
  using Lorsanix.Data.Contracts.OrderMgmt;
  using Lorsanix.Framework.Xpo;


  using DevExpress.Xpo;

  [XpoSession(XpoSession.ClientConnection)]
  public class InvoiceRunPositionRepository : Repository<RechnungslaufPosition>, IInvoiceRunPositionRepository
  {
  }
}
