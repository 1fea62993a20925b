/*
 * Reasons a payment cannot be processed, numbered 1 to 7; None = 0 marks a payment without error
 * and is the default value.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    public enum PaymentErrorCode
    {
        None = 0,
        ZahlstelleNichtGefunden = 1,
        ZahlungsartAufZahlstelleNichtDefiniert = 2,
        ZahlstelleFuerTeilnehmerNrNichtDefiniert = 3,
        RechnungsNrInReferenzzeileNichtDefiniert = 4,
        RechnungsNrAusReferenzzeileNichtVorhanden = 5,
        RechnungsStatusBereitsAufErledigt = 6,
        ZahlungIstKeineGutschrift = 7,
    }
}
