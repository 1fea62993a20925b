/*
 * Fills a license request with this installation's identity. BuildCore, the override of the base
 * class hook, writes the application id and its product activation id into ProductInfos. It writes
 * the SQL Server name from LicenseHelper into ServerInfos. The repository is resolved from the IoC
 * container when the builder is constructed, and each builder reads the application record when it
 * builds.
 */
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework;
using Lorsanix.Licensing.Common;
using Lorsanix.Licensing.Contracts.DTOs;
using Lorsanix.Licensing.Contracts.Entities;

namespace Lorsanix.Master.LicenseManagement
{
    public sealed class LicenseRequestBuilder : LicenseRequestBuilderBase
    {
        private IApplicationRepository blApplication;

        public LicenseRequestBuilder()
        {
            this.blApplication = IoC.Resolve<IApplicationRepository>();
        }

        #region Private Methods

        private string GetSqlServerName()
        {
            return LicenseHelper.GetSqlServerName();
        }

        #endregion

        #region overrides

        protected override void BuildCore(LicenseRequest licenseRequest)
        {
            var app = this.blApplication.Get(ApplContext.Instance.ApplicationId);

            licenseRequest.ProductInfos[BaseKey.ProductIdKeyName] = ApplContext.Instance.ApplicationId.ToString();
            licenseRequest.ProductInfos[BaseKey.ProductActivationIdKeyName] = app.ProductActivationId.ToString();

            string cpuId = this.GetSqlServerName();
            // The value stored under the SQL Server key is the server name returned by
            // LicenseHelper.
            licenseRequest.ServerInfos[BaseKey.SqlServerKeyName] = cpuId;
        }
        #endregion
    }
}
