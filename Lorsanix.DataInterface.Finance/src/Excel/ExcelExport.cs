/*
 * Builds an Excel workbook of finance booking entries from an invoice journal and saves it as an
 * .xlsx file. Export asks EntryBusiness for entries twice: once with invoice entries unpacked and
 * once packed monthly, with payments packed daily both times. It then fills three worksheets
 * through shared helpers for the header row, data rows and printed page header and footer.
 * Progress is reported throughout, and Export returns the file path, its hash and the rounding
 * used. The target path is read from the export control, which View creates, so View must be read
 * before Validate or Export. Export stores the cancellation token and progress service in fields
 * that later steps read.
 */
using Lorsanix.Business.Contracts.Finance;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.DataInterface.Contracts.Finance;
using Lorsanix.DataInterface.Contracts.Finance.DTO;
using Lorsanix.Framework;
using Lorsanix.Framework.ExtensionMethods;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.Utilities;
using ClosedXML.Excel;
using DevExpress.Utils.Svg;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using File = System.IO.File;
using PathHelper = System.IO.Path;
using Core.Images;

namespace Lorsanix.DataInterface.Finance.Excel
{
    /// <summary>
    /// MEF registers the class under the IFinanceInterfaceExport contract, so it is offered as one
    /// of the available finance export interfaces.
    /// </summary>
    [Export(typeof(IFinanceInterfaceExport))]
    public class ExcelExport : IFinanceInterfaceExport
    {
        #region Private members

        /// <summary>
        /// Created on the first read of View and reused afterwards. Export and Validate read its
        /// ExportFile, so both rely on View having been read first.
        /// </summary>
        private ExcelFibuFileExportControl excelFibuFileExportControl;
        /// <summary>
        /// Replaced on every Export call and used for all progress messages of that run.
        /// </summary>
        private INotifyProgressUpdate progressUpdateService;
        /// <summary>
        /// Replaced on every Export call so that CheckForCancellation can test the current run's
        /// token without it being passed around.
        /// </summary>
        private CancellationToken cancellationToken;

        private IEntryBusiness _entryBusiness;
        public IEntryBusiness EntryBusiness
        {
            get
            {
                // Resolved from the IoC container on first use, unless the setter has already
                // supplied an instance.
                return _entryBusiness ?? (_entryBusiness = IoC.Resolve<IEntryBusiness>());
            }
            set { _entryBusiness = value; }
        }

        #endregion

        /// <summary>
        /// Writes all invoice entries and then all payment entries below the header row. Each group
        /// is sorted by booking date, then by BelegNr. With 3 invoices and 2 payments, rows 2–4
        /// hold the invoices and rows 5–6 the payments.
        /// </summary>
        private void AddFibuBuchungen(RechnungsJournal rechnungsJournal, CreateEntriesResponse response, XLWorkbook workbook)
        {
            var worksheet = workbook.AddWorksheet("FIBU Buchungen");

            AddHeader(worksheet);

            var line = 2;

            foreach (var entry in response.InvoiceEntries.OrderBy(x => x.BuchungsDatum).ThenBy(x => x.BelegNr))
            {
                AddLine(worksheet, line, entry);
                line++;
            }

            foreach (var entry in response.PaymentEntries.OrderBy(x => x.BuchungsDatum).ThenBy(x => x.BelegNr))
            {
                AddLine(worksheet, line, entry);
                line++;
            }

            // The page header and footer only appear when the sheet is printed or shown in page
            // layout.
            AddWorksheetHeader(worksheet, rechnungsJournal, "myLORSANIX.Auftragsverwaltung - FIBU");
            AddWorksheetFooter(worksheet);

            // Styles the caption row written by AddHeader.
            var row = worksheet.Row(1);

            row.Style.Fill.BackgroundColor = XLColor.LightSlateGray;
            row.Style.Font.SetFontSize(12);
            row.Style.Font.SetFontColor(XLColor.White);
            row.Style.Font.SetBold();
            row.Height = 25;

            // Positive values show two to four decimals with thousands separators; negative values
            // show in red with a minus sign.
            worksheet.Columns("H").Style.NumberFormat.Format = "#,##0.00##;[Red]-#,##0.00##";
            worksheet.Columns("J").Style.NumberFormat.Format = "0.0";

            // The used range starts at the caption row, so the filter buttons sit in row 1. With
            // no entries, the range is just the header row.
            worksheet.RangeUsed().SetAutoFilter();
            // Runs after all values are written, so the column widths fit the final content.
            worksheet.Columns().AdjustToContents();
        }

        /// <summary>
        /// Same layout as AddFibuBuchungen, but writes the response's PackedEntries in the order
        /// they are returned, without re-sorting.
        /// </summary>
        private void AddFibuBuchungenVerdichtet(RechnungsJournal rechnungsJournal, CreateEntriesResponse response, XLWorkbook workbook)
        {
            var worksheet = workbook.AddWorksheet("Verdichtet, Zhlg. tgl.");

            AddHeader(worksheet);

            var line = 2;

            foreach (var entry in response.PackedEntries)
            {
                AddLine(worksheet, line, entry);
                line++;
            }

            AddWorksheetHeader(worksheet, rechnungsJournal, "myLORSANIX.Auftragsverwaltung - FIBU verdichtet");
            AddWorksheetFooter(worksheet);

            var row = worksheet.Row(1);

            row.Style.Fill.BackgroundColor = XLColor.LightSlateGray;
            row.Style.Font.SetFontSize(12);
            row.Style.Font.SetFontColor(XLColor.White);
            row.Style.Font.SetBold();
            row.Height = 25;

            worksheet.Columns("H").Style.NumberFormat.Format = "#,##0.00##;[Red]-#,##0.00##";
            worksheet.Columns("J").Style.NumberFormat.Format = "0.0";

            worksheet.RangeUsed().SetAutoFilter();
            worksheet.Columns().AdjustToContents();
        }

        /// <summary>
        /// Same layout again, using PackedEntries of whichever response is passed in. Export passes
        /// the monthly-packed response here.
        /// </summary>
        private void AddFibuBuchungenVerdichtetMonatlich(RechnungsJournal rechnungsJournal, CreateEntriesResponse response, XLWorkbook workbook)
        {
            var worksheet = workbook.AddWorksheet("Verdichtet mtl., Zhlg. tgl.");

            AddHeader(worksheet);

            var line = 2;

            foreach (var entry in response.PackedEntries)
            {
                AddLine(worksheet, line, entry);
                line++;
            }

            AddWorksheetHeader(worksheet, rechnungsJournal, "myLORSANIX.Auftragsverwaltung - FIBU Buchungen verdichtet (Zahlungen täglich)");
            AddWorksheetFooter(worksheet);

            var row = worksheet.Row(1);

            row.Style.Fill.BackgroundColor = XLColor.LightSlateGray;
            row.Style.Font.SetFontSize(12);
            row.Style.Font.SetFontColor(XLColor.White);
            row.Style.Font.SetBold();
            row.Height = 25;

            worksheet.Columns("H").Style.NumberFormat.Format = "#,##0.00##;[Red]-#,##0.00##";
            worksheet.Columns("J").Style.NumberFormat.Format = "0.0";

            worksheet.RangeUsed().SetAutoFilter();
            worksheet.Columns().AdjustToContents();
        }

        /// <summary>
        /// Throws OperationCanceledException once cancellation is requested. Export calls it only
        /// between stages, so a cancel takes effect at the next checkpoint, not while the workbook
        /// is being built.
        /// </summary>
        private void CheckForCancellation()
        {
            var ct = cancellationToken;

            if (ct.IsCancellationRequested)
            {
                ct.ThrowIfCancellationRequested();
            }
        }

        /// <summary>
        /// Writes 13 captions into columns A to M of row 1. AddLine must keep the same column
        /// letters so that values line up with their captions.
        /// </summary>
        private void AddHeader(IXLWorksheet worksheet)
        {
            const int headerLineNo = 1;
            var row = worksheet.Row(headerLineNo);

            row.Cell("A".ExcelColumnNameToNumber()).Value = "Rechnungs-Nr";
            row.Cell("B".ExcelColumnNameToNumber()).Value = "Buchungs-Typ";
            row.Cell("C".ExcelColumnNameToNumber()).Value = "Buchungs-Datum";
            row.Cell("D".ExcelColumnNameToNumber()).Value = "Soll-Konto";
            row.Cell("E".ExcelColumnNameToNumber()).Value = "Haben-Konto";
            row.Cell("F".ExcelColumnNameToNumber()).Value = "Kostenstelle";
            row.Cell("G".ExcelColumnNameToNumber()).Value = "Betrag";
            row.Cell("H".ExcelColumnNameToNumber()).Value = "Waehrung";
            row.Cell("I".ExcelColumnNameToNumber()).Value = "Mwst";
            row.Cell("J".ExcelColumnNameToNumber()).Value = "Mwst-Typ";
            row.Cell("K".ExcelColumnNameToNumber()).Value = "MWst-Code";
            row.Cell("L".ExcelColumnNameToNumber()).Value = "Buchungstext1";
            row.Cell("M".ExcelColumnNameToNumber()).Value = "Buchungstext2";
        }

        /// <summary>
        /// Writes one Entry per row, field by field, in the same column order that AddHeader uses.
        /// </summary>
        private void AddLine(IXLWorksheet worksheet, int line, Entry entry)
        {
            var row = worksheet.Row(line);

            row.Cell("A".ExcelColumnNameToNumber()).Value = entry.BelegNr;
            row.Cell("B".ExcelColumnNameToNumber()).Value = entry.BuchungsTyp;
            row.Cell("C".ExcelColumnNameToNumber()).Value = entry.BuchungsDatum;
            row.Cell("D".ExcelColumnNameToNumber()).Value = entry.SollKonto;
            row.Cell("E".ExcelColumnNameToNumber()).Value = entry.Habenkonto;
            row.Cell("F".ExcelColumnNameToNumber()).Value = entry.Kostenstelle;
            row.Cell("G".ExcelColumnNameToNumber()).Value = entry.Betrag;
            row.Cell("H".ExcelColumnNameToNumber()).Value = entry.Waehrung;
            row.Cell("I".ExcelColumnNameToNumber()).Value = entry.Mwst;
            row.Cell("J".ExcelColumnNameToNumber()).Value = entry.MwstTyp;
            row.Cell("K".ExcelColumnNameToNumber()).Value = entry.MwstCode;
            row.Cell("L".ExcelColumnNameToNumber()).Value = entry.Buchungstext1;
            row.Cell("M".ExcelColumnNameToNumber()).Value = entry.Buchungstext2;
        }

        /// <summary>
        /// The journal date format string starts with a space, so that space is printed as a
        /// literal after "vom".
        /// </summary>
        private void AddWorksheetHeader(IXLWorksheet worksheet, RechnungsJournal rechnungsJournal, string title)
        {
            worksheet.PageSetup.Header.Left.AddText(title).SetFontSize(9);
            worksheet.PageSetup.Header.Right.AddText($"Journal vom {rechnungsJournal.Journaldatum: dd.MM.yyyy, HH:mm}").SetFontSize(9);
        }

        /// <summary>
        /// Builds "page / pages" on the right of the footer from three pieces, which must stay in
        /// this order.
        /// </summary>
        private void AddWorksheetFooter(IXLWorksheet worksheet)
        {
            worksheet.PageSetup.Footer.Right.AddText(XLHFPredefinedText.PageNumber).SetFontSize(8);
            worksheet.PageSetup.Footer.Right.AddText(" / ").SetFontSize(8);
            worksheet.PageSetup.Footer.Right.AddText(XLHFPredefinedText.NumberOfPages).SetFontSize(8);
        }

        #region IFinanceInterfaceExport

        /// <summary>
        /// A fixed Guid, so this export is identified the same way on every run. It is copied into
        /// the result's ExportInterfaceId.
        /// </summary>
        public Guid Id
        {
            get { return new Guid("F0035899-B70F-4DD0-A9C1-D72D1A0576CF"); }
        }

        public string Title
        {
            get { return "Microsoft Excel"; }
        }

        public string SubTitle
        {
            get { return ".xlsx Fibu Excel Schnittstelle"; }
        }

        public SvgImage Image
        {
            get { return SvgImages.Custom_Office_Excel_Export2; }
        }

        public string FullTitle
        {
            get { return $"{Title} - {SubTitle}"; }
        }

        public Control View
        {
            // Lazily creates the file-selection control and keeps it for later calls.
            get { return excelFibuFileExportControl ?? (excelFibuFileExportControl = new ExcelFibuFileExportControl()); }
        }

        /// <summary>
        /// A null journal returns a result carrying only the id and name, before any progress
        /// message or cancellation check. A null excludedCompanies becomes an empty list, so both
        /// requests always receive a list.
        /// </summary>
        public FinanceExportResult Export(RechnungsJournal rechnungsJournal, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken, IEnumerable<Business.Entities.MasterDataMgmt.Firma> excludedCompanies = null)
        {
            var interfaceExportResult = new FinanceExportResult
            {
                ExportInterfaceId = Id,
                ExportInterfaceName = FullTitle
            };

            var stopWatch = Stopwatch.StartNew();

            this.cancellationToken = cancellationToken;
            this.progressUpdateService = progressUpdateService;

            if (rechnungsJournal == null)
                return interfaceExportResult;

            CheckForCancellation();

            if (excludedCompanies == null)
            {
                excludedCompanies = new List<Business.Entities.MasterDataMgmt.Firma>();
            }

            // This first progress step is kept and marked succeeded only after the file has been
            // written.
            var lastProgressStep = this.progressUpdateService.UpdateProgress("Starte Export", ProgressStepStatus.InProgress);
            // The same rounding of 0.01 goes to both requests and is recorded in the result as
            // ExportRounding.
            var rounding = 0.01m;

            // Invoice entries stay unpacked and payments are packed daily. This one response feeds
            // both the first and the second worksheet.
            var response = EntryBusiness.GetEntries(new CreateEntriesRequest()
            {
                Journal = rechnungsJournal,
                ExcludedCompanies = excludedCompanies,
                Rounding = rounding,
                PackPaymentEntriesDaily = true,
                InvoiceEntriesPackLevel = PackLevel.None,
            });

            // This request differs from the first only in the invoice pack level (Monthly
            // instead of None). Sharing the exclusions and rounding keeps the condensed
            // sheets comparable with the full sheet.
            var responsePackedMonthly = EntryBusiness.GetEntries(new CreateEntriesRequest()
            {
                Journal = rechnungsJournal,
                ExcludedCompanies = excludedCompanies,
                Rounding = rounding,
                PackPaymentEntriesDaily = true,
                InvoiceEntriesPackLevel = PackLevel.Monthly,
            });

            CheckForCancellation();

            // The step is reported as succeeded immediately; its open-file action is attached
            // after saving.
            var progressStep = this.progressUpdateService.UpdateProgress("Generiere Excel-Datei: " + excelFibuFileExportControl.ExportFile, ProgressStepStatus.Succeeded);

            var chosenFile = excelFibuFileExportControl.ExportFile;
            // Forces the .xlsx extension in the chosen folder. For example, "out\fibu.csv" becomes
            // "out\fibu.xlsx", and a path that already ends in .xlsx is unchanged.
            var excelFile = PathHelper.Combine(PathHelper.GetDirectoryName(chosenFile), $"{PathHelper.GetFileNameWithoutExtension(chosenFile)}.xlsx");

            // Any existing file at the target path is deleted before the new workbook is saved
            // there.
            if (File.Exists(excelFile)) File.Delete(excelFile);

            // Event tracking is switched off because the workbook is only built and saved.
            // Disposing the workbook after SaveAs releases it.
            using (var workbook = new XLWorkbook(XLEventTracking.Disabled))
            {
                AddFibuBuchungen(rechnungsJournal, response, workbook);
                AddFibuBuchungenVerdichtet(rechnungsJournal, response, workbook);
                AddFibuBuchungenVerdichtetMonatlich(rechnungsJournal, responsePackedMonthly, workbook);

                workbook.SaveAs(excelFile);
            }

            CheckForCancellation();

            // The step's action starts the saved file through the shell, and ActionMessage is the
            // caption shown for that action.
            progressStep.Action = () => { Process.Start(excelFile); };
            progressStep.ActionMessage = "Datei anzeigen";
            this.progressUpdateService.UpdateProgress(progressStep);

            lastProgressStep.Status = ProgressStepStatus.Succeeded;
            this.progressUpdateService.UpdateProgress(lastProgressStep);

            stopWatch.Stop();
            // Reports the minutes, seconds and milliseconds components of the elapsed time.
            this.progressUpdateService.UpdateProgress(
                $"Export beendet, Dauer = {stopWatch.Elapsed.Minutes} min {stopWatch.Elapsed.Seconds} s {stopWatch.Elapsed.Milliseconds} ms",
                ProgressStepStatus.None);

            interfaceExportResult.ExportFile = excelFile;
            // The hash is computed from the file just saved, so it matches the workbook as
            // written.
            interfaceExportResult.ExportFileMD5 = Lorsanix.Framework.Utilities.File.GetMD5Hash(interfaceExportResult.ExportFile);
            interfaceExportResult.ExportRounding = rounding;

            return interfaceExportResult;
        }

        /// <summary>
        /// Only checks that an export path has been entered and is not whitespace. The extension
        /// and the folder are not checked here.
        /// </summary>
        public bool Validate(out string message)
        {
            var isValid = true;
            message = string.Empty;

            if (string.IsNullOrWhiteSpace(excelFibuFileExportControl.ExportFile))
            {
                isValid = false;
                message = "Geben Sie eine gültige Export-Datei (xlsx) an.";
            }

            return isValid;
        }

        #endregion
    }
}
