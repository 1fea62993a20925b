namespace Lorsanix.Data.Contracts.CustomerMgmt
{
	using Lorsanix.Business.Entities.CustomerMgmt;
	using Lorsanix.Framework.Xpo;

	public interface ICustomerClassificationElementRepository : IRepository<KundenKlassierungsElement>
	{
	}
}
