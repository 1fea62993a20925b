/*
 * Result of RequestProductionLicense: the license XML and a message, with Has flags computed
 * locally rather than sent.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class RequestProductionLicenseResponse : IExtensibleDataObject
    {
        [DataMember]
        public string LicenseXml { get; set; }

        [DataMember]
        public string ResponseMessage { get; set; }

        /// <summary>
        /// Null, "" and "  " all give false.
        /// </summary>
        public bool HasLicense => !string.IsNullOrWhiteSpace(LicenseXml);

        public bool HasResponseMessage => !string.IsNullOrWhiteSpace(ResponseMessage);

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
