/*
 * Invoicing progress from 0 (none) through 1 (partial) to 2 (complete).
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    public enum AuftragFakturaStatus 
    {
        NichtFakturiert = 0,
        TeilweiseFakturiert = 1,
        VollstaendigFakturiert = 2,
    }
}
