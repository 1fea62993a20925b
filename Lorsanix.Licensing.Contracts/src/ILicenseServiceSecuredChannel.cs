namespace Lorsanix.Licensing.Contracts
{
    using System.ServiceModel;

    /// <summary>
    /// Client channel of <see cref="ILicenseServiceSecured"/>: the contract's operations plus the
    /// channel's open, close and fault handling.
    /// </summary>
    public interface ILicenseServiceSecuredChannel : ILicenseServiceSecured, IClientChannel
    {
    }
}
