/*
 * Empty data contract returned by the secured service's ChangePassword operation.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class ChangePasswordResponse
    {
    }
}
