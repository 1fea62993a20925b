/*
 * Result of RequestTrialLicense, shaped like the production response: license XML, a message, and
 * Has flags that are not serialized and treat whitespace-only text as absent.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class RequestTrialLicenseResponse : IExtensibleDataObject
    {
        [DataMember]
        public string LicenseXml { get; set; }

        [DataMember]
        public string ResponseMessage { get; set; }

        public bool HasLicense => !string.IsNullOrWhiteSpace(LicenseXml);

        public bool HasResponseMessage => !string.IsNullOrWhiteSpace(ResponseMessage);

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
