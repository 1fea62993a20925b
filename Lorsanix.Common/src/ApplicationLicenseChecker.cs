using System;
using System.Linq;
using Lorsanix.Framework;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Master.LicenseManagement;
using Lorsanix.Licensing.Contracts.Entities;
using Lorsanix.Data.Contracts.OrderMgmt;

namespace Lorsanix.Common
{
    public class ApplicationLicenseChecker
    {
        /// <summary>
        /// Offers, orders and invoices together may number up to this many before the demo limit
        /// applies. At 200 the limit is not yet reached; at 201 it is.
        /// </summary>
        private const int DemoLimit = 200;
        /// <summary>
        /// Returns flag which limitation could be activated by current license setting.
        /// </summary>
        /// <returns>True if limitation should be activated.</returns>
        public static bool DemoLimitReached()
        {
            // Starts as reached, so only a valid license or a count within the limit clears it.
            bool returnValue = true;

            // If valid license information is available etc, deactivate Restriction
            if (ApplContext.Instance.HasValidLicense)
            {
                returnValue = false;
            }
            else
            {
                // Check offer
                using (var session = IoC.Resolve<Lorsanix.Framework.Xpo.SessionManager>().ClientSessionStore.CreateSession())
                {
                    var offerRepo = IoC.Resolve<IOfferRepository>(session);
                    var orderRepo = IoC.Resolve<IOrderRepository>(session);
                    var invoiceRepo = IoC.Resolve<IInvoiceRepository>(session);

                    // Three separate count queries run on one session. The sum is compared, so any
                    // mix of document types counts toward the same limit.
                    if (offerRepo.Query.Count() + orderRepo.Query.Count() + invoiceRepo.Query.Count() <= DemoLimit)
                    {
                        returnValue = false;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Evaluates if editing of offers is allowed within current license.
        /// </summary>
        /// <returns>True if editing is allowed.</returns>
        public static bool IsOfferEditAllowed()
        {
            // Without a valid license this returns true. Only a valid license can turn editing
            // off.
            var returnValue = true;

            if (ApplContext.Instance.HasValidLicense) // existing (valid) License from Master
            {
                var xmlDoc = LicenseHelper.GetLicenseXml().GetXmlDocument();
                // The license XML must be decrypted before it can be loaded into a License object.
                xmlDoc.Decrypt();

                var license = new License();
                license.Load(xmlDoc.ToXDocument());

                var licenseWrapper = new LicenseWrapper(license);

                // Editions 0 and 2 or a trial license allow editing. If the edition is missing or
                // unparsable, only the trial flag counts.
                if (licenseWrapper.Edition.HasValue && (licenseWrapper.Edition.Value == 0 || licenseWrapper.Edition.Value == 2)
                    || license.IsTrialLicense)
                {
                    returnValue = true; // kein Restriction für Enterprise, Standard Edition oder TrialVersion
                }
                else
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Evaluates if editing of orders is allowed within current license.
        /// </summary>
        /// <returns>True if editing is allowed.</returns>
        public static bool IsOrderEditAllowed()
        {
            var returnValue = true;

            if (ApplContext.Instance.HasValidLicense) // existing (valid) License from Master
            {
                var xmlDoc = LicenseHelper.GetLicenseXml().GetXmlDocument();
                xmlDoc.Decrypt();

                var license = new License();
                license.Load(xmlDoc.ToXDocument());

                var licenseWrapper = new LicenseWrapper(license);

                // Stricter than offers: only edition 0 or a trial license allows order editing.
                if ((licenseWrapper.Edition.HasValue && licenseWrapper.Edition.Value == 0)
                    || license.IsTrialLicense)
                {
                    returnValue = true; // kein Restriction für Enterprise Edition oder TrialVersion
                }
                else
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Evaluates if Data Interface is allowed within current license.
        /// </summary>
        /// <returns>True if Data Interface is allowed.</returns>
        public static bool IsDataInterfaceAllowed()
        {
            var returnValue = true;

            if (ApplContext.Instance.HasValidLicense) // existing (valid) License from Master
            {
                var xmlDoc = LicenseHelper.GetLicenseXml().GetXmlDocument();
                xmlDoc.Decrypt();

                var license = new License();
                license.Load(xmlDoc.ToXDocument());

                var licenseWrapper = new LicenseWrapper(license);

                // Edition 0 already sets OptionDataInterface in LicenseWrapper, so the edition
                // check here repeats that result.
                if ((licenseWrapper.Edition.HasValue && licenseWrapper.Edition.Value == 0)
                    || licenseWrapper.OptionDataInterface || license.IsTrialLicense)
                {
                    returnValue = true; // kein Restriction für Enterprise Edition oder mit DataInterface oder TrialVersion
                }
                else
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Evaluates if invoice series are allowed within current license.
        /// </summary>
        /// <returns>True if invoice series are allowed.</returns>
        public static bool IsInvoiceseriesAllowed()
        {
            var returnValue = true;

            if (ApplContext.Instance.HasValidLicense) // existing (valid) License from Master
            {
                var xmlDoc = LicenseHelper.GetLicenseXml().GetXmlDocument();
                xmlDoc.Decrypt();

                var license = new License();
                license.Load(xmlDoc.ToXDocument());

                var licenseWrapper = new LicenseWrapper(license);

                // Edition plays no part here. Only the explicit invoice series option or a trial
                // license allows it.
                if (licenseWrapper.OptionInvoiceseries || license.IsTrialLicense)
                {
                    returnValue = true; // kein Restriction mit Invoiceseries oder TrialVersion
                }
                else
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }
    }
}
