namespace Lorsanix.Data.Contracts.ProductMgmt
{
	using Lorsanix.Business.Entities.ProductMgmt;
	using Lorsanix.Framework.Xpo;

	public interface IArticleRepository : IRepository<Artikel>
	{
		long GetNextArticleNr();
	}
}
