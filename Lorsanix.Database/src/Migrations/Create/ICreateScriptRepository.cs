namespace Lorsanix.Database.Migrations.Create
{
    /// <summary>
    /// Holds the master and client migrations that create a database at a given version.
    /// </summary>
    public interface ICreateScriptRepository : IScriptRepository
    {
    }
}
