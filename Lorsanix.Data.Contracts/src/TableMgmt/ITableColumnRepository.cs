namespace Lorsanix.Data.Contracts.TableMgmt
{
	using Lorsanix.Business.Entities.TableMgmt;
	using Lorsanix.Framework.Xpo;

	public interface ITableColumnRepository : IRepository<TableColumn>
	{
	}
}
