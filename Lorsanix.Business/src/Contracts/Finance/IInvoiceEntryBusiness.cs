using System.Collections.Generic;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;

namespace Lorsanix.Business.Contracts.Finance
{
    public interface IInvoiceEntryBusiness
    {
        IEnumerable<InvoiceEntry> GetInvoiceEntries(RechnungsJournal journal, IEnumerable<Firma> excludedCompanies, decimal rounding, bool amountWithTax = false);

        IEnumerable<PackedInvoiceEntry> GetPackedInvoiceEntries(IEnumerable<InvoiceEntry> entries, RechnungsJournal journal, PackLevel packLevel, int businessYearBeginnMonth);
    }
}
