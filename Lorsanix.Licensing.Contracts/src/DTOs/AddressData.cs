namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Postal address of a license account, sent as the customer address and as the billing
    /// address. Companyname and Addressline2 are optional, like in RegisterUserRequest.
    /// </summary>
    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class AddressData
    {
        [Display(Name = "Firma")]
        [DataMember][StringLength(128)]
        public string Companyname { get; set; }

        [Display(Name = "Vorname")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(64)]
        public string Firstname { get; set; }

        [Display(Name = "Nachname")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(64)]
        public string Lastname { get; set; }

        [Display(Name = "Adress Zeile 1")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(128)]
        public string Addressline1 { get; set; }

        [Display(Name = "Adress Zeile 2")]
        [DataMember][StringLength(128)]
        public string Addressline2 { get; set; }

        [Display(Name = "Plz")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(15)]
        public string Postalcode { get; set; }

        [Display(Name = "Ort")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(64)]
        public string City { get; set; }
    }
}
