namespace Lorsanix.Framework {

    /// <summary>
    /// Interface for any Application specific settings manager which must implement basic method to manage saving the users settings
    /// </summary>
    public interface ISettingsManager {
        /// <summary>
        /// Takes no arguments; the implementation decides which user settings are saved.
        /// </summary>
        void SaveSettings();
    }
}
