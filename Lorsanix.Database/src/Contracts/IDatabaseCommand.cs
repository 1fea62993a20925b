/*
 * Contracts for running SQL scripts on a database connection, switching its current database and
 * setting extended properties. The transaction variant adds explicit begin, commit and rollback,
 * and must be disposed.
 */
using Lorsanix.Database.TSql;
using System;

namespace Lorsanix.Database.Contracts
{
    public interface IDatabaseCommand
    {
        void ExecuteNonQuery(SqlScript script);
        void ExecuteNonQuery(string script);
        void ChangeDatabase(string databaseName);
        void SetExtendedProperty(string name, string value);
    }

    public interface IDatabaseTransactionCommand : IDatabaseCommand, IDisposable
    {
        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
    }
}
