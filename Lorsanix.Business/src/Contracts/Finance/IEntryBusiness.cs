using Lorsanix.Business.Contracts.Finance.DTO;

namespace Lorsanix.Business.Contracts.Finance
{
    /// <summary>
    /// Builds the bookings (entries) of an invoice journal for a finance export.
    /// </summary>
    public interface IEntryBusiness
    {
        CreateEntriesResponse GetEntries(CreateEntriesRequest request);
    }
}
