/*
 * Builds all accounting entries for one journal. It copies the request's options onto the
 * response, then asks the invoice service and then the payment service for unpacked entries.
 * Packed versions are added only when the request asks for them. Each result is turned into a list
 * before it is stored, so the packers work on exactly the entries the response holds. The unpacked
 * lists must be filled before packing, because each packing call reads them back from the
 * response.
 */
using System.Linq;
using Lorsanix.Business.Contracts.Finance;
using Lorsanix.Business.Contracts.Finance.DTO;

namespace Lorsanix.Business.Finance
{
    public class EntryBusiness : IEntryBusiness
    {
        private IInvoiceEntryBusiness invoiceEntryBusiness;
        private IPaymentEntryBusiness paymentEntryBusiness;

        public EntryBusiness(IInvoiceEntryBusiness invoiceEntryBusiness, IPaymentEntryBusiness paymentEntryBusiness)
        {
            this.invoiceEntryBusiness = invoiceEntryBusiness;
            this.paymentEntryBusiness = paymentEntryBusiness;
        }

        public CreateEntriesResponse GetEntries(CreateEntriesRequest request)
        {
            // The options are echoed onto the response so a caller holding only the response can
            // see which settings produced the entries.
            var response = new CreateEntriesResponse()
            {
                Journal = request.Journal,
                AmountWithTax = request.AmountWithTax,
                BusinessPeriodBeginMonth = request.BusinessPeriodBeginMonth,
                ExcludedCompanies = request.ExcludedCompanies,
                InvoiceEntriesPackLevel = request.InvoiceEntriesPackLevel,
                PackPaymentEntriesDaily = request.PackPaymentEntriesDaily,
                Rounding = request.Rounding
            };

            response.InvoiceEntries = invoiceEntryBusiness.GetInvoiceEntries(
                journal: request.Journal,
                excludedCompanies: request.ExcludedCompanies,
                rounding: request.Rounding,
                amountWithTax: request.AmountWithTax).ToList();
            // With PackLevel.None no packer is chosen and PackedInvoiceEntries is not assigned
            // here; the packer factory has no entry for None.
            if (request.InvoiceEntriesPackLevel != PackLevel.None)
            {
                response.PackedInvoiceEntries = invoiceEntryBusiness.GetPackedInvoiceEntries(
                    response.InvoiceEntries,
                    journal: request.Journal,
                    packLevel: request.InvoiceEntriesPackLevel,
                    businessYearBeginnMonth: request.BusinessPeriodBeginMonth).ToList();
            }

            response.PaymentEntries = paymentEntryBusiness.GetPaymentEntries(
                journal: request.Journal,
                excludedCompanies: request.ExcludedCompanies,
                rounding: request.Rounding,
                amountWithTax: request.AmountWithTax).ToList();
            // Payment packing is a simple daily on/off switch, unlike invoice packing, which has
            // several period levels.
            if (request.PackPaymentEntriesDaily)
            {
                response.PackedPaymentEntries = paymentEntryBusiness.GetPackedPaymentEntires(
                    journal: request.Journal,
                    entries: response.PaymentEntries).ToList();
            }
            return response;
        }
    }
}
