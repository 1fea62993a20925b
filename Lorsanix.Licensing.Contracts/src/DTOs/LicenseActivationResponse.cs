/*
 * Response to ActivateLicense with the activated license text and a message; the Has flags are
 * computed on each side, not sent.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class LicenseActivationResponse
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string ActivatedLicense { get; set; }
        /// <summary>
        /// Whitespace-only text counts as absent, so a Message of "  " gives false.
        /// </summary>
        public bool HasMessage => !string.IsNullOrWhiteSpace(Message);
        public bool HasLicense => !string.IsNullOrWhiteSpace(ActivatedLicense);
    }
}
