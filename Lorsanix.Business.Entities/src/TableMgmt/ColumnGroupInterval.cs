/*
 * Column grouping modes numbered 0 to 7; Default = 0 is an uninitialised value.
 */
namespace Lorsanix.Business.Entities.TableMgmt
{
    public enum ColumnGroupInterval
    {
        Default = 0,
        Value = 1,
        Date = 2,
        DateMonth = 3,
        DateYear = 4,
        DateRange = 5,
        Alphabetical = 6,
        DisplayText = 7
    }
}
