namespace Lorsanix.Business.Contracts.ISO20022.camt054
{
    /// <summary>
    /// Reads an ISO 20022 camt.054 (bank-to-customer debit/credit notification) file.
    /// </summary>
    public interface ICamt054Reader
    {
        Document Read(string xmlFile);
    }
}
