/*
 * Wraps one ADO.NET connection to run T-SQL scripts, optionally inside a single transaction that
 * the caller begins, commits or rolls back. Each operation opens the connection on demand, and
 * each script is split into sub-commands that share the current transaction. Disposing closes and
 * disposes the connection if it is open and disposes any transaction still set, so one instance
 * owns its connection for its lifetime.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Lorsanix.Database.Contracts;
using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.TSql;

namespace Lorsanix.Database.SqlServer
{
    public class SqlServerTransactionCommand : IDatabaseTransactionCommand
    {
        private IDbConnection connection;
        
        public SqlServerTransactionCommand(IDbConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// Null until BeginTransaction and again after CommitTransaction or RollbackTransaction;
        /// commands created in between are given this transaction.
        /// </summary>
        public IDbTransaction Transaction { get; private set; }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.connection != null && this.connection.State == ConnectionState.Open)
                {
                    this.connection.Close();
                    this.connection.Dispose();
                }

                if (this.Transaction != null)
                {
                    this.Transaction.Dispose();
                }
            }
        }

        public void BeginTransaction()
        {
            this.EnsureConnectionIsOpen();
            this.Transaction = this.connection.BeginTransaction();
        }

        /// <summary>
        /// Must follow BeginTransaction, since Transaction is null otherwise; clearing it
        /// afterwards lets later scripts run outside a transaction.
        /// </summary>
        public void CommitTransaction()
        {
            this.Transaction.Commit();
            this.Transaction.Dispose();
            this.Transaction = null;
        }

        public void RollbackTransaction()
        {
            this.Transaction.Rollback();
            this.Transaction.Dispose();
            this.Transaction = null;
        }
        
        public void ExecuteNonQuery(SqlScript script)
        {
            this.ExecuteNonQuery(script.Script);
        }

        /// <summary>
        /// Splits the script with SqlScript.GetSubCommands and runs each part in order on one
        /// command; a timeout of 0 lets long scripts run without limit. A failing part is logged
        /// with the database name and its text, then the exception is rethrown, so later parts do
        /// not run.
        /// </summary>
        public void ExecuteNonQuery(string script)
        {
            this.EnsureConnectionIsOpen();

            using (var command = this.connection.CreateCommand())
            {
                command.Transaction = this.Transaction;
                command.CommandType = CommandType.Text;
                command.CommandTimeout = 0;

                var scriptParts = SqlScript.GetSubCommands(script);
                foreach (var part in scriptParts)
                {
                    try
                    {
                        command.CommandText = part;
                        command.ExecuteNonQuery();
                    }
                    catch(Exception ex)
                    {
                        this.Log().Debug($"Script Error on Database {connection.Database}, Script:\n{part}", ex);
                        throw;
                    }
                }
            }
        }
        
        public void ChangeDatabase(string databaseName)
        {
            this.EnsureConnectionIsOpen();
            this.connection.ChangeDatabase(databaseName);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void EnsureConnectionIsOpen()
        {
            if (this.connection != null)
            {
                if (this.connection.State != ConnectionState.Open)
                {
                    this.connection.Open();
                }
            }
        }
        
        /// <summary>
        /// Doubles single quotes in name and value so each stays inside its T-SQL literal, e.g.
        /// O'Brien becomes O''Brien. It then adds the database-level extended property if it does
        /// not exist yet and updates it otherwise.
        /// </summary>
        public void SetExtendedProperty(string name, string value)
        {
            var safeName = name?.Replace("'", "''");
            var safeValue = value?.Replace("'", "''");
            var script = @"
IF NOT EXISTS (select name from sys.extended_properties where class_desc = 'DATABASE' AND name = '"+ safeName + @"')
   EXEC sp_addextendedproperty @name = N'"+safeName+ @"', @value = '"+safeValue+ @"'
ELSE
   EXEC sp_updateextendedproperty @name = N'" + safeName + @"', @value = '" + safeValue + @"'
";
            this.ExecuteNonQuery(script);
        }

        internal void SetExtendedProperty_Version(int version)
        {
            this.SetExtendedProperty("SchemaVersion", VersionConverter.ToVersion(version).ToString());
        }

        internal void SetExtendedProperty_LorsanixDbType(DatabaseType databaseType)
        {
            var dbType = DatabaseInfoBase.GetDbTypeName(databaseType);
            this.SetExtendedProperty("LorsanixDbType", dbType);

        }
    }
}
