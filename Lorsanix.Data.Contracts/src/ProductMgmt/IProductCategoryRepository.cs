/*
 * Repository contract for Kategorie entities, adding one int-returning GetNextNr method.
 */
namespace Lorsanix.Data.Contracts.ProductMgmt
{
	using Lorsanix.Business.Entities.ProductMgmt;
	using Lorsanix.Framework.Xpo;

	public interface IProductCategoryRepository : IRepository<Kategorie>
	{
		int GetNextNr();
	}
}
