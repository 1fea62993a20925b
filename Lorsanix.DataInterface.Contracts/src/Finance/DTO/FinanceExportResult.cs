/*
 * Collects the outcome of one export: a Success flag that starts true, export settings and file
 * details, free-form named properties and error messages. AddErrorMessage only appends to the list
 * and leaves Success unchanged, so a caller must set the flag itself.
 */
using System.Collections.Generic;

namespace Lorsanix.DataInterface.Contracts.Finance.DTO
{
    public class FinanceExportResult
    {

        public FinanceExportResult()
        {
            this.Properties = new Dictionary<string, object>();
            this.Success = true;
            this.errorMessages = new List<string>();
        }

        private List<string> errorMessages;

        public bool Success { get; set; }

        public Dictionary<string, object> Properties { get; }

        public System.Guid ExportInterfaceId { get; set; }

        public string ExportInterfaceName { get; set; }

        public string ExportTaxMethod { get; set; }

        public decimal? ExportRounding { get; set; }

        public string ExportFile { get; set; }

        public string ExportFileMD5 { get; set; }

        public string InvoiceEntriesCompressionLevel { get; set; }

        public string PaymentEntriesCompressionLevel { get; set; }

        public bool? ExportEntriesWithZeroAmount { get; set; }

        public bool? ExportAbacusFibuLight { get; set; }

        /// <summary>
        /// Returns the internal list object typed as IEnumerable, so a caller holding it sees
        /// messages added later.
        /// </summary>
        public IEnumerable<string> ErrorMessage
        {
            get { return this.errorMessages; }
        }

        /// <summary>
        /// Indexer assignment replaces an existing key's value instead of throwing as
        /// Dictionary.Add would, so the last value set for a name wins.
        /// </summary>
        public void AddProperty(string property, object value)
        {
            this.Properties[property] = value;
        }

        public void AddErrorMessage(string message)
        {
            this.errorMessages.Add(message);
        }
    }
}
