/*
 * Sets the journal date, the companies and the FindJournalItemsOption that decide which invoices
 * and payments a journal search looks at.
 */
using System;
using System.Collections.Generic;
using Lorsanix.Business.Entities.MasterDataMgmt;

namespace Lorsanix.Business.Contracts.DebtorsMgmt.Journal
{
    public class FindJournalItemsRequest
    {
        public DateTime JournalDate { get; set; }

        public IEnumerable<Firma> Companies { get; set; }

        public bool AllowEmptyAccountInformation { get; set; }

        public FindJournalItemsOption Options { get; set; }
    }
}
