/*
 * Chooses which kind of client database to create: regular, demo or both.
 */
namespace Lorsanix.Database.Migrations.Create
{
    public enum CreateDatabaseOption
    {
        CreateClient,
        CreateDemoClient,
        CreateBoth
    }
}
