/*
 * BearbeitungAbgeschlossen takes 1 implicitly and Erledigt is 3, so 2 matches no member.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    public enum RechnungStatus
    {
        InBearbeitung = 0,
        BearbeitungAbgeschlossen,
        Erledigt = 3,
    }
}
