namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    /// <summary>
    /// New password of the logged-in license account; the secured endpoint identifies the account.
    /// </summary>
    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class ChangePasswordRequest
    {
        [DataMember]
        public string Password { get; set; }
    }
}
