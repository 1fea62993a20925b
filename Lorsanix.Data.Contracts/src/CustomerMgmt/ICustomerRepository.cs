namespace Lorsanix.Data.Contracts.CustomerMgmt
{
	using Lorsanix.Business.Entities.CustomerMgmt;
	using Lorsanix.Framework.Xpo;
	using System.Collections.Generic;

	public interface ICustomerRepository : IRepository<Kunde>
	{
		long GetNextNumber();
		bool UpdateClassificationElements( Kunde customer, KundenKlassierung customerClassification, IEnumerable<KundenKlassierungsElement> selectedClassificationElements);
	}
}
