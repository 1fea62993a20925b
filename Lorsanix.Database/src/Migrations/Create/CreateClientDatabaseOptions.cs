/*
 * Immutable settings for one client database to create: its name, a description and whether demo
 * data is to be inserted.
 */
namespace Lorsanix.Database.Migrations.Create
{
    public class CreateClientDatabaseOptions
    {
        public CreateClientDatabaseOptions(string databaseName, string description, bool insertDemoData)
        {
            this.DatabaseName = databaseName;
            this.DatabaseDescription = description;
            this.InsertDemoData = insertDemoData;
        }

        public string DatabaseName { get; }

        public string DatabaseDescription { get; }

        public bool InsertDemoData { get; }
    }
}
