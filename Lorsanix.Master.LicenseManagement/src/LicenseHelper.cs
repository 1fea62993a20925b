/*
 * Reads the current application record through a repository resolved from IoC and turns its stored
 * license XML into validity results, user limits, activation decisions and activation calls. Each
 * public method opens its own session with CreateSession and then calls GetCurrentApplication, so
 * no state is shared between calls apart from the day-offset constant. Failures are caught, logged
 * and turned into a default result (false, null, empty string or a failure message) instead of
 * being thrown to the caller. ValidateLicense and GetLicenseInfo check in the same order:
 * application, stored license, signature, then expiry. IsLicenseValid simply delegates to
 * ValidateLicense.
 */
namespace Lorsanix.Master.LicenseManagement
{
    using System;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Linq;
    using Lorsanix.Data.Contracts.Master;
    using Lorsanix.Database.Data;
    using Lorsanix.Database;
    using Lorsanix.Framework;
    using Lorsanix.Framework.Net;
    using Lorsanix.Licensing.Contracts.DTOs;
    using Lorsanix.Master.LicenseManagement.Properties;

    /// <summary>
    /// Hilft bei der Prüfung der Lizenz. (kein oder fehlerhafte Lizenz)
    /// </summary>
    public sealed class LicenseHelper
    {
        /// <summary>
        /// Number of days before ActivationExpiredDate from which a production license may be
        /// activated for the next period; used only by
        /// CanActivateLicenseAndAutomaticLicenseActivationIsEnabled.
        /// </summary>
        private const Int32 DayOffsetBeforeLicenseCanBeActivated = 10;

        /// <summary>
        /// Gets the name of the sql server instance where the persistence store is located.
        /// </summary>
        /// <returns>Name of the server if any. Otherwise <b>null</b>.</returns>
        public static String GetSqlServerName()
        {
            IDatabaseStore databaseStore = DatabaseFactory.CreateDatabaseFactory().CreateDatabaseStore();
            // The store must be loaded before Server is read; the null-conditional access returns
            // null when the loaded store has no server.
            databaseStore.Load(true);

            return databaseStore.Server?.MachineName;
        }

        /// <summary>
        /// Überprüft ob eine Lizenz vorhanden ist und ob es sich um eine gültige Lizenz handelt.
        /// </summary>
        /// <returns>True wenn eine Lizenz vorhanden und gültig ist. Sonst false.</returns>
        public static Boolean IsLicenseValid()
        {
            // Only the flag is kept; the explanatory message built by ValidateLicense is dropped
            // here.
            return ValidateLicense().IsLicenseValid;
        }

        /// <summary>
        /// Überprüft die Lizenz und gibt ein Ergebnis zurück.
        /// </summary>
        /// <returns>Ein Ergebnis der Validierung der Lizenz.</returns>
        public static LisenseValidationInfo ValidateLicense()
        {
            // The generic invalid-license text is the default, so the no-application return and an
            // expired license of neither trial nor production kind both report it.
            LisenseValidationInfo validationInfo = new LisenseValidationInfo { ValidationInfo = Resources.LicenseValidation_InvalidLicense };

            try
            {
                IApplicationRepository applicationRepo = IoC.Resolve<IApplicationRepository>();
                // The session is opened before GetCurrentApplication, which reads through it.
                applicationRepo.CreateSession();

                Business.Entities.ApplicationInfo applicationInfo = applicationRepo.GetCurrentApplication();
                if (applicationInfo == null)
                {
                    validationInfo.IsLicenseValid = false;
                    return validationInfo;
                }

                if (applicationInfo.License == null)
                {
                    validationInfo.ValidationInfo = Resources.LicenseValidation_LicenseNotFound;
                    validationInfo.IsLicenseValid = false;
                    return validationInfo;
                }

                XmlDocument licenseXmlDocument = applicationInfo.License.GetXmlDocument();
                // Decrypt is called on the document itself and its return value is not used, so
                // the following ToXDocument reads that same object.
                licenseXmlDocument.Decrypt();

                LicenseValidator licenseValidator = new LicenseValidator(licenseXmlDocument.ToXDocument());
                // Load has to run before VerifySignature, IsLicenseExpired or License are used.
                licenseValidator.Load();

                // The signature is checked before expiry, so a license with a bad signature
                // reports only the signature message, never its dates.
                if (!licenseValidator.VerifySignature())
                {
                    validationInfo.ValidationInfo = Resources.LicenseValidation_InvalidSignature;
                    validationInfo.IsLicenseValid = false;
                    return validationInfo;
                }

                // When expired, the message depends on the license kind; if it is neither trial
                // nor production, the default text from the start of the method stays.
                if (licenseValidator.IsLicenseExpired())
                {
                    if (licenseValidator.License.IsTrialLicense)
                    {
                        validationInfo.ValidationInfo = String.Format(Resources.LicenseValidation_TrialLicenseExpired, licenseValidator.License.TrialLicense.ExpirationDate);
                    }
                    else if (licenseValidator.License.IsProductionLicense)
                    {
                        // A production license that still needs activation is reported with its
                        // activation deadline instead of its expiration date.
                        if (licenseValidator.License.ProductionLicense.ActivationRequired)
                        {
                            validationInfo.ValidationInfo = String.Format(Resources.LicenseValidation_ActivationRequired, licenseValidator.License.ProductionLicense.ActivationExpiredDate);
                        }
                        else
                        {
                            validationInfo.ValidationInfo = String.Format(Resources.LicenseValidation_LicenseExpired, licenseValidator.License.ProductionLicense.ExpirationDate);
                        }
                    }

                    validationInfo.IsLicenseValid = false;
                    return validationInfo;
                }

                validationInfo.ValidationInfo = Resources.LicenseValidation_ValidLicense;
                validationInfo.IsLicenseValid = true;
            }
            catch (Exception exc)
            {
                // The message carries the exception type name and text and becomes both the log
                // entry and the returned ValidationInfo.
                String message = String.Format(Resources.LicenseValidation_ErrorOccured, exc.GetType().Name, exc.Message);
                typeof(LicenseHelper).Log().Error(message, exc);

                validationInfo.ValidationInfo = message;
                validationInfo.IsLicenseValid = false;
            }

            return validationInfo;
        }

        /// <summary>
        /// Ermittelt die Anzahl der Benutzerkonten, für die eine gültige Lizenz vorhanden ist.
        /// </summary>
        /// <returns>
        /// Anzahl der Benutzerkonten für die die aktuell eingespielte Lizenz gültig ist. Null
        /// wenn keine Lizenz eingespielt ist oder die Lizenz fehlerhaft ist.
        /// </returns>
        public static Int32? GetUserAccountLimit()
        {
            // Null is returned both when no license is stored and when an error occurs, so callers
            // cannot tell these cases apart.
            Int32? userAccountLimit = null;

            try
            {
                IApplicationRepository applicationRepo = IoC.Resolve<IApplicationRepository>();
                applicationRepo.CreateSession();

                Business.Entities.ApplicationInfo application = applicationRepo.GetCurrentApplication();
                if (application != null && application.License != null)
                {
                    XmlDocument licenseXmlDocument = application.License.GetXmlDocument();
                    licenseXmlDocument.Decrypt();

                    // The license is only parsed here; unlike ValidateLicense, no signature or
                    // expiry check is made before the limit is read.
                    License license = new License();
                    license.Load(licenseXmlDocument.ToXDocument());
                    userAccountLimit = new LicenseWrapper(license).UserCountLimit;
                }
            }
            catch (Exception exc)
            {
                typeof(LicenseHelper).Log().Error("Can't get user account limit.", exc);
            }

            return userAccountLimit;
        }

        /// <summary>
        /// Gibt an, ob die Aktivierung der Lizenz für den nächsten Zeitraum gestartet werden kann und ob das Feld
        /// <see cref="Business.Entities.ApplicationInfo.AutomaticLicenseActivation"/> gesetzt ist.
        /// </summary>
        /// <returns>True wenn die Aktivierung gestartet werden kann, sonst false.</returns>
        public static Boolean CanActivateLicenseAndAutomaticLicenseActivationIsEnabled()
        {
            // Stays false unless every condition below holds, and is also the result after any
            // logged exception.
            Boolean canActivate = false;

            try
            {
                IApplicationRepository applicationRepo = IoC.Resolve<IApplicationRepository>();
                applicationRepo.CreateSession();

                Business.Entities.ApplicationInfo application = applicationRepo.GetCurrentApplication();
                if (application == null)
                {
                    return false;
                }

                // With automatic activation switched off the license is not read at all and the
                // result is false.
                if (application.AutomaticLicenseActivation)
                {
                    XmlDocument licenseXmlDocument = application.License.GetXmlDocument();
                    licenseXmlDocument.Decrypt();

                    License license = new License();
                    license.Load(licenseXmlDocument.ToXDocument());

                    // Only production licenses that require activation qualify; trial licenses
                    // never do.
                    if (license.IsProductionLicense && license.ProductionLicense.ActivationRequired)
                    {
                        // Example: with ActivationExpiredDate on day 20 at 14:00, subtracting 10
                        // days gives day 10 at 14:00, and .Date cuts that to day 10 at midnight.
                        DateTime activationExpirationDate = license.ProductionLicense.ActivationExpiredDate.Subtract(TimeSpan.FromDays(DayOffsetBeforeLicenseCanBeActivated)).Date;
                        // Only calendar dates are compared, so from the start of that day (day 10
                        // in the example above) onward the result is true.
                        if (new TimeManager().GetNow().Date >= activationExpirationDate)
                        {
                            canActivate = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                typeof(LicenseHelper).Log().Error("Error while checking if license can be activated for next period.", exc);
            }

            return canActivate;
        }

        /// <summary>
        /// Triggers the activation of lorsanix license to extend the current running license for the next period.
        /// </summary>
        /// <returns>An instance of type <see cref="LicenseActivationInfo"/> containing information about the activation.</returns>
        public static async Task<LicenseActivationInfo> ActivateLicenseAsync()
        {
            // Starts as failure; it stays so when the response has neither a license nor a
            // message.
            LicenseActivationInfo result = new LicenseActivationInfo { ActivationInfo = Resources.LicenseActivation_Failed, ActivationSuccessfull = false };
            // Declared outside the try so the authentication-failure handler can name the user; it
            // is still empty if the failure happened before the user was read.
            String user = String.Empty;

            try
            {
                IApplicationRepository applicationRepo = IoC.Resolve<IApplicationRepository>();
                applicationRepo.CreateSession();

                Business.Entities.ApplicationInfo application = applicationRepo.GetCurrentApplication();

                // The using block disposes the manager after the activation call, including when
                // an exception leaves the block.
                using (LicenseManager manager = new LicenseManager())
                {
                    user = application.LicenseUser;
                    manager.Login(user, application.LicenseUserPassword.Decrypt());

                    LicenseActivationResponse response = await manager.ActivateLicenseAsync();
                    // A message without a license is turned into an exception, so it ends up in
                    // the general handler below and its text is formatted into
                    // LicenseActivation_Exception.
                    if (response.HasMessage && !response.HasLicense)
                    {
                        throw new Exception(response.Message);
                    }

                    // Success depends only on a license being returned; a response carrying both a
                    // license and a message still counts as success.
                    if (response.HasLicense)
                    {
                        result.ActivationInfo = Resources.LicenseActivation_Success;
                        result.ActivationSuccessfull = true;
                    }
                }
            }
            catch (global::System.ServiceModel.EndpointNotFoundException exc)
            {
                // An unreachable service endpoint gets its own connection-failure message, which
                // is also what gets logged.
                result.ActivationInfo = String.Format(Resources.LicenseActivation_LicenseServiceConnectionFailedException);
                typeof(LicenseHelper).Log().Error(result.ActivationInfo, exc);
            }
            catch (global::System.ServiceModel.Security.MessageSecurityException exc)
            {
                // Rejected credentials produce an authentication message that includes the license
                // user name read from the application.
                result.ActivationInfo = String.Format(Resources.LicenseActivation_LicenseServiceAuthenticationFailedException, user);
                typeof(LicenseHelper).Log().Error(result.ActivationInfo, exc);
            }
            catch (Exception exc)
            {
                // Every other error, including the one thrown for a message-only response, is
                // reported with its exception text.
                result.ActivationInfo = String.Format(Resources.LicenseActivation_Exception, exc.Message);
                typeof(LicenseHelper).Log().Error(result.ActivationInfo, exc);
            }

            return result;
        }

        internal static String GetLicense()
        {
            // An empty string is returned when there is no application, no stored license, or an
            // error.
            String license = String.Empty;
            try
            {
                IApplicationRepository applicationRepo = IoC.Resolve<IApplicationRepository>();
                applicationRepo.CreateSession();

                Business.Entities.ApplicationInfo application = applicationRepo.GetCurrentApplication();
                if (application == null)
                {
                    return license;
                }

                if (application.License == null)
                {
                    return license;
                }

                // The stored element is turned into text as stored; unlike the validation paths,
                // it is not decrypted here.
                license = application.License.ToString();
            }
            catch (Exception exc)
            {
                typeof(LicenseHelper).Log().Error("Can't get license.", exc);
            }

            return license;
        }

        internal static XElement GetLicenseXml()
        {
            // Null is returned when there is no application, when the application has no license,
            // or after a logged error.
            XElement license = null;
            try
            {
                IApplicationRepository applicationRepo = IoC.Resolve<IApplicationRepository>();
                applicationRepo.CreateSession();

                Business.Entities.ApplicationInfo application = applicationRepo.GetCurrentApplication();
                if (application == null)
                {
                    return license;
                }

                // The stored element is returned as is, without decryption or validation.
                license = application.License;
            }
            catch (Exception exc)
            {
                typeof(LicenseHelper).Log().Error("Error while getting xml license.", exc);
            }

            return license;
        }

        public static LicenseInfo GetLicenseInfo()
        {
            // These defaults are returned unchanged when no application is found, so that case
            // keeps the fixed German text rather than a resource string.
            LicenseInfo licenseInfo = new LicenseInfo
            {
                IsLicenseValid = false,
                Info = "Das Produkt ist nicht lizenziert."
            };

            try
            {
                IApplicationRepository applicationRepo = IoC.Resolve<IApplicationRepository>();
                applicationRepo.CreateSession();

                Business.Entities.ApplicationInfo applicationInfo = applicationRepo.GetCurrentApplication();

                if (applicationInfo == null)
                {
                    return licenseInfo;
                }

                if (applicationInfo.License == null)
                {
                    licenseInfo.Info = Resources.LicenseValidation_LicenseNotFound;
                    return licenseInfo;
                }

                XmlDocument licenseXmlDocument = applicationInfo.License.GetXmlDocument();
                licenseXmlDocument.Decrypt();

                LicenseValidator licenseValidator = new LicenseValidator(licenseXmlDocument.ToXDocument());
                licenseValidator.Load();

                // HasLicense and the details below are set as soon as the license is parsed,
                // before the signature check, so they are filled even when the signature later
                // fails.
                licenseInfo.HasLicense = true;
                licenseInfo.Licensee = licenseValidator.License.Licensee;
                licenseInfo.IsProductionLicense = licenseValidator.License.IsProductionLicense;
                licenseInfo.IsTrialLicense = licenseValidator.License.IsTrialLicense;
                licenseInfo.LicenseId = licenseValidator.License.Id;

                // Production licenses also supply the activation deadline and the code; trial
                // licenses only set issue and expiration dates, leaving the other fields null.
                if (licenseValidator.License.IsProductionLicense)
                {
                    licenseInfo.LicenseExpirationDate = licenseValidator.License.ProductionLicense.ExpirationDate;
                    licenseInfo.LicenseIssueDate = licenseValidator.License.ProductionLicense.IssueDate;
                    licenseInfo.LicenseActivationExpiredDate = licenseValidator.License.ProductionLicense.ActivationExpiredDate;
                    licenseInfo.Code = licenseValidator.License.ProductionLicense.Code;
                }
                else if (licenseValidator.License.IsTrialLicense)
                {
                    licenseInfo.LicenseExpirationDate = licenseValidator.License.TrialLicense.ExpirationDate;
                    licenseInfo.LicenseIssueDate = licenseValidator.License.TrialLicense.IssueDate;
                }
                // An invalid signature returns the already filled details with IsLicenseValid
                // still false.
                if (!licenseValidator.VerifySignature())
                {
                    licenseInfo.Info = Resources.LicenseValidation_InvalidSignature;
                    return licenseInfo;
                }

                if (licenseValidator.IsLicenseExpired())
                {
                    if (licenseValidator.License.IsTrialLicense)
                    {
                        licenseInfo.Info = String.Format(Resources.LicenseValidation_TrialLicenseExpired, licenseValidator.License.TrialLicense.ExpirationDate);
                    }
                    else if (licenseValidator.License.IsProductionLicense)
                    {
                        if (licenseValidator.License.ProductionLicense.ActivationRequired)
                        {
                            licenseInfo.Info = String.Format(Resources.LicenseValidation_ActivationRequired, licenseValidator.License.ProductionLicense.ActivationExpiredDate);
                        }
                        else
                        {
                            licenseInfo.Info = String.Format(Resources.LicenseValidation_LicenseExpired, licenseValidator.License.ProductionLicense.ExpirationDate);
                        }
                    }                    
                    // Expired licenses return with IsLicenseValid left false and Info naming the
                    // relevant date.
                    return licenseInfo;
                }

                licenseInfo.Info = Resources.LicenseValidation_ValidLicense;
                licenseInfo.IsLicenseValid = true;
            }
            catch (Exception exc)
            {
                // Same message format as ValidateLicense; HasLicense and the details may already
                // be set if the exception came after parsing.
                licenseInfo.Info = String.Format(Resources.LicenseValidation_ErrorOccured, exc.GetType().Name, exc.Message);
                
                typeof(LicenseHelper).Log().Error(licenseInfo.Info, exc);
            }

            return licenseInfo;
        }
    }    
}
