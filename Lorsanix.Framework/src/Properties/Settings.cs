using System.Configuration;

namespace Lorsanix.Framework.Properties
{
    /// <summary>Application settings of the framework: where the help files lie.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        /// <summary>The help file (.chm or .pdf), relative to the working directory.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Help/Hilfe.chm")]
        public string ApplicationHelpFile => (string)this[nameof(ApplicationHelpFile)];

        /// <summary>The getting-started guide (.chm or .pdf), relative to the working directory.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Help/ErsteSchritte.pdf")]
        public string ApplicationGettingStartedGuide => (string)this[nameof(ApplicationGettingStartedGuide)];
    }
}
