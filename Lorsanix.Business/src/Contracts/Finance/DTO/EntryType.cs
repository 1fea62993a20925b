namespace Lorsanix.Business.Contracts.Finance.DTO
{
    /// <summary>
    /// Kind of a booking: a single invoice or payment booking, or a packed one.
    /// </summary>
    public enum EntryType
    {
        Invoice,
        Payment,
        Day,
        Month,
        Quarter,
        Year,
        PackedInvoice,
        PackedPayment,
    }
}
