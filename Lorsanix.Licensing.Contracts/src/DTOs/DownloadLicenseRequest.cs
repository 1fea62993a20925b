/*
 * Request naming the product whose license should be downloaded, with an optional license id.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class DownloadLicenseRequest
    {
        [DataMember]
        public Guid? LicenseId { get; set; }

        [DataMember]
        public Guid ProductId { get; set; }
    }
}
