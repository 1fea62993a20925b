using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
    /// <summary>
    /// repository for invoice order item
    /// </summary>
    [XpoSessionAttribute("ClientConnection")]
    public class InvoiceOrderItemRepository : InvoiceItemRepository<RechnungAuftragsposition>, IInvoiceOrderItemRepository
    {
    }//class
}//namespace
