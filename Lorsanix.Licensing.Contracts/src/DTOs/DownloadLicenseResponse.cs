/*
 * Carries a license XML and a message back from DownloadLicense; the Has flags are not data
 * members.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class DownloadLicenseResponse
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string LicenseXml { get; set; }

        /// <summary>
        /// Only null or "" count as missing, so a LicenseXml of "  " still gives true.
        /// </summary>
        public bool HasLicense => !string.IsNullOrEmpty(LicenseXml);
        public bool HasMessage => !string.IsNullOrEmpty(Message);
    }

}
