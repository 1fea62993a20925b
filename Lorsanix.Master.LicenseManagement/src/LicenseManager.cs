/*
 * Manages the locally stored license and the client side of a licensing service reached over a
 * Service Bus relay. License XML is read from the current application record through the
 * repository, decrypted, and parsed into a License or a LicenseValidator. Installing a license
 * verifies its signature, stores the raw XML on the application record and updates the global
 * valid-license flag. Two WCF channels are created on demand: an unsecured one for password and
 * registration calls, and a username-authenticated one that Login opens and that most secured
 * calls check for before calling out. A faulted channel is dropped and LicenseServiceFaulted is
 * raised.
 */
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework;
using Lorsanix.Framework.Net;
using Lorsanix.Licensing.Contracts;
using Lorsanix.Licensing.Contracts.DTOs;
using Lorsanix.Licensing.Contracts.Entities;
using Lorsanix.Master.Business.Entities;
using Lorsanix.Master.LicenseManagement.Properties;
using Microsoft.ServiceBus;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace Lorsanix.Master.LicenseManagement
{
    public sealed class LicenseManager : IDisposable
    {
        /// <summary>
        /// Repository for the application record that holds the license XML, the
        /// automatic-activation credentials and the product activation id.
        /// </summary>
        private IApplicationRepository blApplication;

        /// <summary>
        /// Unsecured relay channel. SendPasswordAsync or RegisterUserAsync creates it on first use,
        /// and it is set to null when it faults.
        /// </summary>
        private ILicenseServiceChannel licenseService;
        /// <summary>
        /// Username-authenticated channel built by Login. While it is null, most secured methods
        /// return null or an empty response instead of calling the service.
        /// </summary>
        private ILicenseServiceSecuredChannel licenseServiceSecured;
        /// <summary>
        /// Copy of the password from the last successful Login. EnableAutomaticLicenseActivation
        /// reads it and Dispose releases it.
        /// </summary>
        private SecureString secPwd;

        /// <summary>
        /// Username from the last successful Login. ChangePasswordAsync reuses it to log in again,
        /// and EnableAutomaticLicenseActivation stores it.
        /// </summary>
        private string user = string.Empty;

        /// <summary>
        /// Scheme, namespace and the two service paths are passed to
        /// ServiceBusEnvironment.CreateServiceUri to build the relay endpoint addresses.
        /// </summary>
        private const string ServiceBusScheme = "sb";
        private const string ServiceBusServiceNamespace = "sample-relay-ns";
        private const string ServiceBusLicenseServicePath = "licenseservicev2";
        private const string ServiceBusLicenseServiceSecuredServicePath = "licenseservicesecuredv2";

        #region Constructors

        /// <summary>
        /// Resolves the repository from the IoC container and opens its session. The other
        /// constructor takes a prepared repository and does not call CreateSession.
        /// </summary>
        public LicenseManager()
        {
            this.blApplication = IoC.Resolve<IApplicationRepository>();
            this.blApplication.CreateSession();
        }

        public LicenseManager(IApplicationRepository blApplication)
        {
            this.blApplication = blApplication;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when either channel faults, after the field holding that channel has already been
        /// set to null.
        /// </summary>
        public event EventHandler LicenseServiceFaulted;

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the unsecured net.tcp relay channel. It has no end-to-end message security, but
        /// the relay still requires an access token from the client. Only the created channel is
        /// kept, not the factory.
        /// </summary>
        private void CreateLicenseServiceProxy()
        {
            var servicePath = ServiceBusEnvironment.CreateServiceUri(ServiceBusScheme, ServiceBusServiceNamespace, ServiceBusLicenseServicePath);

            EndpointAddress address = new EndpointAddress(servicePath);

            var binding = new NetTcpRelayBinding();
            binding.Security.Mode = EndToEndSecurityMode.None;
            binding.Security.RelayClientAuthenticationType = RelayClientAuthenticationType.RelayAccessToken;

            var channelFactory = new ChannelFactory<ILicenseServiceChannel>(binding, address);

            licenseService = channelFactory.CreateChannel();
            // A faulted WCF channel cannot be reused. Clearing the field makes the next unsecured
            // call build a fresh channel.
            licenseService.Faulted += (sender, e) =>
            {
                licenseService = null;
                this.OnLicenseServiceFaulted();
            };
        }

        /// <summary>
        /// Same relay setup as the unsecured proxy, but with message-level security. The username
        /// credentials are set on the factory before the channel is created, so every call on this
        /// channel carries them.
        /// </summary>
        private void CreateLicenseServiceSecuredProxy(string username, string password)
        {
            var servicePath = ServiceBusEnvironment.CreateServiceUri(ServiceBusScheme, ServiceBusServiceNamespace, ServiceBusLicenseServiceSecuredServicePath);
            EndpointAddress address = new EndpointAddress(servicePath);

            var binding = new NetTcpRelayBinding();
            binding.Security.Mode = EndToEndSecurityMode.Message;
            binding.Security.RelayClientAuthenticationType = RelayClientAuthenticationType.RelayAccessToken;
            binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;

            var channelFactory = new ChannelFactory<ILicenseServiceSecuredChannel>(binding, address);
            channelFactory.Credentials.UserName.UserName = username;
            channelFactory.Credentials.UserName.Password = password;

            this.licenseServiceSecured = channelFactory.CreateChannel();
            // Only Login builds this channel again after a fault.
            this.licenseServiceSecured.Faulted += (sender, e) =>
            {
                this.licenseServiceSecured = null;
                this.OnLicenseServiceFaulted();
            };
        }

        /// <summary>
        /// Closes and disposes both channels and the stored password. One try block covers all
        /// three, so an exception from an earlier step is logged and the remaining steps are
        /// skipped.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.licenseService != null)
                    {
                        this.licenseService.Close();
                        this.licenseService.Dispose();
                        this.licenseService = null;
                    }

                    if (this.licenseServiceSecured != null)
                    {
                        this.licenseServiceSecured.Close();
                        this.licenseServiceSecured.Dispose();
                        this.licenseServiceSecured = null;
                    }

                    if (this.secPwd != null)
                    {
                        this.secPwd.Dispose();
                        this.secPwd = null;
                    }
                }
                catch (Exception ex)
                {
                    this.Log().Error("Error while closing license services connection.", ex);
                }
            }
        }

        /// <summary>
        /// Raises LicenseServiceFaulted with empty arguments, but only if a handler is attached.
        /// </summary>
        private void OnLicenseServiceFaulted()
        {
            if (this.LicenseServiceFaulted != null)
                this.LicenseServiceFaulted(this, EventArgs.Empty);
        }

        #region License

        /// <summary>
        /// Reads the license XML from the current application record, decrypts it in place and
        /// loads it into a License. Returns null when there is no application or no license. Also
        /// returns null, after logging, when decrypting or loading throws.
        /// </summary>
        internal License GetLicense()
        {
            License license = null;

            var currentApplication = this.blApplication.GetCurrentApplication();
            if (currentApplication != null && currentApplication.License != null)
            {
                license = new License();
                try
                {
                    var xmlDoc = currentApplication.License.GetXmlDocument();

                    xmlDoc.Decrypt();

                    license.Load(xmlDoc.ToXDocument());
                }
                catch (Exception ex)
                {
                    this.Log().Error("Can't get license.", ex);

                    license = null;
                }
            }

            return license;
        }

        /// <summary>
        /// Uses the same read-and-decrypt path as GetLicense, but wraps the document in a loaded
        /// LicenseValidator so the caller can check its signature. Returns null on a missing
        /// license or any failure.
        /// </summary>
        internal LicenseValidator GetLicenseValidator()
        {
            LicenseValidator licenseValidator = null;

            var currentApplication = this.blApplication.GetCurrentApplication();
            if (currentApplication != null && currentApplication.License != null)
            {
                try
                {
                    var xmlDoc = currentApplication.License.GetXmlDocument();

                    xmlDoc.Decrypt();

                    licenseValidator = new LicenseValidator(xmlDoc.ToXDocument());
                    licenseValidator.Load();
                }
                catch (Exception ex)
                {
                    this.Log().Error("Can't get License Validator.", ex);

                    licenseValidator = null;
                }
            }

            return licenseValidator;
        }

        /// <summary>
        /// Throws FileNotFoundException when the path does not exist. Otherwise it reads the whole
        /// file as text and hands it to InstallLicense, which validates and stores it.
        /// </summary>
        internal void ImportLicense(string file)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException(Resources.LicenseFileNotFound, file);
            }

            string licenseXml = System.IO.File.ReadAllText(file);

            InstallLicense(licenseXml);
        }

        /// <summary>
        /// Writes the given document to the file as it is.
        /// </summary>
        internal void ExportLicense(string file, XmlDocument license)
        {
            license.Save(file);
        }

        /// <summary>
        /// Builds the same request data that RequestTrialLicenseAsync sends and serializes it with
        /// NetDataContractSerializer into an indented XML string. The document is then encrypted
        /// and saved to the file.
        /// </summary>
        internal void SaveLicenseRequest(string file)
        {
            var licenseRequest = new RequestTrialLicenseRequest();
            licenseRequest.RequestData = new LicenseRequestBuilder().Build();

            NetDataContractSerializer ser = new NetDataContractSerializer();
            // Simple style writes assembly names without version, culture and key details into the
            // serialized type information.
            ser.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;

            //Create your XML
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.CheckCharacters = true;
            settings.ConformanceLevel = ConformanceLevel.Document;
            settings.Indent = true;
            settings.IndentChars = "  ";
            settings.NamespaceHandling = NamespaceHandling.OmitDuplicates;
            // Keeps the StringBuilder target open after the writer is disposed.
            settings.CloseOutput = false;

            XmlDocument xmlDoc = new XmlDocument();
            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(stringBuilder, settings))
            {
                ser.WriteObject(writer, licenseRequest.RequestData);
                writer.Flush();
            }

            // Parsed only after the using block ends, when the writer has flushed all output into
            // the builder.
            xmlDoc.LoadXml(stringBuilder.ToString());

            // Encryption runs on the parsed document, so the saved file holds only the encrypted
            // form.
            xmlDoc.Encrypt();

            xmlDoc.Save(file);
        }

        #endregion

        #region WCF Licensing Service

        #region License Service (unsecured)

        /// <summary>
        /// Creates the unsecured channel if needed, then passes the username to the service.
        /// </summary>
        internal async Task SendPasswordAsync(string username)
        {
            if (this.licenseService == null)
                CreateLicenseServiceProxy();

            await this.licenseService.SendPasswordAsync(username);
        }

        internal async Task RegisterUserAsync(RegisterUserRequest registerUserRequest)
        {
            if (this.licenseService == null)
                CreateLicenseServiceProxy();

            await this.licenseService.RegisterUserAsync(registerUserRequest);
        }
        #endregion

        #region LicenseService (secured)

        /// <summary>
        /// Any previous secured channel is closed first; a close failure is only logged. A new
        /// channel is built with the given credentials, then opened and pinged. A wrong password or
        /// an unreachable service therefore throws here, before the username and password are
        /// stored. On success the password is copied character by character into a new
        /// SecureString.
        /// </summary>
        internal void Login(string username, string password)
        {
            if (this.licenseServiceSecured != null)
            {
                try
                {
                    this.licenseServiceSecured.Close();
                }
                catch (Exception ex)
                {
                    this.Log().Error("Can't login user '" + username + "'", ex);
                }
            }

            try
            {
                this.CreateLicenseServiceSecuredProxy(username, password);

                this.licenseServiceSecured.Open();
                this.licenseServiceSecured.Ping();

                this.secPwd = new SecureString();
                password.ToCharArray().ToList().ForEach(x =>
                {
                    this.secPwd.AppendChar(x);
                });

                this.user = username;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Closes the secured channel if one exists and logs close failures. The field and the
        /// stored credentials are left as they are.
        /// </summary>
        internal void Logout()
        {
            try
            {
                if (this.licenseServiceSecured != null)
                {
                    this.licenseServiceSecured.Close();
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while closing connection to license service.", ex);
            }
        }

        /// <summary>
        /// Returns null without calling the service when no secured channel exists.
        /// </summary>
        internal async Task<GetUserResponse> GetLoggedInUserAsync()
        {
            GetUserResponse response = null;
            if (this.licenseServiceSecured == null)
                return response;

            response = await this.licenseServiceSecured.GetLoggedInUserInfoAsync(new GetUserRequest());

            return response;
        }

        /// <summary>
        /// Logs in again with the new password after the service accepts the change. The current
        /// channel's factory still carries the old credentials, and the stored SecureString would
        /// be out of date.
        /// </summary>
        internal async Task ChangePasswordAsync(ChangePasswordRequest changePasswordRequest)
        {
            if (this.licenseServiceSecured == null)
                return;

            await this.licenseServiceSecured.ChangePasswordAsync(changePasswordRequest);

            // IMPORTANT: login with new password
            this.Login(this.user, changePasswordRequest.Password);
        }

        /// <summary>
        /// Builds the request data from this installation through LicenseRequestBuilder. Returns
        /// null when not logged in.
        /// </summary>
        internal async Task<RequestTrialLicenseResponse> RequestTrialLicenseAsync()
        {
            RequestTrialLicenseResponse response = null;
            if (this.licenseServiceSecured == null)
                return response;

            var request = new RequestTrialLicenseRequest();
            request.RequestData = new LicenseRequestBuilder().Build();

            response = await this.licenseServiceSecured.RequestTrialLicenseAsync(request);

            return response;
        }

        /// <summary>
        /// Replaces any RequestData the caller set with freshly built data before sending.
        /// </summary>
        internal async Task<RequestProductionLicenseResponse> RequestProductionLicenseAsync(RequestProductionLicenseRequest request)
        {
            RequestProductionLicenseResponse response = null;
            if (this.licenseServiceSecured == null)
                return response;

            request.RequestData = new LicenseRequestBuilder().Build();

            response = await this.licenseServiceSecured.RequestProductionLicenseAsync(request);

            return response;
        }

        /// <summary>
        /// Parses and decrypts a copy of the XML only to verify its signature. On success, the
        /// stored HasValidLicense flag is recomputed. On any failure, including malformed XML or a
        /// bad signature, the flag is set false and the exception is rethrown.
        /// </summary>
        internal void InstallLicense(string licenseXml)
        {
            try
            {
                var newDoc = new XmlDocument();
                newDoc.LoadXml(licenseXml);
                newDoc.Decrypt();
                var licenseValidator = new LicenseValidator(newDoc.ToXDocument());
                licenseValidator.Load();

                // validate
                if (licenseValidator.VerifySignature())
                {
                    // install
                    var application = this.blApplication.Get(ApplContext.Instance.ApplicationId);

                    // Parses the original string, not the decrypted document, so the application
                    // record keeps the encrypted form that GetLicense decrypts.
                    var xDocument = XDocument.Parse(licenseXml);
                    application.License = xDocument.Root;
                    this.blApplication.Save(application);

                    ApplContext.Instance.HasValidLicense = Lorsanix.Master.LicenseManagement.LicenseHelper.IsLicenseValid();
                }
                else
                {
                    ApplContext.Instance.HasValidLicense = false;

                    throw new Exception(Resources.LicenseValidation_InvalidSignature);
                }
            }
            catch (XmlException)
            {
                // Both catch blocks clear the flag and rethrow, so a failed install cannot leave
                // HasValidLicense true. The invalid-signature exception thrown above also passes
                // through the general catch.
                ApplContext.Instance.HasValidLicense = false;
                throw;
            }
            catch (Exception)
            {
                ApplContext.Instance.HasValidLicense = false;
                throw;
            }
        }

        /// <summary>
        /// Runs its checks in order, and each failed check returns a response with only Message
        /// set. The checks are: not logged in (empty response, no message), no stored license, no
        /// validator, bad signature, trial license, and production license that needs no
        /// activation. Otherwise it asks the service to activate and installs a returned license.
        /// </summary>
        internal async Task<LicenseActivationResponse> ActivateLicenseAsync()
        {
            var licenseActivationResponse = new LicenseActivationResponse();
            if (this.licenseServiceSecured == null)
                return licenseActivationResponse;

            // 1) license available?

            var license = GetLicense();
            if (license == null)
            {
                licenseActivationResponse.Message = Resources.LicenseActivation_NoLicenseFound;
                return licenseActivationResponse;
            }

            // 2) signature valid?
            var licenseValidator = GetLicenseValidator();
            if (licenseValidator == null)
            {
                licenseActivationResponse.Message = Resources.LicenseActivation_NoValidLicenseFound;
                return licenseActivationResponse;
            }
            if (!licenseValidator.VerifySignature())
            {
                licenseActivationResponse.Message = Resources.LicenseActivation_InvalidSignature;
                return licenseActivationResponse;
            }

            // 3) license can be activated?

            // Trial license not necessary to activate
            if (license.IsTrialLicense)
            {
                licenseActivationResponse.Message = Resources.LicenseActivation_TrialLicenseCannotBeActivated;
                return licenseActivationResponse;
            }

            // Production license without activation required
            if (license.IsProductionLicense)
            {
                if (!license.ProductionLicense.ActivationRequired)
                {
                    licenseActivationResponse.Message = Resources.LicenseActivation_NoActivationRequired;
                    return licenseActivationResponse;
                }
            }

            // expired date reached? Activation can only be done 10 Days before expiration date
            var now = await new TimeManager().GetNowAsync();
            DateTime today = now.Date;
            // The activation window opens 10 days before the activation expiry date. Example:
            // expiry on day 30 gives day 20. On day 19 the request is refused with that date in
            // the message; from day 20 on it goes ahead.
            DateTime dtActivationExpired = license.ProductionLicense.ActivationExpiredDate.Subtract(TimeSpan.FromDays(10)).Date;

            // has activation allowed (-10 days from expiration date) been reached?
            if (today < dtActivationExpired)
            {
                licenseActivationResponse.Message = string.Format(Resources.LicenseActivation_ActivationAllowedLater, dtActivationExpired);
                return licenseActivationResponse;
            }

            // request activation from licensing service
            var request = new LicenseActivationRequest()
            {
                LicenseId = license.Id
            };
            // The service response replaces the local one and may be null. Only a response with
            // HasLicense leads to installation.
            licenseActivationResponse = await this.licenseServiceSecured.ActivateLicenseAsync(request);
            if (licenseActivationResponse != null && licenseActivationResponse.HasLicense)
            {
                // validate and install
                try
                {
                    this.InstallLicense(licenseActivationResponse.ActivatedLicense);
                }
                catch (Exception ex)
                {
                    // Install errors are logged and rethrown to the caller, unlike the earlier
                    // checks, which report through Message.
                    this.Log().Error("Can't activate license.", ex);

                    throw;
                }
            }

            return licenseActivationResponse;
        }

        /// <summary>
        /// Sends the stored license id, or null when none can be read, with the application id as
        /// product id. A returned license goes through InstallLicense, and its exceptions
        /// propagate.
        /// </summary>
        internal async Task<DownloadLicenseResponse> DownloadLicenseAsync()
        {
            DownloadLicenseResponse response = null;

            var request = new DownloadLicenseRequest();

            var license = GetLicense();
            if (license != null)
                request.LicenseId = license.Id;
            else
                request.LicenseId = null;

            request.ProductId = ApplContext.Instance.ApplicationId;

            response = await this.licenseServiceSecured.DownloadLicenseAsync(request);
            if (response != null && response.HasLicense)
            {
                this.InstallLicense(response.LicenseXml);
            }

            return response;
        }
        #endregion

        #endregion

        /// <summary>
        /// Reloads the application record, turns on automatic activation, and stores the username
        /// and the encrypted password from the last Login. A prior successful Login is needed,
        /// because the method reads the stored SecureString.
        /// </summary>
        internal void EnableAutomaticLicenseActivation()
        {
            var currentApplication = this.blApplication.GetCurrentApplication();
            currentApplication.Reload();

            currentApplication.AutomaticLicenseActivation = true;
            currentApplication.LicenseUser = this.user;
            currentApplication.LicenseUserPassword = this.secPwd
                                                         .ConvertToUnsecureString()
                                                         .Encrypt();

            this.blApplication.Save(currentApplication);
        }

        /// <summary>
        /// Removes the stored license from the application record and marks the application as not
        /// validly licensed.
        /// </summary>
        internal void DeleteLicense()
        {
            var currentApplication = this.blApplication.GetCurrentApplication();

            currentApplication.License = null;
            this.blApplication.Save(currentApplication);

            ApplContext.Instance.HasValidLicense = false;
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Releases the channels and the stored password through Dispose(true).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
