using System.Configuration;

namespace Lorsanix.Business.Properties
{
    /// <summary>
    /// Settings of the business services. AppServiceUrl is the address of the application (update)
    /// service; it must end with "/", because the requests are relative to it.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:14380/")]
        public string AppServiceUrl => (string)this[nameof(AppServiceUrl)];
    }
}
