namespace Lorsanix.Data.Contracts.OrderMgmt
{
	using Lorsanix.Business.Entities.OrderMgmt;
	using Lorsanix.Framework.Xpo;

	public interface IInvoiceseriesItemRepository : IRepository<SerienrechnungsDetailposition>
	{
	}
}
