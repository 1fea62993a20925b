/*
 * Groups the client's description of itself into five string-to-string maps, for product,
 * hardware, software, user and server details, which both trial and production license requests
 * carry in RequestData.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class LicenseRequest
    {
        /// <summary>
        /// Empty maps let callers add entries without null checks; the serializer does not run this
        /// constructor, so a map missing from a received message stays null.
        /// </summary>
        public LicenseRequest()
        {
            this.ProductInfos = new Dictionary<string, string>();
            this.HardwareInfos = new Dictionary<string, string>();
            this.SoftwareInfos = new Dictionary<string, string>();
            this.UserInfos = new Dictionary<string, string>();
            this.ServerInfos = new Dictionary<string, string>();
        }

        [DataMember]
        public Dictionary<string, string> ProductInfos { get; set; }

        [DataMember]
        public Dictionary<string, string> HardwareInfos { get; set; }

        [DataMember]
        public Dictionary<string, string> SoftwareInfos { get; set; }

        [DataMember]
        public Dictionary<string, string> UserInfos { get; set; }

        [DataMember]
        public Dictionary<string, string> ServerInfos { get; set; }
    }
}
