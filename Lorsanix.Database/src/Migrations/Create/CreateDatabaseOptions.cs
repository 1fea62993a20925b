/*
 * Collects what a database creation run should do: the master database name, whether to create the
 * master, whether to set an administrator password, and the client databases to add. The clients
 * are kept in the order they were added.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lorsanix.Database.Migrations.Create
{
    public class CreateDatabaseOptions
    {
        private IList<CreateClientDatabaseOptions> clientDatabases = new List<CreateClientDatabaseOptions>();

        public CreateDatabaseOptions(string masterDatabaseName)
        {
            this.MasterDatabaseName = masterDatabaseName;
        }

        public string MasterDatabaseName { get; }

        public bool CreateMasterDatabase { get; set; }

        public bool SetAdministratorPassword { get; set; }

        public string AdministratorPassword { get; set; }

        public IReadOnlyCollection<CreateClientDatabaseOptions> ClientDatabases => new ReadOnlyCollection<CreateClientDatabaseOptions>(clientDatabases);

        /// <summary>
        /// There is no check for duplicate names, so adding the same name twice yields two entries.
        /// </summary>
        public void AddClientDatabase(string databaseName, string description, bool insertDemoData = false)
        {
            this.clientDatabases.Add(new CreateClientDatabaseOptions(databaseName, description, insertDemoData));
        }
    }
}
