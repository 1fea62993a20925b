/*
 * Attaches a popup menu of reports to a DevExpress drop-down button so that the user can preview
 * or print a report for the data on the current form. Connect stores the button, bar manager,
 * report groups and data-source callback, then Init opens a private XPO session and resolves
 * report repositories bound to it. CreatePopUpMenu then builds a preview item and a print item for
 * each distinct active report. A click reads the Report from the item's Tag, asks the callback for
 * data, builds a report instance through the repository and passes it to a resolved preview or
 * print service. Dispose releases the session.
 */
namespace TelviTo.WinForms.ReportMgmt
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;

    using Lorsanix.Business.Entities.ReportMgmt;
    using Lorsanix.Data.Contracts.ReportMgmt;
    using Lorsanix.Framework;
    using Lorsanix.Framework.Reports;
    using Lorsanix.Framework.UI.WinForms;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using Lorsanix.Framework.Xpo;
    using TelviTo.Contracts.ReportMgmt;
    using TelviTo.WinForms.ReportMgmt.Views;

    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.Xpo;

    internal class PrintReportDropDownButtonExtender : IPrintReportDropDownButtonExtender
    {
        #region Public Properties

        public IReportRepository BLReport { get; private set; }

        public IReportCategoryRepository BLReportGroup { get; private set; }

        public Form OwnerForm { get; set; }

        /// <summary>
        /// When still empty at Init time, this is filled with the full type name of the form that
        /// hosts the button.
        /// </summary>
        public string DefaultReportKey { get; set; }

        /// <summary>
        /// Invoked with the chosen report on every click. Its result is passed both to
        /// CreateReportForDatasource and to AssignDatasource, so it must be set before any menu
        /// item is clicked.
        /// </summary>
        public Func<Report, object> GetDataSourceCallback { get; set; }

        #endregion

        #region Private Fields

        private readonly object syncObject = new object();

        /// <summary>
        /// Makes Dispose(bool) run its cleanup at most once, so the session is not disposed twice.
        /// </summary>
        private bool disposed;

        private BarManager barManager;

        private DropDownButton dropDownButton;

        private PopupMenu popUpPrintReports;

        private IEnumerable<ReportGroup> reportGroups;

        private Form form;

        private FormXpoRibbonData dataForm;

        /// <summary>
        /// Created by Init and owned by this extender. Both repositories are resolved against it,
        /// and Dispose(bool) disposes it.
        /// </summary>
        private Session session;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The fields must be assigned before Init and CreatePopUpMenu run, because both of them
        /// read the button, bar manager and groups.
        /// </summary>
        public void Connect(
            DropDownButton dropDownButton,
            BarManager barManager,
            Func<Report, object> getDataSourceCallback,
            IEnumerable<ReportGroup> reportGroups)
        {
            this.dropDownButton = dropDownButton;
            this.barManager = barManager;
            this.reportGroups = reportGroups;
            this.GetDataSourceCallback = getDataSourceCallback;
            // Init runs first so that the session and repositories exist before any menu item can
            // ask BLReport to build a report.
            this.Init();
            this.CreatePopUpMenu();
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or 
        /// resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Without a bar manager it returns at once, leaving the session, repositories and form
        /// references unset.
        /// </summary>
        private void Init()
        {
            if (this.barManager == null)
            {
                return;
            }

            var sessionManager = IoC.Resolve<SessionManager>(null);
            // A new client session is created for this extender rather than reusing the form's
            // session, and it lives until Dispose.
            this.session = sessionManager.ClientSessionStore.CreateSession();

            this.BLReportGroup = IoC.Resolve<IReportCategoryRepository>(this.session);
            this.BLReport = IoC.Resolve<IReportRepository>(this.session);

            // FindForm returns null while the button is not yet on a form. In that case the
            // default key is not derived.
            this.form = this.dropDownButton.FindForm();
            // dataForm stays null when the host form is not a FormXpoRibbonData.
            this.dataForm = this.form as FormXpoRibbonData;
            if (string.IsNullOrEmpty(this.DefaultReportKey) && this.form != null)
            {
                this.DefaultReportKey = this.form.GetType().FullName;
            }
        }

        private void CreatePopUpMenu()
        {
            var reports = new List<Report>();
            // Gathers the active reports of every non-null group. Union drops duplicates, so
            // groups {A,B} and {B,C} yield A, B and C once each.
            this.reportGroups.Where(x => x != null).Select(x => x.Reports.Where(y => !y.IsInactive)).ToList().ForEach(
                x =>
                    {
                        reports = reports.Union(x).ToList();
                    });

            // When there are no active reports, the button acts as a plain button and no popup
            // menu is created.
            if (reports.Count() <= 0)
            {
                this.dropDownButton.ActAsDropDown = false;
                return;
            }

            this.dropDownButton.ActAsDropDown = true;

            this.popUpPrintReports = new PopupMenu(this.barManager);

            // This is a deferred query, so it is re-evaluated by both loops and by each First()
            // call. All three see the same name order.
            var orderedreports = reports.OrderBy(x => x.Name);

            // The first pass adds one preview item per report, sorted by name.
            foreach (var report in orderedreports)
            {
                var barButtonItem = new BarButtonItem(this.barManager, report.Name)
                {
                    Visibility = BarItemVisibility.Always,
                    Tag = report,
                    ImageOptions = { SvgImage = Core.Images.Default.Preview }
                };
                barButtonItem.ItemClick += this.barButtonItemPrintPreview_ItemClick;
                this.popUpPrintReports.AddItem(barButtonItem);
            }

            // The second pass adds one print item per report after the preview items. For reports
            // Beta and Alpha the menu reads Alpha preview, Beta preview, divider, Alpha print,
            // Beta print.
            foreach (var report in orderedreports)
            {
                // Only the first report by name gets true. This is passed as the begin-group flag,
                // so the divider appears once, above the print half.
                var showDivider = report == orderedreports.First();
                var barButtonItem = new BarButtonItem(this.barManager, report.Name)
                {
                    Visibility = BarItemVisibility.Always,
                    Tag = report,
                    ImageOptions = { SvgImage = Core.Images.Default.Print }
                };
                barButtonItem.ItemClick += this.barButtonItemShowPrintDialog_ItemClick;
                this.popUpPrintReports.ItemLinks.Add(barButtonItem, showDivider);
            }

            this.dropDownButton.DropDownControl = this.popUpPrintReports;
        }

        /// <summary>
        /// Skips reports without a ReportClassType and sends the rest straight to the default
        /// printer. The report instance and the print service are both disposed when done.
        /// Exceptions are rethrown to the caller instead of being shown.
        /// </summary>
        private void PrintReport(Report report)
        {
            if (report == null || report.ReportClassType == null)
            {
                return;
            }

            try
            {

                var source = this.GetDataSourceCallback.Invoke(report);

                using (var reportInstance = this.BLReport.CreateReportForDatasource(report, source))
                {
                    reportInstance.AssignDatasource(source);

                    using (var printService = IoC.Resolve<IReportPrintService>(null))
                    {
                        printService.BaseReport = reportInstance;
                        printService.ReportEntity = report;

                        printService.PrintToDefaultPrinter();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the report with fresh data from the callback and hands it to the preview service.
        /// Any failure is shown in an ExceptionDialog rather than propagated to the click handler.
        /// </summary>
        private void ShowReportPreview(Report report)
        {
            if (report == null)
            {
                return;
            }

            try
            {
                var source = this.GetDataSourceCallback.Invoke(report);
                var reportInstance = this.BLReport.CreateReportForDatasource(report, source);

                reportInstance.AssignDatasource(source);

                var printPreviewService = IoC.Resolve<IReportPrintPreviewService>(null);

                printPreviewService.ShowPreview(reportInstance, report);

            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Shows ReportPrintDialogView and prints only when the user confirms with OK and a printer
        /// is selected. Cancelling still disposes the report and the dialog.
        /// </summary>
        private void ShowPrintDialog(Report reportBO)
        {
            if (reportBO == null)
            {
                return;
            }

            try
            {
                var source = this.GetDataSourceCallback.Invoke(reportBO);

                using (Lorsanix.Framework.Reports.BaseReport report = this.BLReport.CreateReportForDatasource(reportBO, source))
                {
                    report.AssignDatasource(source);

                    using (var form = new ReportPrintDialogView(report, reportBO, source))
                    {
                        if (form.ShowDialog() == DialogResult.OK && form.SelectedPrinter != null)
                        {
                            using (var printService = IoC.Resolve<IReportPrintService>(null))
                            {
                                printService.BaseReport = report;
                                printService.ReportEntity = reportBO;

                                // Local settings are applied only when the dialog says to use
                                // them. Otherwise they are cleared to null.
                                printService.LocalSettings = form.UseLocalSettings ? form.LocalSettings : null;
                                printService.Copies = form.Copies;
                                // Printer settings are looked up by the selected printer's full
                                // name. When there is no entry, PrinterSettings is left unset on
                                // the service.
                                if (form.PrinterSettings.ContainsKey(form.SelectedPrinter.FullName))
                                {
                                    var printerSettings = form.PrinterSettings[form.SelectedPrinter.FullName];
                                    printService.PrinterSettings = printerSettings;
                                }

                                printService.Print(form.SelectedPrinter.FullName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// When called from Dispose, it releases the session and detaches the preview click handler
        /// from the item behind each menu link. The flag is set even when disposing is false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.session != null)
                    {
                        this.session.Dispose();
                    }

                    if (this.popUpPrintReports != null)
                    {
                        foreach (BarItemLink link in this.popUpPrintReports.ItemLinks)
                        {
                            link.Item.ItemClick -= this.barButtonItemPrintPreview_ItemClick;
                        }
                    }
                }

                this.disposed = true;
            }
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Ignores clicks that carry no item or whose Tag is not a Report. The wait cursor stays
        /// while the report is built and the preview is opened.
        /// </summary>
        private void barButtonItemPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item == null)
            {
                return;
            }

            var report = e.Item.Tag as Report;
            if (report == null)
            {
                return;
            }

            using (new WaitCursor())
            {
                this.ShowReportPreview(report);
            }
        }

        /// <summary>
        /// Uses the same Tag checks as the preview handler, but opens the print dialog instead. The
        /// wait cursor also covers the time the modal dialog is open.
        /// </summary>
        private void barButtonItemShowPrintDialog_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item == null)
            {
                return;
            }

            var report = e.Item.Tag as Report;
            if (report == null)
            {
                return;
            }

            using (new WaitCursor())
            {
                this.ShowPrintDialog(report);
            }
        }
        #endregion

    }
}
