namespace Lorsanix.DataInterface.Excel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using DataInterface;
    using DevExpress.Xpo;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using Framework.Services;

    /// <summary>
    /// Excel importer using OpenXml for reading.
    /// </summary>
    /// <typeparam name="TDataDTO">
    /// Class must be convertable into instances of type <see cref="Lorsanix.DataInterface.Contracts.BaseDTO"/>.
    /// </typeparam>
    public class OpenXmlExcelDataReader<TDataDTO>
        where TDataDTO : Lorsanix.DataInterface.Contracts.BaseDTO, new()
    {
        /// <summary>
        /// Regex defining the column name characters. Digits are not taken between column name and digit.
        /// </summary>
        private readonly Regex columnNameRegex = new Regex(@"[A-Za-z]+");

        /// <summary>
        /// Column lookup table.
        /// </summary>
        private readonly IDictionary<string, ExcelColumnMapping<TDataDTO>> lookup;

        /// <summary>
        /// Column mappings
        /// </summary>
        private readonly IEnumerable<ExcelColumnMapping<TDataDTO>> mappings;

        /// <summary>
        /// List of Stepinfos, for progress visualizing.
        /// </summary>
        private readonly Dictionary<string, ProgressStepInfo> progressSteps = new Dictionary<string, ProgressStepInfo>();

        /// <summary>
        /// Progress info message.
        /// </summary>
        private readonly string progressInfoMessage;

        /// <summary>
        /// Progress update service.
        /// </summary>
        private readonly INotifyProgressUpdate progressUpdateService;

        /// <summary>
        /// Cancellation token.
        /// </summary>
        private readonly CancellationToken cancellationToken;

        /// <summary>
        /// Canimport function
        /// </summary>
        private readonly Func<TDataDTO, bool> canImport;

        /// <summary>
        /// SharedStringTable instance.
        /// </summary>
        private SharedStringTable sharedStringTable;

        /// <summary>
        /// List of allowed positive boolean values
        /// </summary>
        private readonly List<string> boolTrueValues = new List<string> { "1", "ja", "yes", "x", "j", "y", "ok" };

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenXmlExcelDataReader{TDataDTO}"/> class.
        /// </summary>
        /// <param name="columnMappings">Column mappings.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <param name="progressUpdateService">
        /// Progress update service.
        /// </param>
        /// <param name="canImport">
        /// Canimport function
        /// </param>
        /// <param name="progressInfoMessage">
        /// Progress info message. Default is Importierte Datensätze: {0}.
        /// </param>
        public OpenXmlExcelDataReader(IEnumerable<ExcelColumnMapping<TDataDTO>> columnMappings, CancellationToken cancellationToken, INotifyProgressUpdate progressUpdateService = null, string progressInfoMessage = "Importierte Datensätze: {0}", Func<TDataDTO, bool> canImport = null)
        {
            this.mappings = columnMappings;
            // ToDictionary throws ArgumentException when two mappings name the same column, so
            // each column may be mapped only once.
            this.lookup = columnMappings.ToDictionary(x => x.Column);

            this.cancellationToken = cancellationToken;
            this.progressUpdateService = progressUpdateService;
            this.canImport = canImport;
            this.progressInfoMessage = progressInfoMessage;
        }

        /// <summary>
        /// Report progress
        /// </summary>
        /// <param name="text">Message text.</param>
        /// <param name="status">Message status.</param>
        private void ReportProgress(string text, ProgressStepStatus status = ProgressStepStatus.None)
        {
            if (this.progressUpdateService == null)
            {
                return;
            }

            this.progressUpdateService.UpdateProgress(text, status);
        }

        /// <summary>
        /// Report progress
        /// </summary>
        /// <param name="key">Progress key.</param>
        /// <param name="text">Message text.</param>
        /// <param name="status">Message status.</param>
        private void ReportProgress(string key, string text, ProgressStepStatus status = ProgressStepStatus.None)
        {
            if (this.progressUpdateService == null)
            {
                return;
            }

            // Steps are keyed so that repeated reports with the same key update one progress line
            // instead of adding a new one each time.
            if (this.progressSteps.ContainsKey(key))
            {
                var progressStepInfo = this.progressSteps[key];
                progressStepInfo.Message = text;
                progressStepInfo.Status = status;
                this.progressUpdateService.UpdateProgress(progressStepInfo);
            }
            else
            {
                // The step returned by the service is kept, and later updates with the same key
                // change that step in place.
                var progressStepInfo = this.progressUpdateService.UpdateProgress(text, status);
                this.progressSteps.Add(key, progressStepInfo);
            }
        }

        /// <summary>
        /// Shows an operation as finished.
        /// </summary>
        /// <param name="key">Progress key.</param>
        /// <param name="state">Message state.</param>
        private void UpdateProgressState(string key, ProgressStepStatus state)
        {
            if (this.progressUpdateService == null)
            {
                return;
            }

            // An unknown key is ignored, so a step that was never reported cannot be marked
            // finished.
            if (this.progressSteps.ContainsKey(key))
            {
                var progressStepInfo = this.progressSteps[key];
                progressStepInfo.Status = state;
                this.progressUpdateService.UpdateProgress(progressStepInfo);
            }
        }
        
        /// <summary>
        /// Create DTO from row.
        /// </summary>
        /// <param name="row">Excel row.</param>
        /// <returns>DTO from row.</returns>
        protected TDataDTO CreateDTOFromRow(Row row)
        {
            TDataDTO dto = new TDataDTO();
            // Only cells actually present in the XML are visited; empty cells Excel omits keep the
            // DTO defaults, for example false or null.
            foreach (var child in row)
            {
                Cell cell = (Cell)child;
                this.ApplyCellValueToDTO(dto, cell);

                // The row index is set inside the loop, so a row with no cells leaves
                // DataSourceInfo and Line unset.
                dto.DataSourceInfo = $"Excel Row Index: {row.RowIndex.Value}";
                dto.Line = (int)row.RowIndex.Value;
            }

            return dto;
        }

        /// <summary>
        /// Apply cell value to dto.
        /// </summary>
        /// <param name="dto">Dataobject transfer.</param>
        /// <param name="cell">Excel cell.</param>
        protected void ApplyCellValueToDTO(TDataDTO dto, Cell cell)
        {
            // The letters are taken from the reference, so "AB12" gives "AB"; lookup keys must use
            // the same case as Excel's uppercase references.
            string columnName = this.GetColumnName(cell.CellReference.Value);
            if (this.lookup.ContainsKey(columnName))
            {
                ExcelColumnMapping<TDataDTO> mapping = this.lookup[columnName];
                // A cell with neither a value element nor an inline string, such as a styled but
                // empty cell, does not touch the property.
                if (cell.CellValue != null || cell.InlineString != null)
                {
                    string value = cell.CellValue != null ? cell.CellValue.Text : cell.InlineString.InnerText;
                    if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
                    {
                        // For shared-string cells the value is an index into the table, so "3"
                        // means the text of the fourth shared item.
                        value = this.sharedStringTable.ChildElements[int.Parse(value)].InnerText;
                    }

                    // Excel stores line breaks as a single LF; they are turned into the platform
                    // newline, which is CRLF on Windows.
                    value = value?.Replace("\n", Environment.NewLine);
                    this.ApplyValue(dto, mapping, value);
                }
            }
        }

        /// <summary>
        /// Apply value to field.
        /// </summary>
        /// <param name="dto">Dataobject transfer.</param>
        /// <param name="mapping">Excel to dto mapping.</param>
        /// <param name="value">The value that shoud be set.</param>
        protected void ApplyValue(TDataDTO dto, ExcelColumnMapping<TDataDTO> mapping, string value)
        {
            Type propType = mapping.DTOPropertyInfo.PropertyType;
            if (propType == typeof(string))
            {
                mapping.DTOPropertyInfo.SetValue(dto, value, null);
            }
            else if (propType == typeof(bool))
            {
                bool val = false;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // ToLower uses the current culture; any text not in the list, including "no"
                    // and "0", becomes false.
                    string compareValue = value.ToLower();
                    val = this.boolTrueValues.Where(x => compareValue.Equals(x)).Any();
                }

                mapping.DTOPropertyInfo.SetValue(dto, val, null);
            }
            else if (propType == typeof(int?))
            {
                int? val = null;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // int.Parse and long.Parse use the current culture and throw on bad input,
                    // which ends the whole read; Excel stores numbers with a dot, for example
                    // "12.5", so decimals and serial dates are read in the invariant culture.
                    val = int.Parse(value);
                }

                mapping.DTOPropertyInfo.SetValue(dto, val, null);
            }
            else if (propType == typeof(long?))
            {
                long? val = null;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    val = long.Parse(value);
                }

                mapping.DTOPropertyInfo.SetValue(dto, val, null);
            }
            else if (propType == typeof(decimal?))
            {
                decimal? val = null;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    val = decimal.Parse(value, CultureInfo.InvariantCulture);
                }

                mapping.DTOPropertyInfo.SetValue(dto, val, null);
            }
            else if (propType == typeof(DateTime?))
            {
                DateTime? val = null;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    DateTime dateTime = DateTime.MinValue;

                    // Try parse to double first
                    double oaDateValue;
                    // Excel stores dates as serial numbers, so "45000" converts through FromOADate
                    // to a date in March 2023. Text that is neither a number nor a date leaves
                    // null without an error.
                    bool isValidOADate = double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out oaDateValue);
                    if (isValidOADate)
                    {
                        val = DateTime.FromOADate(oaDateValue);
                    }
                    else
                    {
                        // Second try - parse to date/time
                        if (DateTime.TryParse(value, out dateTime))
                        {
                            val = dateTime;
                        }
                    }
                }

                mapping.DTOPropertyInfo.SetValue(dto, val, null);
            }
            else
            {
                // Non-nullable int, long, decimal and DateTime properties are not supported and
                // raise this error.
                throw new NotSupportedException($"Type '{propType}' not supported.");
            }
        }

        /// <summary>
        /// Gets text portion (excel column name) of one cell reference.
        /// </summary>
        /// <remarks>Returns only the text. The digits are not returned.</remarks>
        /// <param name="cellName">Cell reference.</param>
        /// <returns>Excel column name as text.</returns>
        protected string GetColumnName(string cellName)
        {
            // With no letters in the reference the match is empty and gives "", which matches no
            // mapping.
            Match match = this.columnNameRegex.Match(cellName);
            return match.Value;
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
            if (key.HasValue)
            {
                result = this.GetBusinessObject(dic, key.Value, defaultValue);
            }

            return result;
        }

        /// <summary>
        /// Tests whether the dto can be imported.
        /// </summary>
        /// <param name="dto">Dto</param>
        /// <returns>Whether import can happen.</returns>
        private bool CanImport(TDataDTO dto)
        {
            bool result = true;
            // With no delegate every row is accepted, including rows that are entirely blank.
            if (this.canImport != null)
            {
                result = this.canImport(dto);
            }

            return result;
        }

        /// <summary>
        /// Read file content.
        /// </summary>
        /// <param name="excelFile">Excel file content.</param>
        /// <param name="worksheetName">Worksheet name.</param>
        /// <param name="startLine">Number of excel line to start import.</param>
        /// <returns>Imported content as enumerable.</returns>
        public IEnumerable<TDataDTO> Read(string excelFile, string worksheetName, uint startLine = 4u)
        {
            IEnumerable<TDataDTO> result = new List<TDataDTO>();

            this.ReportProgress($"Lese Daten in Excel-Datei '{excelFile}'.");

            this.ReportProgress("open", $"Öffne Arbeitsblatt: {worksheetName}", ProgressStepStatus.InProgress);
            // The file is opened read-only, and the using block releases it once the rows are
            // read.
            using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(excelFile, false))
            {
                Sheet sheet = spreadsheetDocument.WorkbookPart.Workbook.Descendants<Sheet>().Where(s => (string)s.Name == worksheetName).FirstOrDefault();
                if (sheet == null)
                {
                    this.ReportProgress($"Das Arbeitsblatt '{worksheetName}' existiert nicht. Bitte überprüfen Sie die Excel-Datei.", ProgressStepStatus.Error);

                    return result;
                }

                this.UpdateProgressState("open", ProgressStepStatus.Succeeded);

                // Retrieve a reference to the worksheet part.
                WorksheetPart wsPart = (WorksheetPart)spreadsheetDocument.WorkbookPart.GetPartById(sheet.Id);
                Worksheet worksheet = wsPart.Worksheet;

                // A workbook with no shared-string part, such as one holding only numbers or inline
                // strings, gives a null table.
                SharedStringTable sharedStringTable = spreadsheetDocument.WorkbookPart.SharedStringTablePart?.SharedStringTable;

                result = this.Read(worksheet, sharedStringTable, startLine);
            }

            return result;
        }

        /// <summary>
        /// Read file content.
        /// </summary>
        /// <param name="worksheet">Worksheet list.</param>
        /// <param name="sharedStringTable">Shared string table.</param>
        /// <param name="startLine">Number of excel line to start import.</param>
        /// <returns>Imported content as enumerable.</returns>
        public IEnumerable<TDataDTO> Read(Worksheet worksheet, SharedStringTable sharedStringTable, uint startLine = 4u)
        {
            List<TDataDTO> dtoList = new List<TDataDTO>();
            // The table is kept in a field because ApplyCellValueToDTO resolves shared-string
            // indexes through it, so it must be set before any row is read.
            this.sharedStringTable = sharedStringTable;

            // Load ad rows
            this.ReportProgress("progress", string.Format(this.progressInfoMessage, 0), ProgressStepStatus.InProgress);
            long recordCount = 0;

            // Rows are filtered by their real RowIndex, not by position, so gaps in row numbers
            // make no difference. The cancellation token is never checked in this loop.
            foreach (Row r in worksheet.Descendants<Row>().Where(r => r.RowIndex.Value >= startLine))
            {
                TDataDTO dto = this.CreateDTOFromRow(r);
                if (this.CanImport(dto))
                {
                    dtoList.Add(dto);
                    recordCount++;
                    // Progress is sent every 100 accepted rows, so large sheets are not slowed by
                    // UI updates; rejected rows are not counted.
                    if (recordCount % 100 == 0)
                    {
                        this.ReportProgress("progress", string.Format(this.progressInfoMessage, recordCount), ProgressStepStatus.InProgress);
                    }
                }
            }

            this.ReportProgress("progress", string.Format(this.progressInfoMessage, recordCount), ProgressStepStatus.Succeeded);
            return dtoList;
        }
    }
}
