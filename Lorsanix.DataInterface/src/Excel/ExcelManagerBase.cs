namespace Lorsanix.DataInterface.Excel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    using DevExpress.Xpo;

    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

    using Framework.Services;

    /// <summary>
    /// Basic excel data manager.
    /// </summary>
    public abstract class ExcelManagerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelManagerBase"/> class.
        /// </summary>
        /// <param name="session">Current session</param>
        /// <param name="excelFile">Import exceldatei</param>
        /// <param name="progressUpdateService">
        /// Progress update service.
        /// </param>
        /// <param name="cancellationToken">Cancellation token.</param>
        protected ExcelManagerBase(Session session, string excelFile, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken)
        {
            this.Session = session;
            this.CancellationToken = cancellationToken;
            this.ProgressUpdateService = progressUpdateService;
            this.ExcelFile = excelFile;
        }

        /// <summary>
        /// Gets Session
        /// </summary>
        public Session Session
        {
            get;
        }

        /// <summary>
        /// Gets excelDatei Pfad
        /// </summary>
        public string ExcelFile
        {
            get;
        }

        /// <summary>
        /// Gets progress update service
        /// </summary>
        public INotifyProgressUpdate ProgressUpdateService
        {
            get;
        }

        /// <summary>
        /// Gets Cancellation token
        /// </summary>
        public CancellationToken CancellationToken
        {
            get;
        }

        /// <summary>
        /// Gets businessobject by id
        /// </summary>
        /// <typeparam name="TKey">ObjectId</typeparam>
        /// <typeparam name="TObject">BusinessObject</typeparam>
        /// <param name="dic">ObjectCache Dictionary</param>
        /// <param name="key">ObjectId</param>
        /// <param name="defaultValue">
        /// The default Value
        /// </param>
        /// <returns>
        /// BusinessObject
        /// </returns>
        protected TObject GetBusinessObject<TKey, TObject>(IDictionary<TKey, TObject> dic, TKey key, TObject defaultValue = null) where TObject : class
        {
            // The default is returned for a null key, a missing key, or a lookup that throws.
            TObject result = defaultValue;
            try
            {
                // The null check matters for reference-type keys, because Dictionary throws
                // ArgumentNullException on a null key.
                if (key != null && dic.ContainsKey(key))
                {
                    result = dic[key];
                }
            }
            catch (Exception)
            {
                // interessiert nicht
            }

            return result;
        }

        /// <summary>
        /// Gets businessobject by id
        /// </summary>
        /// <typeparam name="TKey">ObjectId</typeparam>
        /// <typeparam name="TObject">BusinessObject</typeparam>
        /// <param name="dic">ObjectCache Dictionary</param>
        /// <param name="key">ObjectId</param>
        /// <param name="defaultValue">
        /// The default Value
        /// </param>
        /// <returns>
        /// BusinessObject
        /// </returns>
        protected TObject GetBusinessObject<TKey, TObject>(IDictionary<TKey, TObject> dic, TKey? key, TObject defaultValue = null)
            where TObject : class
            where TKey : struct
        {
            TObject result = defaultValue;
            // A null nullable key returns the default without touching the dictionary.
            if (key.HasValue)
            {
                result = this.GetBusinessObject(dic, key.Value, defaultValue);
            }

            return result;
        }

        /// <summary>
        /// Import file
        /// </summary>
        /// <typeparam name="TDataDTO">The data transfer object</typeparam>
        /// <param name="excelDoc">
        /// Excel document.
        /// </param>
        /// <param name="worksheetName">
        /// Name of the worksheet.
        /// </param>
        /// <param name="columnMappings">
        /// Column mappings.
        /// </param>
        /// <param name="progressInfoMessage">
        /// Progress info message. Default is Importierte Datensätze: {0}.
        /// </param>
        /// <param name="canImport">
        /// Canimport delegate to check or create datarecords.
        /// </param>
        /// <returns>
        /// Imported data.
        /// </returns>
        protected IEnumerable<TDataDTO> ImportDTO<TDataDTO>(
            SpreadsheetDocument excelDoc, string worksheetName, IEnumerable<ExcelColumnMapping<TDataDTO>> columnMappings, string progressInfoMessage = "Importierte Datensätze: {0}", Func<TDataDTO, bool> canImport = null)
            where TDataDTO : Lorsanix.DataInterface.Contracts.BaseDTO, new()
        {
            // Get all data transfer objects
            IEnumerable<TDataDTO> result = new List<TDataDTO>();

            // load ad sheet
            Sheet sheet = excelDoc.WorkbookPart.Workbook.Descendants<Sheet>().Where(s => (string)s.Name == worksheetName).FirstOrDefault();
            // A missing sheet is reported as failed and gives an empty list instead of throwing,
            // so the caller cannot tell it apart from a sheet with no data rows.
            if (sheet == null)
            {
                // Unable to open input ad sheet
                this.ProgressUpdateService.UpdateProgress($"Das Arbeitsblatt '{worksheetName}' existiert nicht. Bitte überprüfen Sie die Excel-Datei.", ProgressStepStatus.Error);
                return result;
            }

            // Retrieve a reference to the worksheet part.
            WorksheetPart wsPart = (WorksheetPart)excelDoc.WorkbookPart.GetPartById(sheet.Id);
            Worksheet worksheet = wsPart.Worksheet;
            // SharedStringTablePart is null in a workbook that has no shared strings; the table is
            // then null too, and the reader takes the cells' own values.
            SharedStringTable sharedStringTable = excelDoc.WorkbookPart.SharedStringTablePart?.SharedStringTable;

            OpenXmlExcelDataReader<TDataDTO> excelReader = new OpenXmlExcelDataReader<TDataDTO>(columnMappings, this.CancellationToken, this.ProgressUpdateService, progressInfoMessage, canImport);

            // Data starts at sheet row 4, which leaves rows 1 to 3 for template headers.
            result = excelReader.Read(worksheet, sharedStringTable, 4);
            return result;
        }
    }
}
