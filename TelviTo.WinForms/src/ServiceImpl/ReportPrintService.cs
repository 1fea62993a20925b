/*
 * Prints a report to a named or default printer, using a printer setting taken from LocalSettings
 * or chosen from the report entity's stored printer settings. The caller sets BaseReport,
 * ReportEntity and optionally PrinterSettings, Copies and LocalSettings, then calls Print or
 * PrintToDefaultPrinter. The first Print runs Init, which stores the chosen setting in
 * currentPrintSetting, may replace BaseReport with a rebuilt copy whose page watermarks are partly
 * cleared, and hooks StartPrint. StartPrint applies the document name, device mode and copy count
 * and hooks PrintProgress, which picks a paper tray for each page by whether it is the first, last
 * or a middle page. Dispose unhooks both handlers.
 */
using Lorsanix.Business.Entities.ReportMgmt;
using TelviTo.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Printing;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace TelviTo.WinForms.ServiceImpl
{
    /// <summary>
    /// The setting and report chosen on the first Print stay in effect for every later Print on the
    /// same instance.
    /// </summary>
    internal class ReportPrintService : IReportPrintService, IDisposable
    {
        private Dictionary<Page, PageWatermark> backup = new Dictionary<Page, PageWatermark>();
        private IPrinterService printerService;
        private string printerName;
        /// <summary>
        /// Chosen by Init; while null, PrintProgress leaves trays unchanged and no watermark is
        /// cleared.
        /// </summary>
        private ReportPrinterSetting currentPrintSetting = null;

        public ReportPrintService()
        {
            this.printerService = IoC.Resolve<IPrinterService>(null);
        }

        /// <summary>
        /// Set by the first Print; Init does not run again afterwards, even when a later call names
        /// a different printer.
        /// </summary>
        public bool IsInitialized { get; private set; }

        public BaseReport BaseReport { get; set; }

        public Report ReportEntity { get; set; }

        public PrinterSettings PrinterSettings { get; set; }

        public short Copies { get; set; }

        public ReportPrinterSetting LocalSettings { get; set; }

        /// <summary>
        /// Does nothing without a report; otherwise gets the default printer from the printer
        /// service and hands its FullName to Print.
        /// </summary>
        public void PrintToDefaultPrinter()
        {
            if (this.BaseReport == null)
            {
                return;
            }

            PrinterInfo defaultPrinter = this.printerService.GetDefaultPrinter();

            this.Print(defaultPrinter.FullName);
        }

        public void Print(string printer)
        {
            if (this.BaseReport == null)
            {
                return;
            }

            // Init reads this name to pick the printer setting and to set the printer on a rebuilt
            // report.
            this.printerName = printer;
            this.BaseReport.PrintingSystem.PageSettings.PrinterName = printer;

            // The flag is set before Init runs, so later calls skip Init and reuse the setting and
            // report it left behind.
            if (!this.IsInitialized)
            {
                this.IsInitialized = true;

                this.Init();
            }

            // Set after Init because Init may have replaced BaseReport; this way the printer name
            // lands on the report that is actually printed.
            this.BaseReport.PrinterName = printer;
            this.BaseReport.Print();
        }

        private void Init()
        {
            this.currentPrintSetting = this.GetPrintSettingsForData(this.ReportEntity, this.BaseReport.DataSource, this.printerName);

            // Watermarks are cleared only when at least one watermark has an image or text, a
            // setting was found, and at least one of that setting's three page-kind flags is off.
            if ((this.WatermarkHasData(this.BaseReport.Watermark) ||
                this.WatermarkHasData(this.BaseReport.WatermarkFirstPage) ||
                this.WatermarkHasData(this.BaseReport.WatermarkLastPage)) &&
                this.currentPrintSetting != null)
            {
                if (!this.currentPrintSetting.PrintWatermarksOnStandardPage ||
                    !this.currentPrintSetting.PrintWatermarksOnFirstPage ||
                    !this.currentPrintSetting.PrintWatermarksOnLastPage)
                {
                    var dataSource = this.BaseReport.DataSource;

                    using (var stream = new MemoryStream())
                    {
                        // Saving the layout and reading it back gives a new report instance; the
                        // data source, margins, paper kind, orientation, printer name and document
                        // name are then set on it one by one.
                        this.BaseReport.SaveLayout(stream);
                        stream.Seek(0, SeekOrigin.Begin);

                        var newReport = XtraReport.FromStream(stream, true) as BaseReport;
                        newReport.AssignDatasource(dataSource);

                        newReport.PrintingSystem.PageSettings.Assign(
                            this.BaseReport.PrintingSystem.PageSettings.Margins,
                            this.BaseReport.PrintingSystem.PageSettings.PaperKind,
                            this.BaseReport.PrintingSystem.PageSettings.Landscape);

                        newReport.PrintingSystem.PageSettings.PrinterName = this.printerName;
                        newReport.PrintingSystem.Document.Name = string.Format("myLORSANIX: {0}", this.ReportEntity.Name);

                        // From here on the copy is the report that is printed, hooked to
                        // StartPrint, and unhooked in Dispose.
                        this.BaseReport = newReport;
                    }

                    // The pages have to exist before SuppressWatermarkPrinting walks report.Pages
                    // and PageInfos.
                    this.BaseReport.CreateDocument();

                    this.SuppressWatermarkPrinting();
                }
            }

            this.BaseReport.PrintingSystem.StartPrint += this.PrintingSystem_StartPrint;
        }

        /// <summary>
        /// Returns LocalSettings when it is set. Otherwise it takes the report's settings for the
        /// target printer, prefers a category setting whose category equals that of the first data
        /// entity, and then falls back to the first setting without a category. A null report, a
        /// data source that is not an XPBaseCollection, an empty collection, or no settings all
        /// give null.
        /// </summary>
        private ReportPrinterSetting GetPrintSettingsForData(Report report, object datasource, string fullPrinterName)
        {
            if (this.LocalSettings != null)
            {
                return this.LocalSettings;
            }

            ReportPrinterSetting result = null;
            XPBaseCollection dataCollection = datasource as XPBaseCollection;

            if (report == null || dataCollection == null)
            {
                return result;
            }

            if (report.PrinterSettings.Count <= 0 || dataCollection.Count <= 0)
            {
                return result;
            }

            // Determine printers to work with.
            IEnumerable<ReportPrinterSetting> reportPrinterSettings = Enumerable.Empty<ReportPrinterSetting>();

            // An exception in this block is swallowed and leaves the list empty, so the method
            // then returns null.
            try
            {
                // Get local printer name
                string printerName = Path.GetFileName(fullPrinterName);
                string printServer = Path.GetDirectoryName(fullPrinterName);

                // For the name \\srv01\Laser, printerName is Laser and the last backslash sits at
                // index 7, so printServer becomes \\srv01; this substring replaces the
                // GetDirectoryName result whenever that backslash is past position 0.
                int idx = fullPrinterName.LastIndexOf('\\');

                if (idx > 0)
                {
                    printServer = fullPrinterName.Substring(0, idx);
                }

                // A setting matches when its server (the machine name if none is stored) and
                // printServer are prefixes of one another, ignoring case, and its printer name
                // equals printerName, ignoring case. For example, a stored \\srv01 matches a
                // target server \\SRV01.corp.
                reportPrinterSettings = report.PrinterSettings
                    .Where(x => ((x.PrintServer ?? Environment.MachineName).StartsWith(printServer, StringComparison.CurrentCultureIgnoreCase) || printServer.StartsWith(x.PrintServer ?? Environment.MachineName, StringComparison.CurrentCultureIgnoreCase)) && x.PrinterName.Equals(printerName, StringComparison.CurrentCultureIgnoreCase)).ToList();

                if (!reportPrinterSettings.Any())
                {
                    return result;
                }
            }
            catch (Exception)
            {
            }
            // Prefer assigned categorized print settings.

            try
            {
                var categoryPrintSettings = reportPrinterSettings.OfType<ReportCategoryPrinterSetting>().ToList();

                // Only the first entity in the collection decides the category; the count check
                // above ensures this index exists.
                BusinessEntity entity = dataCollection.BaseIndexer(0) as BusinessEntity;

                foreach (ReportCategoryPrinterSetting categoryPrintSetting in categoryPrintSettings)
                {
                    // Get categoryValue from print settings
                    var categoryValueFromSetting = categoryPrintSetting.GetCategorizedBusinessObject();

                    // Get categoryValue from actual entity.
                    var categoryValueFromEntity = entity.GetMemberValue(categoryPrintSetting.ReportCategory.FilterMember) as BusinessEntity;

                    // The first category setting whose value equals the entity's member value
                    // wins, and a null on either side never matches. Exceptions in this pass are
                    // swallowed, and the method falls through to the choice without a category.
                    if (categoryValueFromEntity != null && categoryValueFromSetting != null && categoryValueFromEntity.Equals(categoryValueFromSetting))
                    {
                        result = categoryPrintSetting;

                        return result;
                    }
                }
            }
            catch (Exception)
            {
            }

            // if no categorized printsettings available, select one available printsetting without category.
            var printSetting = reportPrinterSettings.FirstOrDefault(x => !(x is ReportCategoryPrinterSetting));

            if (printSetting != null)
            {
                return printSetting;
            }

            return result;
        }
       
        /// <summary>
        /// Sets one page's paper source. It uses the printer source whose trimmed name equals
        /// trayName, ignoring case; if none is found it uses the printer's default source and logs
        /// a warning. An empty trayName goes straight to the default. Errors are logged, not
        /// rethrown.
        /// </summary>
        private void SetPrinterTraySettings(PageSettings pageSettings, string trayName, BaseReport.PageInfo pageInfo)
        {
            if (!string.IsNullOrEmpty(trayName))
            {
                try
                {
                    var paperSource = pageSettings.PrinterSettings.PaperSources.OfType<PaperSource>().FirstOrDefault(x =>
                        (x.SourceName?.Trim() ?? string.Empty).Equals(trayName, StringComparison.CurrentCultureIgnoreCase));

                    pageSettings.PaperSource = paperSource ?? pageSettings.PrinterSettings.DefaultPageSettings.PaperSource;

                    if (paperSource == null)
                    {
                        this.Log().Warn($"Tray name '{trayName}' does not exist on printer '{pageSettings?.PrinterSettings?.PrinterName}'. Print to default paper source.");
                    }
                }
                catch (Exception ex)
                {
                    this.Log().Error("Can't set paper source to tray '" + trayName + "'", ex);
                }
            }
            else
            {
                pageSettings.PaperSource = pageSettings.PrinterSettings.DefaultPageSettings.PaperSource;
            }

            this.Log().Debug($"{pageSettings?.PrinterSettings?.PrinterName}: Print page {pageInfo?.Index} on tray '{pageSettings?.PaperSource?.SourceName}'");
        }

        /// <summary>
        /// Needs currentPrintSetting to be non-null, which Init checks before calling, and needs a
        /// created document so that Pages and PageInfos are filled.
        /// </summary>
        private void SuppressWatermarkPrinting()
        {
            BaseReport report = this.BaseReport;

            if (report == null)
            {
                return;
            }

            // Backup all pagewatermarks
            this.backup.Clear();

            XRWatermark demoWaterMark = null;
            // Without a valid license, each page whose watermark is cleared gets this demo
            // watermark instead of an empty one.
            if (!ApplContext.Instance.HasValidLicense)
            {
                demoWaterMark = new XRWatermark()
                {
                    Text = "Demo-Version",
                    ShowBehind = false,
                    TextTransparency = 184,
                    TextDirection = DirectionMode.ForwardDiagonal,
                    ForeColor = Color.Black,
                    Font = new Font("Verdana", 72)
                };
            }

            bool hasSuppress = false;
            for (int i = 0; i < report.Pages.Count; i++)
            {
                Page page = report.Pages[i];
                hasSuppress = false;

                // The page kind comes from PageInfos: number 1 is the first page, a number equal
                // to the count is the last, and any other is a standard page. In a three-page
                // report, pages 1, 3 and 2 are first, last and standard; a one-page report counts
                // only as a first page.
                if (report.PageInfos[i].PageNumber == 1)
                {
                    if (this.currentPrintSetting.PrintWatermarksOnFirstPage == false)
                    {
                        page.AssignWatermark(new PageWatermark());
                        hasSuppress = true;
                    }
                }
                else if (report.PageInfos[i].PageNumber == report.PageInfos[i].PageCount)
                {
                    if (this.currentPrintSetting.PrintWatermarksOnLastPage == false)
                    {
                        page.AssignWatermark(new PageWatermark());
                        hasSuppress = true;
                    }
                }
                else if (this.currentPrintSetting.PrintWatermarksOnStandardPage == false)
                {
                    page.AssignWatermark(new PageWatermark());
                    hasSuppress = true;
                }

                if (hasSuppress && !ApplContext.Instance.HasValidLicense)
                {
                    page.AssignWatermark(demoWaterMark);
                }
            }
        }

        /// <summary>
        /// True when the watermark has an image or non-empty text; null counts as having no data.
        /// </summary>
        private bool WatermarkHasData(XRWatermark watermark)
        {
            bool result = false;

            if (watermark == null)
            {
                return false;
            }

            if (watermark.Image != null || !string.IsNullOrEmpty(watermark.Text))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Unhooks from the report now in BaseReport, which after Init is the one StartPrint was
        /// attached to.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && this.BaseReport != null)
            {
                this.BaseReport.PrintingSystem.StartPrint -= this.PrintingSystem_StartPrint;
                this.BaseReport.PrintProgress -= this.PrintingSystem_PrintProgress;
            }
        }

        /// <summary>
        /// Runs when printing starts. It sets the spool document name, hooks per-page tray
        /// selection, and copies the device mode from PrinterSettings into both the printer
        /// settings and the default page settings, but only when the printer names match exactly,
        /// case included. It then applies Copies.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            e.PrintDocument.DocumentName = string.Format("myLORSANIX: {0}", this.ReportEntity.Name);

            this.BaseReport.PrintProgress += this.PrintingSystem_PrintProgress;

            if (this.PrinterSettings != null && this.PrinterSettings.PrinterName.Equals(e.PrintDocument.PrinterSettings.PrinterName))
            {
                e.PrintDocument.PrinterSettings.SetHdevmode(this.PrinterSettings.GetHdevmode());
                e.PrintDocument.DefaultPageSettings.SetHdevmode(this.PrinterSettings.GetHdevmode());
            }

            e.PrintDocument.PrinterSettings.Copies = this.Copies;
        }

        /// <summary>
        /// Uses the same first, last and standard page classification as watermark clearing. The
        /// first page uses TrayFirstPage and the last uses TrayLastPage, each falling back to
        /// TrayStandard when empty. For example, page 1 of 4 with no TrayFirstPage goes to
        /// TrayStandard.
        /// </summary>
        private void PrintingSystem_PrintProgress(object sender, PrintProgressEventArgs e)
        {
            if (this.currentPrintSetting == null)
            {
                return;
            }

            // A failure is logged for that page index and printing continues with the next page.
            try
            {
                BaseReport report = sender as BaseReport;

                if (report == null)
                {
                    return;
                }

                var pageInfo = report.PageInfos[e.PageIndex];

                if (pageInfo.PageNumber == 1)
                {
                    var trayName = !string.IsNullOrEmpty(this.currentPrintSetting.TrayFirstPage)
                                       ? this.currentPrintSetting.TrayFirstPage
                                       : this.currentPrintSetting.TrayStandard;

                    this.SetPrinterTraySettings(e.PageSettings, trayName, pageInfo);
                }
                else if (pageInfo.PageNumber == pageInfo.PageCount)
                {
                    var trayName = !string.IsNullOrEmpty(this.currentPrintSetting.TrayLastPage)
                                       ? this.currentPrintSetting.TrayLastPage
                                       : this.currentPrintSetting.TrayStandard;

                    this.SetPrinterTraySettings(e.PageSettings, trayName, pageInfo);
                }
                else
                {
                    this.SetPrinterTraySettings(e.PageSettings, this.currentPrintSetting.TrayStandard, pageInfo);
                }
                }
            catch (Exception ex)
            {
                this.Log().Error($"Can't set print tray settings for page index '{e.PageIndex}', action '{e.PrintAction}'.", ex);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
