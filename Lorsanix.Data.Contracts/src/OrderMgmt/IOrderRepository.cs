namespace Lorsanix.Data.Contracts.OrderMgmt
{
	using Lorsanix.Business.Entities.CustomerMgmt;
	using Lorsanix.Business.Entities.MasterDataMgmt;
	using Lorsanix.Business.Entities.OrderMgmt;
	using Lorsanix.Framework.Xpo;
	using System.Collections.Generic;
	using System.Collections;

	public interface IOrderRepository : IRepository<Auftrag>
	{
		string GetShippingAddress(Auftrag auftrag);
		string GetCompanyAddress(Auftrag auftrag);
		Auftrag CreateOrderFromProposal(Offerte offer, List<OffertContainerposition> positionsToAdopt, bool archiveOffer);
		void SaveObject(Auftrag order, AuftragContainerposition orderStructure, AuftragLieferschein deliveryNote);
		void CreateDeliveryReceipts(AuftragspositionSaveRequest saveRequest);
		void DeleteDeliveryReceipts(Auftrag order);
		void FinishOrderProcessing(Auftrag order);
		void ReEditOrder(Auftrag order);
		void FinishOrder(Auftrag order);
		IEnumerable<Auftrag> GetOpenOrders(Kunde customer = null);
		IEnumerable<Auftrag> GetBillableOrders(Kunde customer);
		IEnumerable<Auftrag> GetBillableOrders(Kunde customer, MwstCode mwstcode,Firma firma);
	}
}
