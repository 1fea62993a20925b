/*
 * Asks for a trial license, sending only the client description in RequestData and keeping unknown
 * members in ExtensionData.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class RequestTrialLicenseRequest : IExtensibleDataObject
    {
        [DataMember]
        public LicenseRequest RequestData { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

}
