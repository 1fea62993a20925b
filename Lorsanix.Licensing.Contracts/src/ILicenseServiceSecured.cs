/*
 * Declares the WCF operations of the secured contract, published under its own namespace: ping,
 * the logged-in user's details, product info, trial and production license requests, license
 * download and activation, and password change. As in ILicenseService, names come from nameof, so
 * each Async method is a separate operation with its own name. The four license operations answer
 * with responses whose Has flags tell the caller whether a license or a message came back.
 */
namespace Lorsanix.Licensing.Contracts
{
    using System.ServiceModel;
    using System.Threading.Tasks;
    using DTOs;
    using Faults;

    [ServiceContract(Namespace = Constants.LicenseManagementNamespaceSecure, Name = "LicenseServiceSecured")]
    public interface ILicenseServiceSecured
    {
        [OperationContract(Name = nameof(Ping))]
        string Ping();

        [OperationContract(Name = nameof(PingAsync))]
        Task<string> PingAsync();

        /// <summary>
        /// The request carries no data members, so nothing in it selects which user is returned.
        /// </summary>
        [OperationContract(Name = nameof(GetLoggedInUserInfo))]
        [FaultContract(typeof(UserRegistrationFailedFault))]
        GetUserResponse GetLoggedInUserInfo(GetUserRequest request);

        [OperationContract(Name = nameof(GetLoggedInUserInfoAsync))]
        [FaultContract(typeof(UserRegistrationFailedFault))]
        Task<GetUserResponse> GetLoggedInUserInfoAsync(GetUserRequest request);

        [OperationContract(Name = nameof(GetProductInfo))]
        GetProductInfoResponse GetProductInfo(GetProductInfoRequest request);

        [OperationContract(Name = nameof(GetProductInfoAsync))]
        Task<GetProductInfoResponse> GetProductInfoAsync(GetProductInfoRequest request);

        /// <summary>
        /// The trial request sends only the client description, while the production request adds
        /// options, billing address, payment period and a code.
        /// </summary>
        [OperationContract(Name = nameof(RequestTrialLicense))]
        RequestTrialLicenseResponse RequestTrialLicense(RequestTrialLicenseRequest request);

        [OperationContract(Name = nameof(RequestTrialLicenseAsync))]
        Task<RequestTrialLicenseResponse> RequestTrialLicenseAsync(RequestTrialLicenseRequest request);

        [OperationContract(Name = nameof(RequestProductionLicense))]
        RequestProductionLicenseResponse RequestProductionLicense(RequestProductionLicenseRequest request);

        [OperationContract(Name = nameof(RequestProductionLicenseAsync))]
        Task<RequestProductionLicenseResponse> RequestProductionLicenseAsync(RequestProductionLicenseRequest request);

        /// <summary>
        /// LicenseId in the request is nullable while ProductId is not; the response signals a
        /// missing license through HasLicense being false.
        /// </summary>
        [OperationContract(Name = nameof(DownloadLicense))]
        DownloadLicenseResponse DownloadLicense(DownloadLicenseRequest request);

        [OperationContract(Name = nameof(DownloadLicenseAsync))]
        Task<DownloadLicenseResponse> DownloadLicenseAsync(DownloadLicenseRequest request);

        /// <summary>
        /// Takes the id of the license to activate and returns the activated license text, which
        /// callers check with HasLicense before use.
        /// </summary>
        [OperationContract(Name = nameof(ActivateLicense))]
        LicenseActivationResponse ActivateLicense(LicenseActivationRequest reqeust);

        [OperationContract(Name = nameof(ActivateLicenseAsync))]
        Task<LicenseActivationResponse> ActivateLicenseAsync(LicenseActivationRequest reqeust);

        /// <summary>
        /// The reply has no data members, so success shows only as the call returning normally.
        /// </summary>
        [OperationContract(Name = nameof(ChangePassword))]
        ChangePasswordResponse ChangePassword(ChangePasswordRequest request);

        [OperationContract(Name = nameof(ChangePasswordAsync))]
        Task<ChangePasswordResponse> ChangePasswordAsync(ChangePasswordRequest request);
    }
}
