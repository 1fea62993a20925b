/*
 * Filter popup kinds, implicitly numbered 0 to 5 in order, Default being 0.
 */
namespace Lorsanix.Business.Entities.TableMgmt
{
    public enum FilterPopupMode
    {
        Default,
        List,
        CheckedList,
        Date,
        DateSmart,
        DateAlt
    }
}
