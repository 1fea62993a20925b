/*
 * InVorbereitung = 0 is the default; Geliefert takes 1 implicitly.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    public enum LieferscheinStatus
    {
        InVorbereitung = 0,
        Geliefert,
    }
}
