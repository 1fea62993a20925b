using System.Collections.Generic;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;

namespace Lorsanix.Business.Contracts.Finance.DTO
{
    public class CreateEntriesRequest
    {
        public RechnungsJournal Journal { get; set; }

        /// <summary>
        /// Amounts are booked gross (VAT included).
        /// </summary>
        public bool AmountWithTax { get; set; }

        public int BusinessPeriodBeginMonth { get; set; } = 1;

        public IEnumerable<Firma> ExcludedCompanies { get; set; }

        public PackLevel InvoiceEntriesPackLevel { get; set; }

        public bool PackPaymentEntriesDaily { get; set; }

        public decimal Rounding { get; set; }
    }
}
