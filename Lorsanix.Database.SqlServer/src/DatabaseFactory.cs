using Lorsanix.Database.SqlServer;

namespace Lorsanix.Database
{
    /// <summary>
    /// Hands out the one database factory of the application. Its connection, once initialized, is
    /// shared by every later caller, as IDatabaseFactory.InitializeConnection describes.
    /// </summary>
    public static class DatabaseFactory
    {
        private static readonly IDatabaseFactory factory = new SqlServerDatabaseFactory();

        public static IDatabaseFactory CreateDatabaseFactory()
        {
            return factory;
        }
    }
}
