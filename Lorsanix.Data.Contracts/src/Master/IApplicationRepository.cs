namespace Lorsanix.Data.Contracts.Master
{
	using Lorsanix.Framework.Xpo;
	using Lorsanix.Master.Business.Entities;
	using System.Collections.Generic;
	using System;

	public interface IApplicationRepository : IRepository<ApplicationInfo>
	{
		IEnumerable<ApplicationInfo> GetApplications(Guid[] applicationIds);
		ApplicationInfo GetCurrentApplication();
	}
}
