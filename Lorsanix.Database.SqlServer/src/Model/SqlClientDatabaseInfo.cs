/*
 * Represents a client database on SQL Server that is tied to a master database. Instances come
 * from a query row through CreateFromReader, which also attaches the master. Copying runs a
 * CopyClientTask at once. A version update writes the new version both into the client and into
 * the master's record of that client.
 */
using System;
using System.Data;

using Lorsanix.Database.Contracts;
using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Tasks;
using Lorsanix.Database.SqlServer.TSql;
using Lorsanix.Database.Tasks;

namespace Lorsanix.Database.SqlServer.Model
{
    public class SqlClientDatabaseInfo : SqlDatabaseInfo, IClientDatabaseInfo
    {
        public SqlClientDatabaseInfo(
            ServerInfo serverInfo,
            string databaseName)
            : base(serverInfo, databaseName, null)
        {
        }

        /// <summary>
        /// Expects these columns by position: 0 name, 1 id, 2 create date, 3 last backup date, 4
        /// size in KB, 5 status. Convert lets id and size come from any numeric column type.
        /// </summary>
        internal static SqlClientDatabaseInfo CreateFromReader(IDataReader reader, ServerInfo serverInfo, IMasterDatabaseInfo masterDatabase)
        {
            string name = reader.GetString(0);
            int id = Convert.ToInt32(reader.GetValue(1));
            DateTime createDate = reader.GetDateTime(2);
            DateTime lastBackupDate = reader.GetDateTime(3);
            decimal size = Convert.ToDecimal(reader.GetValue(4));
            string status = reader.GetString(5);

            return new SqlClientDatabaseInfo(serverInfo, name)
                {
                    Id = id,
                    CreateDate = createDate,
                    LastBackupDate = lastBackupDate,
                    Size_KB = size,
                    Status = status,
                    MasterDatabase = masterDatabase
                };
        }

        public void CopyDatabaseTo(string newDatabaseName, string newDatabaseDescription, ClientCopyOption clientCopyOption)
        {
            IDatabaseTask copyClientTask = new CopyClientTask(Server, this, newDatabaseName, newDatabaseDescription, clientCopyOption);
            copyClientTask.Execute();
        }

        /// <summary>
        /// MasterDatabase must be set, as CreateFromReader does, because the public constructor
        /// leaves it null. The final switch back leaves the command on the client database, so
        /// later statements on it run against the client.
        /// </summary>
        public override void UpdateDatabaseVersion(IDatabaseCommand command, Guid applicationId, int version)
        {
            command.ChangeDatabase(Name);
            string sql = SqlHelper.GetClientDatabaseVersionUpdateCommand(version);
            command.ExecuteNonQuery(sql);

            command.ChangeDatabase(MasterDatabase.Name);
            sql = SqlHelper.GetClientDatabaseVersionUpdateCommandOnMasterDatabase(Name, version);
            command.ExecuteNonQuery(sql);

            command.ChangeDatabase(Name);
        }

        #region IClientDatabaseInfo Members

        IMasterDatabaseInfo IClientDatabaseInfo.MasterDatabase => MasterDatabase;
        int IClientDatabaseInfo.Number => Number;

        Guid IClientDatabaseInfo.ClientId => ClientId;
        #endregion
    }
}
