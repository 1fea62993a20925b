namespace Lorsanix.DataInterface.ProductMgmt
{
    using System;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using Lorsanix.DataInterface.Contracts.ProductMgmt;
    using Lorsanix.DataInterface.Contracts.ProductMgmt.DTO;
    using DevExpress.Xpo;
    using Framework.Services;

    /// <summary>
    /// Product mgmt data interface for excel import.
    /// </summary>
    [Export(typeof(IArticleInterfaceImport))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ProductMgmtExcelImport : IArticleInterfaceImport
    {
        /// <summary>
        /// The excel import control
        /// </summary>
        private Excel.DefaultExcelImportControl defaultExcelImportControl;

        /// <summary>
        /// Gets Id
        /// </summary>
        public Guid Id
        {
            get
            {
                return new Guid("2456dfb5-ffcb-4c98-add6-e43b66c73c05");
            }
        }

        /// <summary>
        /// Gets Name
        /// </summary>
        public string Name
        {
            get
            {
                return "Artikel Import (Lorsanix Excel Vorlage)";
            }
        }

        /// <summary>
        /// Gets View
        /// </summary>
        public Control View
        {
            get
            {
                // The control is created lazily and then reused, because Import and Validate read
                // the path the user picked from it.
                if (this.defaultExcelImportControl == null)
                {
                    this.defaultExcelImportControl = new Excel.DefaultExcelImportControl();
                }

                return this.defaultExcelImportControl;
            }
        }

        /// <summary>
        /// Imports p/d list
        /// </summary>
        /// <param name="session">
        /// The session.
        /// </param>
        /// <param name="progressUpdateService">
        /// The progress service.
        /// </param>
        /// <param name="cancellationToken">
        /// Cancellation token.
        /// </param>
        /// <returns>
        /// Product mgmt dto.
        /// </returns>
        public ProductMgmtDTO Import(Session session, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken)
        {
            // Import and Validate use the control created by View, so View must be read first or a
            // NullReferenceException follows.
            ProductExcelImportManager manager = new ProductExcelImportManager(session, this.defaultExcelImportControl.ExcelFile, progressUpdateService, cancellationToken);
            manager.Import();

            return manager.Result;
        }

        /// <summary>
        /// Saves p/d data
        /// </summary>
        /// <param name="productMgmtDTO">
        /// The product mgmt dto.
        /// </param>
        /// <param name="session">
        /// The session.
        /// </param>
        /// <param name="progressView">
        /// Progress service.
        /// </param>
        public void Save(ProductMgmtDTO productMgmtDTO, Session session, IProgressViewService progressView)
        {
            // HasCustomSaveImplementation is false, so callers are expected to use the default
            // save and never call this method.
            throw new NotSupportedException("Please use default save operation.");
        }

        /// <summary>
        /// Gets a value indicating whether HasCustomSaveImplementation
        /// </summary>
        public bool HasCustomSaveImplementation
        {
            get { return false; }
        }

        /// <summary>
        /// Validates for excel import
        /// </summary>
        /// <param name="message">Message</param>
        /// <returns>Validate result</returns>
        public bool Validate(out string message)
        {
            bool result = true;
            message = string.Empty;

            var file = this.defaultExcelImportControl.ExcelFile;

            if (string.IsNullOrWhiteSpace(file))
            {
                message = string.Format("Wählen Sie eine Artikel Schnittstellen-Datei (Excel) aus.");
                result = false;
            }
            else if (!File.Exists(file))
            {
                message = string.Format("Die Datei '{0}' existiert nicht.", file);
                result = false;
            }

            return result;
        }
    }
}
