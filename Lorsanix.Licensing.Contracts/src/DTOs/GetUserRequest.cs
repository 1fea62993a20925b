/*
 * Empty request for GetLoggedInUserInfo that keeps unknown incoming members in ExtensionData so
 * they survive a round trip.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class GetUserRequest : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
