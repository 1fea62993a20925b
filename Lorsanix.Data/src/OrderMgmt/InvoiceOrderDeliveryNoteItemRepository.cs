/*
 * Exposes the generic invoice item repository for RechnungAuftragverarbeitungsPosition entities
 * under its own contract interface.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
    /// <summary>
    /// Adds no members; all behavior is inherited.
    /// </summary>
    [XpoSessionAttribute("ClientConnection")]
    public class InvoiceOrderDeliveryNoteItemRepository : InvoiceItemRepository<RechnungAuftragverarbeitungsPosition>, IInvoiceOrderDeliveryNoteItemRepository
    {
    }//class
}//namespace
