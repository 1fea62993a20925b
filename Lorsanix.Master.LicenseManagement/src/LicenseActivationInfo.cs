namespace Lorsanix.Master.LicenseManagement
{
    /// <summary>
    /// Beschreibt die Informationen eines versuchten Lizenz-Aktivierungs-Aufrufes.
    /// </summary>
    public class LicenseActivationInfo
    {
        #region Public Properties

        /// <summary>
        /// Gets a value which indicates if the activation was successful.
        /// </summary>
        public bool ActivationSuccessfull
        {
            // Set only from inside this assembly, so callers cannot mark an activation successful
            // themselves.
            get;
            internal set;
        }

        /// <summary>
        /// Gets a value which provides further informations like an error description.
        /// </summary>
        public string ActivationInfo
        {
            // Holds either a success text or an error description built from resources; never null
            // once ActivateLicenseAsync has returned.
            get;
            internal set;
        }

        #endregion
    }
}
