/*
 * Non-error notes on a payment; None = 0 is the default.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    public enum PaymentInfoCode
    {
        None = 0,
        RechnungBereitsVollstaendigBezahlt = 1,
    }
}
