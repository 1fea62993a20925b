namespace Lorsanix.Framework.Xpo
{
    /// <summary>The store of the master database (applications, tenants, users, menus).</summary>
    public interface IMasterSessionStore : ISessionStore
    {
    }

    /// <summary>The store of the current tenant's (client) database.</summary>
    public interface IClientSessionStore : ISessionStore
    {
    }
}
