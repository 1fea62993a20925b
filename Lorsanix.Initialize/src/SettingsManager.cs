/*
 * Persists the default settings of the framework, finance data, common, license and project
 * assemblies through one call, using namespace aliases to tell apart their identically named
 * Settings classes.
 */
using Framework = Lorsanix.Framework;
using FinancialData = Lorsanix.DataInterface.Finance;
using Common = Lorsanix.Common;
using MasterLicenseManagement = Lorsanix.Master.LicenseManagement.WPF;
using Project = TelviTo.WinForms;
using ProjectCustomerManagement = TelviTo.WinForms.CustomerMgmt;
using ProjectDebtorsManagement = TelviTo.WinForms.DebtorsMgmt;
using ProjectProductManagement = TelviTo.WinForms.ProductMgmt;
using ProjectOrderManagement = TelviTo.WinForms.OrderMgmt;

namespace Lorsanix.Initialize
{
    internal class SettingsManager : Framework.ISettingsManager
    {        
        /// <summary>
        /// Saves each assembly's settings in turn with nothing caught here, so an exception from
        /// one Save skips the saves after it and reaches the caller.
        /// </summary>
        public void SaveSettings() 
        {
            Framework.Settings.Default.Save();
            FinancialData.Properties.Settings.Default.Save();
            Common.Properties.Settings.Default.Save();
            MasterLicenseManagement.Properties.Settings.Default.Save();
            Project.Properties.Settings.Default.Save();
            ProjectCustomerManagement.Properties.Settings.Default.Save();
            ProjectDebtorsManagement.Properties.Settings.Default.Save();
            ProjectProductManagement.Properties.Settings.Default.Save();
            ProjectOrderManagement.Properties.Settings.Default.Save();
        }
    }
}
