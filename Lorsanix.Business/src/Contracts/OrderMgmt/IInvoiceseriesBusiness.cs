using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.Xpo;
using Lorsanix.Business.Contracts.OrderMgmt.DTO;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Contracts.OrderMgmt
{
    /// <summary>
    /// Manages the customers of an invoice series and creates its invoices.
    /// </summary>
    public interface IInvoiceseriesBusiness
    {
        Session Session { get; set; }

        Task AddCustomersAsync(Serienrechnung invoice, IEnumerable<object> customerIds);

        Task RemoveCustomersAsync(Serienrechnung invoice, IEnumerable<SerienrechnungsKunde> customers);

        Task<InvoiceseriesCreateInvoicesResponse> CreateInvoicesAsync(InvoiceseriesCreateInvoicesRequest request);

        Task UpdateCustomerInvoiceFieldsAsync(Serienrechnung invoice, IEnumerable<FieldMapping<Serienrechnung, SerienrechnungsKunde>> fields);
    }
}
