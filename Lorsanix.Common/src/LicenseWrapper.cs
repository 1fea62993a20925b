/*
 * Reads three settings from the production license's option list into properties when the object
 * is constructed: edition number, data interface and invoice series. An option that is missing or
 * cannot be parsed leaves its default: Edition null and both flags false.
 */
using Lorsanix.Licensing.Contracts.DTOs;
using Lorsanix.Master.LicenseManagement;
using System.Linq;

namespace Lorsanix.Common
{
    /// <summary>
    /// Wertet Lizenzinformationen aus.
    /// </summary>
    internal class LicenseWrapper : Master.LicenseManagement.LicenseWrapper
    {
        public LicenseWrapper(License license) : base(license)
        {
            this.Init();
        }

        internal int? Edition { get; set; }
        internal bool OptionDataInterface { get; set; }
        public bool OptionInvoiceseries { get; set; }

        private void Init()
        {
            // With no license, every property keeps its default.
            if (this.License == null)
            {
                return;
            }

            if (this.License.ProductionLicense != null)
            { 
                // The first option with a matching id is used, and its value is parsed from its
                // ToString text.
                LicenseOption optionEdition = this.License.ProductionLicense.LicenseOptions.Where(x => x.Id.Equals(License.LicenseOptionEdition)).FirstOrDefault();
                if (optionEdition != null)
                {
                    // The -1 is never stored, because Edition is set only when the parse succeeds.
                    int editionvalue = -1;
                    if (int.TryParse(optionEdition.Value.ToString(), out editionvalue))
                        Edition = editionvalue;
                }

                // Edition 0 sets OptionDataInterface to true without reading the data-interface
                // option at all.
                if (Edition.HasValue && Edition.Value == 0) //Enterprise-Edition
                    OptionDataInterface = true; //falls enterprise muss es natürlich des nicht berücksichtigt werden
                else
                {
                    LicenseOption optionDataInterface = this.License.ProductionLicense.LicenseOptions.Where(x => x.Id.Equals(License.LicenseOptionDataInterface)).FirstOrDefault();
                    if (optionDataInterface != null)
                    {
                        bool value;
                        // bool.TryParse accepts "true" or "false" in any case; other text leaves
                        // the flag false.
                        if (bool.TryParse(optionDataInterface.Value.ToString(), out value))
                            OptionDataInterface = value;
                    }
                }

                // The invoice-series option is read whatever the edition is.
                LicenseOption optionInvoiceseries = this.License.ProductionLicense.LicenseOptions.Where(x => x.Id.Equals(License.LicenseOptionInvoiceseries)).FirstOrDefault();
                if (optionInvoiceseries != null)
                {
                    bool value;
                    if (bool.TryParse(optionInvoiceseries.Value.ToString(), out value))
                        OptionInvoiceseries = value;
                }
            }
        }
    }
}
