using System;
using System.Data.SqlClient;
using Lorsanix.Database.Data;
using Lorsanix.Database.Migrations;
using Lorsanix.Database.Model;
using Lorsanix.Database.TSql;

namespace Lorsanix.Database.SqlServer.Tasks
{
    /// <summary>
    /// Enters a client database into the master database with the master's RegisterClient
    /// maintenance script. The script gets its values as the parameters @TenantId, @Name,
    /// @DatabaseName, @SchemaVersion, @TenantType and @ApplicationId.
    /// </summary>
    public class RegisterClientTask : SqlServerDatabaseTaskBase
    {
        public RegisterClientTask(ServerInfo sqlServer)
            : base(sqlServer)
        {
        }

        public IDatabaseScript RegisterClientScript { get; set; }

        public int ClientDatabaseVersion { get; set; }

        public string MasterDatabaseName { get; set; }

        public string ClientDatabaseName { get; set; }

        public string ClientDatabaseDescription { get; set; }

        public Guid ApplicationId { get; set; }

        public DatabaseType ClientType { get; set; }

        /// <summary>
        /// All batches of the script run in one transaction on the master database. The schema
        /// version is written in the same form as the version updates write it, e.g. "1.8.0.0".
        /// </summary>
        protected override void ExecuteCore()
        {
            using (var connection = (SqlConnection)this.Server.CreateConnection())
            {
                connection.Open();
                connection.ChangeDatabase(this.MasterDatabaseName);
                using (var transaction = connection.BeginTransaction())
                using (var command = connection.CreateCommand())
                {
                    command.Transaction = transaction;
                    command.Parameters.AddWithValue("@TenantId", Guid.NewGuid());
                    command.Parameters.AddWithValue("@Name", this.ClientDatabaseDescription);
                    command.Parameters.AddWithValue("@DatabaseName", this.ClientDatabaseName);
                    command.Parameters.AddWithValue("@SchemaVersion", VersionConverter.ToVersion(this.ClientDatabaseVersion).ToString());
                    command.Parameters.AddWithValue("@TenantType", (int)this.ClientType);
                    command.Parameters.AddWithValue("@ApplicationId", this.ApplicationId);

                    foreach (var part in SqlScript.GetSubCommands(this.RegisterClientScript.Script))
                    {
                        command.CommandText = part;
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }

        public override string ToString()
        {
            return $"Registriere Mandant '{this.ClientDatabaseName}' in der Master-Datenbank '{this.MasterDatabaseName}'.";
        }
    }
}
