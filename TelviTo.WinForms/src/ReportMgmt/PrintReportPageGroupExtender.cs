/*
 * Adds report printing to the ribbon page group of an edit view. Connect opens a client session
 * for the report repository, builds preview and print drop-down buttons from the active reports of
 * the given groups and, when a split container is passed, starts a live preview controller. A
 * click on a menu item takes the report from the item's Tag, asks GetDataSourceCallback for its
 * data, builds the report for that data and hands it either to the preview service or to the print
 * dialog and the print service. Dispose releases the live preview controller and the session.
 */
namespace TelviTo.WinForms.ReportMgmt
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using Lorsanix.Business.Entities.ReportMgmt;
    using Lorsanix.Data.Contracts.ReportMgmt;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI.WinForms;
    using Lorsanix.Framework.Xpo;
    using TelviTo.Contracts;
    using TelviTo.Contracts.ReportMgmt;
    using TelviTo.WinForms.ReportMgmt.Views;

    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.Xpo;

    /// <summary>
    /// Extends a ribbon page group of an edit view with a preview button and a print button, each
    /// with a menu of the active reports of the view's report groups, and with the live preview
    /// beside the view when a split container is given. Report data comes from
    /// GetDataSourceCallback.
    /// </summary>
    internal class PrintReportPageGroupExtender : IPrintReportPageGroupExtender
    {
        /// <summary>
        /// Ensures that Dispose does its work only once.
        /// </summary>
        private bool disposed;

        private RibbonPageGroup ribbonPageGroup;

        private IEnumerable<ReportGroup> reportGroups;

        private BarButtonItem barButtonItemPreview;

        private BarButtonItem barButtonItemPrint;

        private PopupMenu popupPreview;

        private PopupMenu popupPrint;

        private LivePreviewAsPDFController livePreviewController;

        /// <summary>
        /// Owned by this extender: created in Connect and disposed in Dispose.
        /// </summary>
        private Session session;

        public IReportRepository BLReport { get; private set; }

        public Form OwnerForm { get; set; }

        public string DefaultReportKey { get; set; }

        /// <summary>
        /// Called on every preview or print with the chosen report; Connect overwrites it.
        /// </summary>
        public Func<Report, object> GetDataSourceCallback { get; set; }

        /// <summary>
        /// Must run before any print command, since it sets the fields the click handlers use.
        /// reportGroups must not be null because CreatePrintItems enumerates it, though null
        /// entries in it are skipped. The repository is resolved with the new session, so the
        /// reports it loads belong to that session.
        /// </summary>
        public void Connect(
            RibbonPageGroup ribbonPageGroup,
            Func<Report, object> getDataSourceCallback,
            IEnumerable<ReportGroup> reportGroups,
            Type dataRepositoryType,
            SplitContainerControl livePreviewSplitContainer = null,
            IObservable<LivePreviewActionTypeEvent> observable = null)
        {
            this.ribbonPageGroup = ribbonPageGroup;
            this.GetDataSourceCallback = getDataSourceCallback;
            this.reportGroups = reportGroups;

            // One client session serves the report repository as long as this extender lives.
            var sessionManager = IoC.Resolve<SessionManager>(null);
            this.session = sessionManager.ClientSessionStore.CreateSession();
            this.BLReport = IoC.Resolve<IReportRepository>(this.session);

            var form = ribbonPageGroup?.Ribbon?.FindForm();
            // A key set beforehand is kept; otherwise the form's full type name is used, so a form
            // of type A.B.FormOrder gives "A.B.FormOrder".
            if (string.IsNullOrEmpty(this.DefaultReportKey) && form != null)
            {
                this.DefaultReportKey = form.GetType().FullName;
            }

            this.CreatePrintItems();

            // The live preview uses the same repository, groups and callback as the buttons.
            if (livePreviewSplitContainer != null)
            {
                this.livePreviewController = new LivePreviewAsPDFController(ribbonPageGroup, this.BLReport, dataRepositoryType, reportGroups, getDataSourceCallback, livePreviewSplitContainer, observable);
                this.livePreviewController.Init();
            }
        }

        public void EnablePrintCommands()
        {
            this.SetPrintCommandsEnabled(true);
        }

        public void DisablePrintCommands()
        {
            this.SetPrintCommandsEnabled(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The buttons exist only when CreatePrintItems found a report, so with none this does
        /// nothing; both buttons are created together, so checking one is enough.
        /// </summary>
        private void SetPrintCommandsEnabled(bool enabled)
        {
            if (this.barButtonItemPreview != null)
            {
                this.barButtonItemPreview.Enabled = enabled;
                this.barButtonItemPrint.Enabled = enabled;
            }
        }

        /// <summary>
        /// The active reports of all groups, each once, by name; without any the group gets no
        /// print buttons.
        /// </summary>
        private void CreatePrintItems()
        {
            // Distinct keeps a report that sits in several groups only once; sorting by name fixes
            // the menu order.
            var reports = this.reportGroups.Where(x => x != null)
                .SelectMany(x => x.Reports.Where(y => !y.IsInactive))
                .Distinct()
                .OrderBy(x => x.Name)
                .ToList();

            // With no active report the group gets no buttons and its visibility is left
            // unchanged.
            if (reports.Count <= 0)
            {
                return;
            }

            var manager = this.ribbonPageGroup.Ribbon.Manager;
            this.ribbonPageGroup.Visible = true;

            this.popupPreview = new PopupMenu(manager);
            this.popupPrint = new PopupMenu(manager);
            foreach (var report in reports)
            {
                // The Tag carries the report entity that the click handlers read back.
                var previewItem = new BarButtonItem(manager, report.Name) { Tag = report, ImageOptions = { SvgImage = Core.Images.Default.Preview } };
                previewItem.ItemClick += this.barButtonItemPreviewReport_ItemClick;
                this.popupPreview.AddItem(previewItem);

                var printItem = new BarButtonItem(manager, report.Name) { Tag = report, ImageOptions = { SvgImage = Core.Images.Default.Print } };
                printItem.ItemClick += this.barButtonItemPrintReport_ItemClick;
                this.popupPrint.AddItem(printItem);
            }

            // ActAsDropDown makes a click on the button itself open the menu.
            this.barButtonItemPreview = new BarButtonItem(manager, "Vorschau")
            {
                ButtonStyle = BarButtonStyle.DropDown,
                ActAsDropDown = true,
                DropDownControl = this.popupPreview,
                ImageOptions = { SvgImage = Core.Images.Default.Preview },
            };
            this.barButtonItemPrint = new BarButtonItem(manager, "Drucken")
            {
                ButtonStyle = BarButtonStyle.DropDown,
                ActAsDropDown = true,
                DropDownControl = this.popupPrint,
                ImageOptions = { SvgImage = Core.Images.Default.Print },
            };
            this.ribbonPageGroup.ItemLinks.Add(this.barButtonItemPreview);
            this.ribbonPageGroup.ItemLinks.Add(this.barButtonItemPrint);
        }

        /// <summary>
        /// Errors from the callback, from report creation or from the preview are shown in an
        /// exception dialog instead of reaching the click handler.
        /// </summary>
        private void ShowReportPreview(Report report)
        {
            try
            {
                var source = this.GetDataSourceCallback.Invoke(report);
                var reportInstance = this.BLReport.CreateReportForDatasource(report, source);
                reportInstance.AssignDatasource(source);

                IoC.Resolve<IReportPrintPreviewService>(null).ShowPreview(reportInstance, report);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds the report, shows the print dialog and prints only on OK with a printer chosen;
        /// the report and the print service are disposed afterwards, and any exception is shown in
        /// a dialog.
        /// </summary>
        private void ShowPrintDialog(Report reportBO)
        {
            try
            {
                var source = this.GetDataSourceCallback.Invoke(reportBO);

                using (var report = this.BLReport.CreateReportForDatasource(reportBO, source))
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
                                // Local settings are passed only when the dialog says to use them,
                                // and null otherwise.
                                printService.LocalSettings = form.UseLocalSettings ? form.LocalSettings : null;
                                printService.Copies = form.Copies;
                                // Printer settings are looked up by the printer's full name;
                                // without an entry, PrinterSettings is left unset.
                                if (form.PrinterSettings.ContainsKey(form.SelectedPrinter.FullName))
                                {
                                    printService.PrinterSettings = form.PrinterSettings[form.SelectedPrinter.FullName];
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

        private void barButtonItemPreviewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An item whose Tag is not a Report does nothing.
            var report = e.Item?.Tag as Report;
            if (report == null)
            {
                return;
            }

            // The wait cursor stays up while the data and the report are built.
            using (new WaitCursor())
            {
                this.ShowReportPreview(report);
            }
        }

        private void barButtonItemPrintReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var report = e.Item?.Tag as Report;
            if (report == null)
            {
                return;
            }

            using (new WaitCursor())
            {
                this.ShowPrintDialog(report);
            }
        }

        /// <summary>
        /// Releases the live preview controller and the session only when called through Dispose; a
        /// second call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    this.livePreviewController?.Dispose();
                    this.session?.Dispose();
                }

                this.disposed = true;
            }
        }
    }
}
