namespace Lorsanix.Master.LicenseManagement
{
    using System;
    using System.Xml.Linq;
    using Lorsanix.Licensing.Contracts.Entities;

    /// <summary>
    /// Beschreibt eine Lizenz. Sie kapselt die Informationen, die die Lizenz betreffen.
    /// </summary>
    public sealed class License : LicenseBase
    {
        #region ILicense Implementations

        /// <summary>
        /// Gets a new <see cref="Guid"/> which represents the license option "user account limit".
        /// </summary>
        public static readonly Guid LicenseOptionUserAccountLimit = new Guid("3200E40D-D044-4CE9-BD25-5E97E86BF790");

        /// <summary>
        /// Gets a new <see cref="Guid"/> which represents the license option "edition".
        /// </summary>
        public static readonly Guid LicenseOptionEdition = new Guid("4FDEE8CE-B17E-4624-9CB2-61571434DB53");

        /// <summary>
        /// Gets a new <see cref="Guid"/> which represents the license option "data interface".
        /// </summary>
        public static readonly Guid LicenseOptionDataInterface = new Guid("F5FE9EE1-14A8-4A2B-95A6-2B49C9A35F51");

        /// <summary>
        /// Gets a new <see cref="Guid"/> which represents the license option "Rechnungsnumernkreis".
        /// </summary>
        public static readonly Guid LicenseOptionInvoiceseries = new Guid("d7845d0f-fb31-4cbe-b55c-48123f863c0e");

        #endregion

        /// <summary>
        /// Nothing is read from the document here; the option identifiers above are only constants,
        /// and loading behaviour is left entirely to the base class.
        /// </summary>
        protected override void LoadCore(XDocument licenseDocument)
        {
        }
    }
}
