namespace Lorsanix.Licensing.Contracts.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Linq;
    using DTOs;

    /// <summary>
    /// The licence document as the licence service issues it: who holds it, its id, and either a
    /// trial part or a production part (with its options). The signature beside these elements is
    /// checked by the client, not here.
    /// </summary>
    /// <example>
    /// <![CDATA[
    /// <License Id="..." Licensee="...">
    ///   <TrialLicense IssueDate="2020-01-01" ExpirationDate="2020-01-31" />
    ///   <ProductionLicense IssueDate="..." ExpirationDate="..." ActivationRequired="true" ActivationExpiredDate="..." Code="...">
    ///     <LicenseOption Id="..." Name="..." Value="..." />
    ///   </ProductionLicense>
    /// </License>
    /// ]]>
    /// </example>
    public abstract class LicenseBase
    {
        public Guid Id { get; private set; }

        public string Licensee { get; private set; }

        public LicenseType LicenseType
        {
            get
            {
                if (ProductionLicense != null)
                    return LicenseType.ProductionLicense;
                if (TrialLicense != null)
                    return LicenseType.TrialLicense;
                return LicenseType.Unknown;
            }
        }

        public bool IsTrialLicense => LicenseType == LicenseType.TrialLicense;

        public bool IsProductionLicense => LicenseType == LicenseType.ProductionLicense;

        public TrialLicense TrialLicense { get; private set; }

        public ProductionLicense ProductionLicense { get; private set; }

        /// <summary>
        /// Reads the licence from its (decrypted) document. A document without a License root
        /// element throws.
        /// </summary>
        public void Load(XDocument licenseDocument)
        {
            if (licenseDocument == null)
                throw new ArgumentNullException(nameof(licenseDocument));

            XElement root = licenseDocument.Root;
            if (root == null || root.Name.LocalName != "License")
                throw new FormatException("The document holds no license.");

            Id = (Guid?)root.Attribute("Id") ?? Guid.Empty;
            Licensee = (string)root.Attribute("Licensee");

            XElement trial = root.Elements().FirstOrDefault(x => x.Name.LocalName == "TrialLicense");
            TrialLicense = trial == null ? null : new TrialLicense
            {
                IssueDate = ReadDate(trial, "IssueDate"),
                ExpirationDate = ReadDate(trial, "ExpirationDate"),
            };

            XElement production = root.Elements().FirstOrDefault(x => x.Name.LocalName == "ProductionLicense");
            ProductionLicense = production == null ? null : new ProductionLicense
            {
                IssueDate = ReadDate(production, "IssueDate"),
                ExpirationDate = ReadDate(production, "ExpirationDate"),
                ActivationRequired = (bool?)production.Attribute("ActivationRequired") ?? false,
                ActivationExpiredDate = ReadDate(production, "ActivationExpiredDate"),
                Code = (string)production.Attribute("Code"),
                LicenseOptions = production.Elements().Where(x => x.Name.LocalName == "LicenseOption")
                    .Select(x => new LicenseOption
                    {
                        Id = (Guid?)x.Attribute("Id") ?? Guid.Empty,
                        Name = (string)x.Attribute("Name"),
                        Value = (string)x.Attribute("Value") ?? string.Empty,
                    }).ToList(),
            };

            LoadCore(licenseDocument);
        }

        /// <summary>
        /// Reads what a derived licence adds to the document.
        /// </summary>
        protected abstract void LoadCore(XDocument licenseDocument);

        private static DateTime ReadDate(XElement element, string name)
        {
            string value = (string)element.Attribute(name);
            return string.IsNullOrWhiteSpace(value) ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }
    }

    /// <summary>
    /// The trial part of a licence: valid until its expiration date.
    /// </summary>
    public class TrialLicense
    {
        public DateTime IssueDate { get; set; }

        public DateTime ExpirationDate { get; set; }
    }

    /// <summary>
    /// The production part of a licence: valid until its expiration date or, where activation is
    /// required, until the activation deadline; it carries the licence options.
    /// </summary>
    public class ProductionLicense
    {
        public ProductionLicense()
        {
            LicenseOptions = new List<LicenseOption>();
        }

        public DateTime IssueDate { get; set; }

        public DateTime ExpirationDate { get; set; }

        public bool ActivationRequired { get; set; }

        public DateTime ActivationExpiredDate { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// Only a licence that requires activation can be activated.
        /// </summary>
        public bool CanActivate => ActivationRequired;

        public List<LicenseOption> LicenseOptions { get; set; }
    }
}
