/*
 * Wraps a decrypted license document and answers two questions about it: whether its signature
 * verifies against the RSA key loaded from resources, and whether the license has expired. Load
 * parses the document into License once and caches it. IsLicenseExpired calls Load itself; other
 * callers must call Load before reading License.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.Net;
using Lorsanix.Master.LicenseManagement.Properties;
using System;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace Lorsanix.Master.LicenseManagement
{
    internal sealed class LicenseValidator
    {
        private XDocument license;

        public License License { get; private set; }

        public bool IsLoaded { get; private set; }

        /// <summary>
        /// Days of grace after the activation expiry date before an activation-required production
        /// license counts as expired.
        /// </summary>
        private const int LicenseActivationExpirationWaitingPeriod = 30;

        internal LicenseValidator(XDocument license)
        {
            this.license = license;
        }

        /// <summary>
        /// Returns the result of the signature check. It returns false for a null document, and
        /// also, after logging, when loading the key or verifying throws.
        /// </summary>
        internal bool VerifySignature()
        {
            bool licenseInvalid = false;

            if (this.license == null)
            {
                return false;
            }

            try
            {
                RSA rsaPublicKey = new RSACryptoServiceProvider();
                rsaPublicKey.FromXmlString(Resources.Lorsanix_publ);

                licenseInvalid = this.license.GetXmlDocument().VerifySignature(rsaPublicKey);
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while verifying signature.", ex);
            }

            return licenseInvalid;
        }

        /// <summary>
        /// Parses only on the first successful call. If parsing throws, License is reset to null
        /// and the exception propagates, while IsLoaded stays false so a later call tries again.
        /// </summary>
        internal void Load()
        {
            try
            {
                if (!this.IsLoaded)
                {
                    this.License = new License();
                    this.License.Load(this.license);

                    this.IsLoaded = true;
                }
            }
            catch (Exception)
            {
                this.License = null;
                throw;
            }
        }

        /// <summary>
        /// Starts from true, so a license that is neither trial nor production, or any exception,
        /// counts as expired. Trial licenses and production licenses without activation stay valid
        /// through their expiration day. Example: an activation-required license whose activation
        /// expires on day 1 is valid through day 31 (1 + 30) and expired from day 32.
        /// </summary>
        internal bool IsLicenseExpired()
        {
            bool result = true;

            try
            {
                this.Load();
                if (this.License == null)
                    return true;

                var now = new TimeManager().GetNow();
                if (this.License.IsTrialLicense)
                {
                    DateTime expirationDate = this.License.TrialLicense.ExpirationDate;
                    if (now.Date <= expirationDate.Date)
                    {
                        result = false;
                    }
                }
                else if (this.License.IsProductionLicense)
                {
                    DateTime expirationDate = this.License.ProductionLicense.ExpirationDate;
                    DateTime activationExpired = this.License.ProductionLicense.ActivationExpiredDate;
                    if (this.License.ProductionLicense.ActivationRequired)
                    {
                        if (now.Date <= activationExpired.Date.AddDays(LicenseActivationExpirationWaitingPeriod))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        if (now.Date <= expirationDate.Date)
                        {
                            result = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while checking if license is expired.", ex);
            }

            return result;
        }
    }
}
