/*
 * Result of checking whether a named database can be created. It carries the yes/no answer and an
 * error text for when it can't.
 */
namespace Lorsanix.Database.Migrations.Create
{
    public class CanCreateDatabaseResponse
    {
        public CanCreateDatabaseResponse(string database)
        {
            this.DatabaseName = database;
        }

        public string DatabaseName { get; }

        public string ErrorText { get; set; }

        public bool CanCreateDatabase { get; set; }
    }
}
