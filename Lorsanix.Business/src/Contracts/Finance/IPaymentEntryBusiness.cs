using System.Collections.Generic;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;

namespace Lorsanix.Business.Contracts.Finance
{
    public interface IPaymentEntryBusiness
    {
        IEnumerable<PaymentEntry> GetPaymentEntries(RechnungsJournal journal, IEnumerable<Firma> excludedCompanies, decimal rounding, bool amountWithTax = false);

        IEnumerable<PackedPaymentEntry> GetPackedPaymentEntires(RechnungsJournal journal, IEnumerable<PaymentEntry> entries);
    }
}
