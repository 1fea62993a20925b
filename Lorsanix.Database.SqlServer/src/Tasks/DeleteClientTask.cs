using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Model;
using Lorsanix.Database.SqlServer.TSql;

namespace Lorsanix.Database.SqlServer.Tasks
{
    /// <summary>
    /// Removes a client database from the master database's register, then drops it.
    /// </summary>
    public class DeleteClientTask : SqlServerDatabaseTaskBase
    {
        public DeleteClientTask(ServerInfo sqlServer, SqlDatabaseInfo sqlDatabaseInfo)
            : base(sqlServer)
        {
            this.DatabaseToDelete = sqlDatabaseInfo;
        }

        public DatabaseInfoBase DatabaseToDelete { get; }

        /// <summary>
        /// The register entry goes first, so a failure leaves the database registered and intact.
        /// Single user mode ends the other connections, which DROP DATABASE would otherwise wait for.
        /// </summary>
        protected override void ExecuteCore()
        {
            SqlHelper.RemoveClientEntriesFromMasterDatabase(this.DatabaseToDelete);

            var databaseName = this.DatabaseToDelete.Name.Replace("]", "]]");
            using (var command = new SqlServerTransactionCommand(this.Server.CreateConnection()))
            {
                command.ChangeDatabase("master");
                command.ExecuteNonQuery($"ALTER DATABASE [{databaseName}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
                command.ExecuteNonQuery($"DROP DATABASE [{databaseName}]");
            }
        }

        public override string ToString()
        {
            return $"Lösche Mandant '{this.DatabaseToDelete.Name}'.";
        }
    }
}
