/*
 * Sum = 0 and None = 6, so an unset value means Sum, not None.
 */
namespace Lorsanix.Business.Entities.TableMgmt
{
    public enum SummaryItemType
    {
        Sum = 0,
        Min = 1,
        Max = 2,
        Count = 3,
        Average = 4,
        Custom = 5,
        None = 6
    }
}
