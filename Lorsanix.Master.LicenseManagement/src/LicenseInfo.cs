namespace Lorsanix.Master.LicenseManagement
{
    using System;

    /// <summary>
    /// Beschreibt die Informationen einer Lizenz.
    /// </summary>
    public class LicenseInfo
    {
        #region Public Properties

        /// <summary>
        /// Gets a value which indicates if a license is present.
        /// </summary>
        public Boolean HasLicense
        {
            // True once a stored licence was decrypted and loaded, even if it is later found
            // invalid.
            get;
            internal set;
        }

        /// <summary>
        /// Gets a value which indicates if the license is valid.
        /// </summary>
        public Boolean IsLicenseValid
        {
            // True only after the signature check and the expiry check have both passed.
            get;
            internal set;
        }

        /// <summary>
        /// Gets a value which provides further informations.
        /// </summary>
        public String Info
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets a value which provides the license id.
        /// </summary>
        public Guid LicenseId
        {
            // Left as an empty Guid when no licence could be loaded.
            get;
            internal set;
        }
        /// <summary>
        /// Gets a value which provides the license code.
        /// </summary>
        public String Code
        {
            // Filled only for production licences.
            get;
            internal set;
        }
        /// <summary>
        /// Gets a value which provides the license issue date.
        /// </summary>
        public Nullable<DateTime> LicenseIssueDate
        {
            // Null when no licence was loaded or its type is neither production nor trial.
            get;
            internal set;
        }
        /// <summary>
        /// Gets a value which provides the license activation expired date.
        /// </summary>
        public Nullable<DateTime> LicenseActivationExpiredDate
        {
            // Set only for production licences; trial licences leave it null.
            get;
            internal set;
        }
        /// <summary>
        /// Gets a value which provides the license expiration date.
        /// </summary>
        public Nullable<DateTime> LicenseExpirationDate
        {
            // Taken from the production or trial part, whichever the licence has.
            get;
            internal set;
        }

        /// <summary>
        /// Gets a value which provides the licensee.
        /// </summary>
        public String Licensee
        {
            get;
            internal set;
        }
        /// <summary>
        /// Gets a value which determines if the license is a production license.
        /// </summary>
        public Boolean IsProductionLicense
        {
            get;
            internal set;
        }
        /// <summary>
        /// Gets a value which determines if the license is a trial license.
        /// </summary>
        public Boolean IsTrialLicense
        {
            get;
            internal set;
        }

        #endregion
    }
}
