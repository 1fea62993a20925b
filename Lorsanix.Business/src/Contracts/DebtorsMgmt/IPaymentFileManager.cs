using System.Collections.Generic;
using Lorsanix.Business.Contracts.DebtorsMgmt.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;

namespace Lorsanix.Business.Contracts.DebtorsMgmt
{
    /// <summary>
    /// Reads one payment file (ESR v11 or camt.054) into a saved PaymentDataFile with its positions.
    /// </summary>
    public interface IPaymentFileManager
    {
        PaymentDataFile PaymentDataFile { get; }

        List<PaymentFileParsingError> Errors { get; }

        bool HasErrors { get; }

        bool IsFileAlreadyProcessed(string file);

        void ImportPaymentFile(string file);
    }
}
