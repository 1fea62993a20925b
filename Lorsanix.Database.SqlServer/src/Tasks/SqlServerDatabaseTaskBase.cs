/*
 * Base for tasks run against one SQL Server, keeping the server info given at construction so
 * subclasses can open connections through it.
 */
using Lorsanix.Database.Model;
using Lorsanix.Database.Tasks;

namespace Lorsanix.Database.SqlServer.Tasks
{
    public abstract class SqlServerDatabaseTaskBase : DatabaseTaskBase
    {
        protected abstract override void ExecuteCore();

        protected SqlServerDatabaseTaskBase(ServerInfo serverInfo)
        {
            this.Server = serverInfo;
        }

        public ServerInfo Server { get; }
    }
}
