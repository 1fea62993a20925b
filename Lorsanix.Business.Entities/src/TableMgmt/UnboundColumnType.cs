/*
 * Bound = 0 implicitly and is the default; Integer through Object take 1 to 6.
 */
using DevExpress.Data;

namespace Lorsanix.Business.Entities.TableMgmt
{
    public enum UnboundColumnType
    {
        Bound,
        Integer = 1,
        Decimal = 2,
        DateTime = 3,
        String = 4,
        Boolean = 5,
        Object = 6
    }
}
