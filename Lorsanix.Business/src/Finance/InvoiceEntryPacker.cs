/*
 * Base for packers that combine invoice entries by period. It holds the unpacked entries, the
 * journal and the month in which the business year begins, and each subclass supplies
 * GetPackedEntries. The static factory maps a PackLevel to its concrete packer, so callers depend
 * only on this base type.
 */
using System;
using System.Collections.Generic;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;

namespace Lorsanix.Business.Finance
{
    public abstract class InvoiceEntryPacker
    {

        /// <summary>
        /// The business year's first month defaults to 1 and is only stored here, for subclasses to
        /// use.
        /// </summary>
        protected InvoiceEntryPacker(IEnumerable<InvoiceEntry> unpackedEntries, RechnungsJournal journal, int businessYearBeginnMonth = 1)
        {
            this.UnpackedEntries = unpackedEntries;
            this.BusinessYearBeginnMonth = businessYearBeginnMonth;
            this.Journal = journal;
        }

        public IEnumerable<InvoiceEntry> UnpackedEntries { get; }
        public int BusinessYearBeginnMonth { get; }
        public RechnungsJournal Journal { get; }

        public static InvoiceEntryPacker CreateEntryPacker(IEnumerable<InvoiceEntry> unpackedEntries, PackLevel packLevel, RechnungsJournal journal, int businessYearBeginnMonth = 1)
        {
            // The map is rebuilt on each call, and the lambdas delay construction so only the
            // requested packer is created. Only Daily, Monthly, Quarter, SemiAnnually and Annually
            // are registered, so the indexer below throws KeyNotFoundException for any other
            // level.
            Dictionary<PackLevel, Func<InvoiceEntryPacker>> creators = new Dictionary<PackLevel, Func<InvoiceEntryPacker>>()
            {
                { PackLevel.Daily, () => { return new InvoiceEntryPackerDaily(unpackedEntries, journal, businessYearBeginnMonth); } },
                { PackLevel.Monthly, () => { return new InvoiceEntryPackerMonthly(unpackedEntries, journal, businessYearBeginnMonth); } },
                { PackLevel.Quarter, () => { return new InvoiceEntryPackerQuarterly(unpackedEntries, journal, businessYearBeginnMonth); } },
                { PackLevel.SemiAnnually, () => { return new InvoiceEntryPackerSemiAnnually(unpackedEntries, journal, businessYearBeginnMonth); } },
                { PackLevel.Annually, () => { return new InvoiceEntryPackerAnnually(unpackedEntries, journal, businessYearBeginnMonth); } }
            };
            return creators[packLevel].Invoke();
        }

        public abstract IEnumerable<PackedInvoiceEntry> GetPackedEntries();
    }
}
