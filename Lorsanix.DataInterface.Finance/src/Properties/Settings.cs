namespace Lorsanix.DataInterface.Finance.Properties
{
    /// <summary>
    /// The part's user settings, saved with every module's settings when the program closes
    /// (Lorsanix.Initialize SettingsManager); the export plug-ins keep no setting of their own yet.
    /// </summary>
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}
