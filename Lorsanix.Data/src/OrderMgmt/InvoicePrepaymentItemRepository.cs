/*
 * Binds the shared invoice item repository logic to RechnungAkontoposition entities and their
 * contract.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
    /// <summary>
    /// Nothing is overridden here.
    /// </summary>
    [XpoSessionAttribute("ClientConnection")]
    public class InvoicePrepaymentItemRepository : InvoiceItemRepository<RechnungAkontoposition>, IInvoicePrepaymentItemRepository
    {
    }//class
}//namespace
