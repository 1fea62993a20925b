using System.Collections.Generic;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Contracts.OrderMgmt.DTO
{
    public class InvoiceseriesCreateInvoicesResponse
    {
        public List<Rechnung> Invoices { get; } = new List<Rechnung>();

        public Rechnungslauf InvoiceRun { get; set; }
    }
}
