/*
 * Holds the XPO data layer, data store and object layer, connection details, an initialization
 * flag and a session cache, and creates sessions. Initialize takes a connection string and returns
 * a bool.
 */
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;

namespace Lorsanix.Framework.Xpo
{
    public interface ISessionStore : IDisposable
    {
        IDataLayer DataLayer { get; }
        IDataStore DataStore { get; }
        IObjectLayer ObjectLayer { get; }
        Boolean IsInitialized { get; }
        String ConnectionString { get; }
        String Server { get; }
        String Database { get; }
        Boolean Initialize(string connection);
        Session CreateSession();
        SessionCache SessionCache { get; }
    }
}
