/*
 * Stored as short: Prozent = 0 is the default, Betrag = 1.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    public enum RabattType : short
    {
        Prozent = 0,
        Betrag = 1
    }
}
