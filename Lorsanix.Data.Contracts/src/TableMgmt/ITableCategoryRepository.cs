namespace Lorsanix.Data.Contracts.TableMgmt
{
	using DevExpress.Xpo;
	using Lorsanix.Business.Entities.TableMgmt;
	using Lorsanix.Framework.Xpo;

	public interface ITableCategoryRepository : IRepository<TableGroup>
	{
		void SaveObjects(XPCollection<TableGroup> listGroups);
	}
}
