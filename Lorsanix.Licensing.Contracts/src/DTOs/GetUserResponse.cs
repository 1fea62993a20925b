/*
 * Returns the signed-in user's name, email, and customer and billing addresses from
 * GetLoggedInUserInfo, keeping unrecognised members in ExtensionData.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class GetUserResponse : IExtensibleDataObject
    {
        /// <summary>
        /// Both addresses start non-null for code that builds a response, but
        /// DataContractSerializer skips constructors when deserializing, so a received response may
        /// still hold null addresses.
        /// </summary>
        public GetUserResponse()
        {
            CustomerAddress = new AddressData();
            CustomerBillingAddress = new AddressData();
        }

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public AddressData CustomerAddress { get; set; }
        
        [DataMember]
        public AddressData CustomerBillingAddress { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
