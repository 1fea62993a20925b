namespace Lorsanix.Database.Model
{
    /// <summary>
    /// The master database, which holds the application row and the register of client databases.
    /// </summary>
    public interface IMasterDatabaseInfo : IDatabaseInfo
    {
    }
}
