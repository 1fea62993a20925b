/*
 * Members take 0, 1, 2 in order; inserting one renumbers later members.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    public enum AuftragStatus
    {
        InBearbeitung = 0,
        BearbeitungAbgeschlossen,
        Erledigt
    }
}
