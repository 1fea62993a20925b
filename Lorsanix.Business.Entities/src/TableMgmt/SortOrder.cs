/*
 * Mirrors DevExpress ColumnSortOrder value for value, so the two enums convert by a plain cast.
 */
using DevExpress.Data;

namespace Lorsanix.Business.Entities.TableMgmt
{
    public enum SortOrder
    {
        None = ColumnSortOrder.None,
        Ascending = ColumnSortOrder.Ascending,
        Descending = ColumnSortOrder.Descending
    }
}
