namespace Lorsanix.Business.Contracts.DebtorsMgmt.DTO
{
    /// <summary>
    /// One error found while reading a payment file, with the line it stands on where known.
    /// </summary>
    public class PaymentFileParsingError
    {
        public string Error { get; set; }

        public string Line { get; set; }

        public int LineNumber { get; set; }
    }
}
