namespace Lorsanix.Licensing.Common
{
    using Lorsanix.Licensing.Contracts.DTOs;

    /// <summary>
    /// Builds the data of a licence request: an empty request that the derived builder fills with
    /// what the licence service needs to issue a licence for this installation.
    /// </summary>
    public abstract class LicenseRequestBuilderBase
    {
        public LicenseRequest Build()
        {
            var licenseRequest = new LicenseRequest();
            BuildCore(licenseRequest);
            return licenseRequest;
        }

        protected abstract void BuildCore(LicenseRequest licenseRequest);
    }
}
