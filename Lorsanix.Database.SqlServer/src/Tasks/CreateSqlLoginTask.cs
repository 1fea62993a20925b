/*
 * Ensures that a password login exists on the server and belongs to the given server roles, using
 * one open connection and one reused command. The existence check decides whether sp_addlogin
 * runs. The role loop then runs sp_addsrvrolemember once for each entry in Roles, so an empty list
 * adds no memberships.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Lorsanix.Database.Model;

namespace Lorsanix.Database.SqlServer.Tasks
{
    /// <summary>
    /// Creates a SQL Server login with password authentication, unless it exists already, and adds
    /// it to the given server roles.
    /// </summary>
    public class CreateSqlLoginTask : SqlServerDatabaseTaskBase
    {
        private const string SqlLoginExists = "SELECT COUNT(*) FROM sys.server_principals WHERE name = @loginName";
        private const string SqlAddLogin = "EXEC sp_addlogin @loginame = @loginName, @passwd = @password";
        private const string SqlAddServerRoleMember = "EXEC sp_addsrvrolemember @loginame = @loginName, @rolename = @roleName";

        public CreateSqlLoginTask(ServerInfo sqlServer)
            : base(sqlServer)
        {
            this.Roles = new List<string>();
        }

        public string User { get; set; }

        public string Password { get; set; }

        public IList<string> Roles { get; set; }

        /// <summary>
        /// An existing login keeps its password; only the role memberships are added.
        /// </summary>
        protected override void ExecuteCore()
        {
            using (var connection = (SqlConnection)this.Server.CreateConnection())
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // The login name parameter is added once and stays on the command for the
                    // check, the creation and every role statement.
                    command.Parameters.AddWithValue("@loginName", this.User);

                    command.CommandText = SqlLoginExists;
                    if (Convert.ToInt32(command.ExecuteScalar()) == 0)
                    {
                        this.LogInfo($"Erstelle SQL Login '{this.User}'.");
                        command.CommandText = SqlAddLogin;
                        // The password parameter is added only when a login is created. The role
                        // statement text does not reference it.
                        command.Parameters.AddWithValue("@password", this.Password);
                        command.ExecuteNonQuery();
                    }

                    command.CommandText = SqlAddServerRoleMember;
                    // One NVarChar(128) parameter is reused, with its value replaced for each
                    // role. For example, two entries in Roles run the statement twice on the same
                    // command.
                    var roleParameter = command.Parameters.Add("@roleName", System.Data.SqlDbType.NVarChar, 128);
                    foreach (var role in this.Roles)
                    {
                        this.LogInfo($"Füge SQL Login '{this.User}' der Rolle '{role}' hinzu.");
                        roleParameter.Value = role;
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Serves as the task's description. It reads the same whether or not the login already
        /// exists.
        /// </summary>
        public override string ToString()
        {
            return $"Erstelle SQL Login '{this.User}'.";
        }
    }
}
