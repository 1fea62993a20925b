using System.Configuration;

namespace Lorsanix.Common.Properties
{
    /// <summary>Application settings of the common part: where the userfields file lies.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        /// <summary>
        /// The userfields file (Userfields.xml); empty means the usual places are searched.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string UserfieldsFile => (string)this[nameof(UserfieldsFile)];
    }
}
