namespace Lorsanix.Data.Contracts.Master
{
	using Lorsanix.Framework.Xpo;
	using Lorsanix.Master.Business.Entities;

	public interface IRoleRepository : IRepository<Role>
	{
	}
}
