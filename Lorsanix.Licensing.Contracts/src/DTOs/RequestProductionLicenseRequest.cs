/*
 * Asks the secured service for a paid license: the client description in RequestData, chosen
 * LicenseOptions, a billing address, a PaymentPeriod and a Code string, with ExtensionData for
 * unknown members.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    [KnownType(typeof(LicenseOption))]
    public class RequestProductionLicenseRequest : IExtensibleDataObject
    {
        public RequestProductionLicenseRequest()
        {
            // Only the option list is created here, and not during deserialization; RequestData
            // and BillingAddress start null, and an unset PaymentPeriod means annually.
            LicenseOptions = new List<LicenseOption>();
        }

        [DataMember]
        public LicenseRequest RequestData { get; set; }

        [DataMember]
        public List<LicenseOption> LicenseOptions { get; set; }

        [DataMember]
        public AddressData BillingAddress { get; set; }

        [DataMember]
        public PaymentPeriod PaymentPeriod { get; set; }

        [DataMember]
        public string Code { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
