/*
 * A named option, tagged with an Id, that is sent with a production license request.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class LicenseOption
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Declared as object, so the serializer records the value's runtime type and the receiver
        /// must know that type.
        /// </summary>
        [DataMember]
        public object Value { get; set; }
    }
}
