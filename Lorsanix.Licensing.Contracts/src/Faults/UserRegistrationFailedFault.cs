namespace Lorsanix.Licensing.Contracts.Faults
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Typed fault of a failed user registration; the reason travels in the FaultException's text.
    /// </summary>
    [DataContract(Namespace = Constants.LicenseManagementNamespace)]
    public class UserRegistrationFailedFault
    {
    }
}
