/*
 * Languages a download link can be offered in; only English exists.
 */
namespace Lorsanix.Framework.Data.Sql
{
    public enum SqlServerLanguage { English }
}
