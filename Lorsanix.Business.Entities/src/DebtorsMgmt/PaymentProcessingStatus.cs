/*
 * An unset status is Provisorisch = 0; Definitiv is 1.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    public enum PaymentProcessingStatus
    {
        Provisorisch = 0,
        Definitiv = 1,
    }
}
