/*
 * Read-only identity of the current login, user, tenant and application, including application
 * version.
 */
using System;

namespace Lorsanix.Framework
{
    public interface IAppContext
    {
        string LoginName { get; }
        string UserName { get; }
        Guid ApplicationId { get; }
        Guid TenantId { get; }
        Guid UserId { get; }
        string ApplicationVersion { get; }
    }
}
