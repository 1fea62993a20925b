namespace Lorsanix.Data.Contracts.OrderMgmt
{
	using Lorsanix.Business.Entities.CustomerMgmt;
	using Lorsanix.Business.Entities.OrderMgmt;
	using Lorsanix.Framework.Xpo;
	using System.Collections.Generic;
	using System.Collections;

	public interface IOfferRepository : IRepository<Offerte>
	{
		string GetShippingAddress(Offerte offerte);
		string GetCompanyAddress(Offerte offerte);
		IEnumerable<Offerte> GetOpenProposals(Kunde customer = null);
	}
}
