namespace Lorsanix.Data.Contracts.Master
{
	using Lorsanix.Framework.Xpo;
	using Lorsanix.Master.Business.Entities;
	using System.Collections.ObjectModel;
	using System;

	public interface IUserRepository : IRepository<User>
	{
		Boolean LogIn(string loginName, Byte[] pwordHash, out User user);
		void LogOut();
		Tenant[] GetTenants(Guid applicationId, Guid userId);
		ReadOnlyCollection<Guid> GetAccessableMenuItemIds(Guid tenantId, Guid userId);
		Boolean IsAdmin(Guid userId, Guid tenantId);
		Boolean IsPoweruser(Guid userId, Guid tenantId);
		Boolean HasTenantAccess(Guid userId, Guid tenantId);
		Boolean ChangePassword(Guid userId, Byte[] passwordHashedOld, Byte[] passwordHashedNew);
		Boolean CanAccessMenuItem(Guid menuItemId);
		Boolean CanAccessMenuItem(Guid menuItemId, Guid tenantId);
	}
}
