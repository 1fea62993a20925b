namespace Lorsanix.Business.Contracts.DebtorsMgmt
{
    /// <summary>
    /// Chooses the payment file manager that reads the given file.
    /// </summary>
    public interface IPaymentFileManagerFactory
    {
        IPaymentFileManager CreatePaymentFileManager(string file);
    }
}
