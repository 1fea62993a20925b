using Lorsanix.Business.Entities.DebtorsMgmt;

namespace Lorsanix.Business.Contracts.DebtorsMgmt
{
    /// <summary>
    /// Matches the positions of a payment file to invoices and creates their payment positions.
    /// </summary>
    public interface IPaymentPositionsCreator
    {
        void CreatePaymentDataFilePositions(PaymentDataFile paymentDataFile);
    }
}
