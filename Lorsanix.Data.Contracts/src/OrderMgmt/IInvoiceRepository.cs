namespace Lorsanix.Data.Contracts.OrderMgmt
{
	using Lorsanix.Business.Entities.CustomerMgmt;
	using Lorsanix.Business.Entities.MasterDataMgmt;
	using Lorsanix.Business.Entities.OrderMgmt;
	using Lorsanix.Framework.Xpo;
	using System.Collections.Generic;

	public interface IInvoiceRepository : IRepository<Rechnung>
	{
		IEnumerable<RechnungAkontoposition> GetBillableOnAccountPositions(Kunde customer, MwstCode mwstcode, Firma firma, Rechnung rechnung);
		IEnumerable<RechnungAkontoposition> GetBillableOnAccountPositions(Kunde customer);
		void ProcessInvoicingOrderRequest(InvoicingOrderRequest saverequest);
		void FinishInvoiceProcessing(Rechnung rechnung);
		void FinishInvoice(Rechnung rechnung);
		void ReEditInvoice(Rechnung rechnung);
		IEnumerable<Rechnung> GetInvoicesFromOrder(Auftrag auftrag);
		IEnumerable<Rechnung> GetOpenInvoices(Kunde customer = null);
		Rechnung CreateInvoiceFromOffer(Offerte offer, List<OffertContainerposition> positionsToAdopt, bool archiveProposal);
	}
}
