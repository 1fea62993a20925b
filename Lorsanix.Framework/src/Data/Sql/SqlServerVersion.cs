/*
 * Versions a download link can refer to; Express2019 is the only one.
 */
namespace Lorsanix.Framework.Data.Sql
{
    public enum SqlServerVersion
    {
        Express2019
    }
}
