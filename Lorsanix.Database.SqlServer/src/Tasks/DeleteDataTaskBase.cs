/*
 * Runs a subclass's delete scripts against one client database inside a single transaction, on a
 * connection opened and switched to that database. Any failure rolls back and rethrows, and the
 * command, with its connection, is disposed in every case.
 */
using System;
using System.Collections.Generic;
using Lorsanix.Database.Migrations;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.TSql;
using Lorsanix.Database.TSql;

namespace Lorsanix.Database.SqlServer.Tasks
{
    public abstract class DeleteDataTaskBase : SqlServerDatabaseTaskBase
    {
        protected abstract IEnumerable<SqlScript> GetScripts();

        protected DeleteDataTaskBase(ServerInfo sqlServer, string clientDatabaseName)
            : base(sqlServer)
        {
            this.ClientDatabaseName = clientDatabaseName;
        }

        public string ClientDatabaseName { get; }
        
        protected override void ExecuteCore()
        {
            // Stays null if opening the connection or switching the database fails, so the
            // rollback and dispose calls use ?. to skip it.
            SqlServerTransactionCommand command = null;
            try
            {
                var conn = this.Server.CreateConnection();
                conn.Open();
                conn.ChangeDatabase(this.ClientDatabaseName);

                command = new SqlServerTransactionCommand(conn);
                command.BeginTransaction();

                // Scripts run in the order GetScripts yields them, reporting progress through
                // LogInfo and LogError.
                new DataManipulationScriptRunner(
                    this.GetScripts(),
                    this.LogInfo,
                    this.LogError).Run(command);

                command.CommitTransaction();
            }
            catch (Exception)
            {
                this.SafeExecute(() => command?.RollbackTransaction());
                throw;
            }
            finally
            {
                this.SafeExecute(() => command?.Dispose());
            }
        }
    }
}
