/*
 * Offers a customer import from an Excel file as a pluggable ICustomerInterfaceImport. View
 * supplies the control where the user picks the file, Validate checks that path, and Import hands
 * it to CustomerExcelImportManager and returns its result as a CustomerMgmtDTO. Saving is left to
 * the default save operation.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.Contracts;
using Lorsanix.DataInterface.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO;
using Lorsanix.DataInterface.Excel;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using System.ComponentModel.Composition;
using Lorsanix.Framework.Services;
using DevExpress.Xpo;

namespace Lorsanix.DataInterface.CustomerMgmt
{
    /// <summary>
    /// With NonShared creation, each request for this export gets its own instance and thus its own
    /// control.
    /// </summary>
    [Export(typeof(ICustomerInterfaceImport))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class CustomerExcelImport : ICustomerInterfaceImport
    {
        public Guid Id { get { return new Guid("c68b2d0c-1fdc-4334-8ff1-33b79cb51d0b"); } }
        public string Name { get { return "Kunden Import (Lorsanix Excel Vorlage)"; } }

        private DefaultExcelImportControl customerExcelImportControl;

        public Control View
        {
            get
            {
                // The control is created on first access; Import and Validate read the field
                // directly, so View must have been read before them.
                if (customerExcelImportControl == null)
                {
                    customerExcelImportControl = new DefaultExcelImportControl();
                }

                return customerExcelImportControl;
            }
        }

        public CustomerMgmtDTO Import(Session session, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken)
        {
            // The file path is taken from the control at the time of the call.
            CustomerExcelImportManager customerExcelImportManager = new CustomerExcelImportManager(session, customerExcelImportControl.ExcelFile, progressUpdateService, cancellationToken);
            customerExcelImportManager.Import();

            return customerExcelImportManager.Result;
        }

        public void Save(CustomerMgmtDTO customerMgmtDTO, Session session, IProgressViewService progressView)
        {
            throw new NotSupportedException("Please use default save operation.");
        }

        /// <summary>
        /// False tells callers to use the default save rather than Save, which throws.
        /// </summary>
        public bool HasCustomSaveImplementation { get { return false; } }

        public bool Validate(out string message)
        {
            bool result = true;
            message = string.Empty;

            var excelFile = customerExcelImportControl.ExcelFile;
            // A blank path and a path to a missing file get different messages; otherwise the
            // result is true with an empty message.
            if (string.IsNullOrWhiteSpace(excelFile))
            {
                message = $"Wählen Sie eine Kunden Schnittstellen-Datei (Excel) aus.";
                result = false;
            }
            else if (!File.Exists(excelFile))
            {
                message = $"Die Datei '{ excelFile }' existiert nicht.";
                result = false;
            }

            return result;
        }
    }
}
