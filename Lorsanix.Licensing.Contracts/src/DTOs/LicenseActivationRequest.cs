namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class LicenseActivationRequest
    {
        /// <summary>
        /// Guid.Empty is sent when the caller leaves this unset, since the type is not nullable.
        /// </summary>
        [DataMember]
        public Guid LicenseId { get; set; }   // Id of the license to be activated
    }
}
