using System.Configuration;

namespace Lorsanix.Master.LicenseManagement.WPF.Properties
{
    /// <summary>User settings of the licence manager: the licence account last logged in (saved by the program's SettingsManager).</summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastLoggedInLicenseAccount
        {
            get { return (string)this[nameof(LastLoggedInLicenseAccount)]; }
            set { this[nameof(LastLoggedInLicenseAccount)] = value; }
        }
    }
}
