/*
 * Base for tasks that create a database, holding the target name and two data flags that the
 * constructor sets to true.
 */
using Lorsanix.Database.Model;

namespace Lorsanix.Database.SqlServer.Tasks
{
    public abstract class CreateDatabaseTaskBase : SqlServerDatabaseTaskBase
    {
        protected abstract override void ExecuteCore();

        protected CreateDatabaseTaskBase(ServerInfo sqlServer)
            : base(sqlServer)
        {
            this.InsertSystemData = true;
            this.InsertInitialData = true;
        }

        public string DatabaseName { get; set; }

        public bool InsertSystemData { get; set; }

        public bool InsertInitialData { get; set; }


        /// <summary>
        /// Returns an empty string while Server is null, otherwise a German message naming the
        /// database.
        /// </summary>
        public override string ToString()
        {
            string result = string.Empty;
            if (this.Server == null)
            {
                return result;
            }

            result = $"Erstelle Datenbank '{this.DatabaseName}'.";

            return result;
        }
    }
}
