namespace Lorsanix.Data.Contracts.DebtorsMgmt
{
	using Lorsanix.Business.Entities.DebtorsMgmt;
	using Lorsanix.Framework.Xpo;

	public interface IInvoiceJournalExportHistoryRepository : IRepository<RechnungsJournalExportHistory>
	{
	}
}
