/*
 * Represents a master database on SQL Server, created from a query row with the same six-column
 * layout as the other database infos. Its version update switches the given command to this
 * database and writes the version for the given application id.
 */
using System;
using System.Data;
using Lorsanix.Database.Contracts;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.TSql;

namespace Lorsanix.Database.SqlServer.Model
{
    public class SqlMasterDatabaseInfo : SqlDatabaseInfo, IMasterDatabaseInfo
    {
        public SqlMasterDatabaseInfo(ServerInfo serverInfo, string databaseName)
            : base(serverInfo, databaseName, null)
        {
        }

        internal static SqlMasterDatabaseInfo CreateMasterFromReader(IDataReader reader, ServerInfo serverInfo)
        {
            string name = reader.GetString(0);
            int id = Convert.ToInt32(reader.GetValue(1));
            DateTime createDate = reader.GetDateTime(2);
            DateTime lastBackupDate = reader.GetDateTime(3);
            decimal size = Convert.ToDecimal(reader.GetValue(4));
            string status = reader.GetString(5);

            return new SqlMasterDatabaseInfo(serverInfo, name)
                {
                    Id = id,
                    CreateDate = createDate,
                    LastBackupDate = lastBackupDate,
                    Size_KB = size,
                    Status = status
                };
        }

        /// <summary>
        /// Unlike the client override, this does not switch back afterwards, so a caller that
        /// reuses the command stays on the master database.
        /// </summary>
        public override void UpdateDatabaseVersion(IDatabaseCommand command, Guid applicationId, int version)
        {
            command.ChangeDatabase(Name);
            string sql = SqlHelper.GetMasterDatabaseVersionUpdateCommand(applicationId, version);
            command.ExecuteNonQuery(sql);
        }
    }
}
