/*
 * Declares the WCF operations of the public contract: ping, user registration, and sending a
 * password for an email address. Each operation's wire name comes from nameof, so every Async
 * method is its own operation rather than an asynchronous form of its synchronous partner.
 */
namespace Lorsanix.Licensing.Contracts
{
    using System.ServiceModel;
    using System.Threading.Tasks;
    using DTOs;
    using Faults;

    [ServiceContract(Namespace = Constants.LicenseManagementNamespace, Name = "LicenseService")]
    public interface ILicenseService
    {
        [OperationContract(Name = nameof(Ping))]
        string Ping();

        [OperationContract(Name = nameof(PingAsync))]
        Task<string> PingAsync();

        /// <summary>
        /// Registration failures can reach clients as a typed UserRegistrationFailedFault.
        /// </summary>
        [OperationContract(Name = nameof(RegisterUser))]
        [FaultContract(typeof(UserRegistrationFailedFault))]
        void RegisterUser(DTOs.RegisterUserRequest request);

        [OperationContract(Name = nameof(RegisterUserAsync))]
        [FaultContract(typeof(UserRegistrationFailedFault))]
        Task RegisterUserAsync(RegisterUserRequest request);

        [OperationContract(Name = nameof(SendPassword))]
        void SendPassword(string email);

        [OperationContract(Name = nameof(SendPasswordAsync))]
        Task SendPasswordAsync(string email);
    }
}
