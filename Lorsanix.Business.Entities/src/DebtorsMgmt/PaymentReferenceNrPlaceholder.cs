/*
 * Kinds of part a payment reference number can be built from; None = 0 is the default and
 * Konstante = 7 the last.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    public enum PaymentReferenceNrPlaceholder
    {
        None = 0,
        FirmaNr = 1,
        KundenNr = 2,
        DebitorenNr = 3,
        BankkontoNr = 4,
        RechnungsNr = 5,
        RechnungsDatum = 6,
        Konstante = 7,
    }
}
