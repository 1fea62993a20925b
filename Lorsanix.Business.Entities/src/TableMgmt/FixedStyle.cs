/*
 * None = 0 is the default; Left and Right are 1 and 2.
 */
namespace Lorsanix.Business.Entities.TableMgmt
{
    public enum FixedStyle
    {
        None = 0,
        Left = 1,
        Right = 2
    }
}
