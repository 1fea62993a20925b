/*
 * Exposes the generic invoice item repository for RechnungAkontoverrechnungsposition entities
 * under its own contract interface.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
    /// <summary>
    /// Declares no members of its own.
    /// </summary>
    [XpoSessionAttribute("ClientConnection")]
    public class InvoicePrepaymentCreditItemRepository : InvoiceItemRepository<RechnungAkontoverrechnungsposition>, IInvoicePrepaymentCreditItemRepository
    {
    }//class
}//namespace
