/*
 * Repository contract for Produkttyp entities, adding two parameterless lookups that each return
 * one Produkttyp.
 */
namespace Lorsanix.Data.Contracts.ProductMgmt
{
	using Lorsanix.Business.Entities.ProductMgmt;
	using Lorsanix.Framework.Xpo;

	public interface IProductTypeRepository : IRepository<Produkttyp>
	{
		Produkttyp GetProductTypeForArticles();
		Produkttyp GetProductTypeForServices();
	}
}
