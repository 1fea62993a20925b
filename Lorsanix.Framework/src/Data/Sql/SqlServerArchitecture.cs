/*
 * Processor architectures a download link can target; only x64 exists.
 */
namespace Lorsanix.Framework.Data.Sql
{
    public enum SqlServerArchitecture { x64 }
}
