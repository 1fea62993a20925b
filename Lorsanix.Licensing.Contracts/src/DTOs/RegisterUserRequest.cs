/*
 * Carries what is needed to register a user, with DataAnnotations rules that apply only where a
 * caller runs validation; the serializer does not enforce them, and unknown members are kept in
 * ExtensionData.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Business Data Transfer Object. Type for registering a user.
    /// </summary>
    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class RegisterUserRequest : IExtensibleDataObject
    {
        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, "" and whitespace-only text;
        /// StringLength caps the length, so a 129-character address fails here.
        /// </summary>
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(128)]
        public string Email { get; set; }

        /// <summary>
        /// Display names replace the property name in labels and validation messages; Email has
        /// none, so its messages use "Email".
        /// </summary>
        [Display(Name = "Vorname")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(64)]
        public string Firstname { get; set; }

        [Display(Name = "Nachname")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(64)]
        public string Lastname { get; set; }

        /// <summary>
        /// Company and AddressLine2 are the only optional text fields; they are length-limited but
        /// may be null.
        /// </summary>
        [Display(Name = "Firma")]
        [DataMember][StringLength(128)]
        public string Company { get; set; }

        [Display(Name = "Telefon")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(64)]
        public string PhoneNumber { get; set; }

        [Display(Name = "Adress Zeile 1")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(128)]
        public string AddressLine1 { get; set; }

        [Display(Name = "Adress Zeile 2")]
        [DataMember][StringLength(128)]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// At most 15 characters, so a 16-character postal code fails validation.
        /// </summary>
        [Display(Name = "Plz")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(15)]
        public string Postalcode { get; set; }

        [Display(Name = "Ort")]
        [DataMember][Required(AllowEmptyStrings = false)][StringLength(64)]
        public string City { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
