using Lorsanix.Licensing.Contracts.Entities;
using System;
using System.Linq;

namespace Lorsanix.Master.LicenseManagement
{
    /// <summary>
    /// Wraps a license with limited support for Licensing v2.
    /// Only makes sense during the transition phase from v1 to v2 when all available licenses are converted conmtaining the new options.
    /// </summary>
    /// <remarks>
    /// Idea is that there are many different types of clients: customers with v1 or v2 signed licenses etc. This wrapper class handles all types of licenses.
    /// </remarks>
    class LicenseWrapper
    {
        protected License License { get; }

        internal int? UserCountLimit { get; set; }

        public LicenseWrapper(License license)
        {
            this.License = license;
            Init();
        }

        /// <summary>
        /// The user limit stays null when there is no production licence, no option is set or the
        /// value is not an integer.
        /// </summary>
        private void Init()
        {
            if (this.License == null)
                return;

            if (this.License.ProductionLicense != null)
            {
                var licenseOption = this.License.ProductionLicense.LicenseOptions.Where(x => x.Id.Equals(License.LicenseOptionUserAccountLimit)).FirstOrDefault();
                if (licenseOption != null && int.TryParse(licenseOption.Value.ToString(), out var userCount))
                {
                    UserCountLimit = userCount;
                }
            }
        }
    }
}
