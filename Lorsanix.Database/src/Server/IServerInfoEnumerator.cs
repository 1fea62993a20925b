/*
 * Declares how ServerInfo entries are listed, either synchronously or as a Task, optionally
 * limited to local instances, along with a ResetCache operation.
 */
using Lorsanix.Database.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lorsanix.Database.Server
{
    public interface IServerInfoEnumerator
    {
        IEnumerable<ServerInfo> EnumerateServer(bool localInstancesOnly = false);
        Task<IEnumerable<ServerInfo>> EnumerateServerAsync(bool localInstancesOnly = false);
        void ResetCache();
    }
}
