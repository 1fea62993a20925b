/*
 * Lets the user pick a reference date and a report from the open item list group, then previews
 * the invoices still open at the end of that day. GetOpenItems finds them in a fresh session and
 * loads them into the report's data source. ShowPreview reports when none are found; otherwise it
 * builds the report, sets its Stichdatum parameter if present and opens the preview. Errors go to
 * the exception dialog, and the cursor is always restored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.ReportMgmt;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DateEdit = Lorsanix.Framework.UI.WinForms.Controls.DateEdit;

namespace TelviTo.WinForms.DebtorsMgmt.Views
{
    /// <summary>
    /// Prints the open items: the invoices not yet settled at the chosen date, in one of the
    /// reports of the open item list group.
    /// </summary>
    public class OpenItemReportSelectionView : FormXpoRibbonBase
    {
        private RibbonPageGroup ribbonPageGroupPrint;
        private BarButtonItem barButtonItemPreview;
        private LayoutControl layoutControlMain;
        private ListBoxControl listBoxControlReports;
        private DateEdit dateEditStichdatum;
        private Command cmdPreview;

        private DevExpress.Xpo.Session session;
        private IReportCategoryRepository reportCategoryRepository;

        public OpenItemReportSelectionView()
        {
            InitializeComponent();
            Init();
        }

        private void InitializeComponent()
        {
            this.ribbonPageGroupPrint = new RibbonPageGroup();
            this.barButtonItemPreview = new BarButtonItem();
            this.layoutControlMain = new LayoutControl();
            this.listBoxControlReports = new ListBoxControl();
            this.dateEditStichdatum = new DateEdit();
            this.SuspendLayout();

            this.barButtonItemPreview.Caption = "Vorschau";
            this.barButtonItemPreview.Name = "barButtonItemPreview";
            this.barButtonItemPreview.ImageOptions.SvgImage = Core.Images.SvgImages.DevExpress_Print_Preview;
            this.ribbon.Items.Add(this.barButtonItemPreview);
            this.ribbonPageGroupPrint.ItemLinks.Add(this.barButtonItemPreview);
            this.ribbonPageGroupPrint.Name = "ribbonPageGroupPrint";
            this.ribbonPageGroupPrint.Text = "Drucken";
            this.ribbonPageHome.Groups.Add(this.ribbonPageGroupPrint);

            this.dateEditStichdatum.Name = "dateEditStichdatum";
            this.listBoxControlReports.Name = "listBoxControlReports";
            this.listBoxControlReports.DisplayMember = "Name";
            this.listBoxControlReports.Height = 200;
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.AddItem("Stichdatum:", this.dateEditStichdatum);
            this.layoutControlMain.AddItem("Bericht:", this.listBoxControlReports);

            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.layoutControlMain);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            this.Name = "OpenItemReportSelectionView";
            this.Text = this.WindowTitle = "Offene Posten drucken";
            this.ResumeLayout(false);
        }

        private void Init()
        {
            this.cmdPreview = new Command(this.ShowPreview, this.barButtonItemPreview);
            // Defaults the reference date to today.
            this.dateEditStichdatum.DateTime = DateTime.Today;

            this.session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            this.reportCategoryRepository = IoC.Resolve<IReportCategoryRepository>(this.session);
            this.listBoxControlReports.DataSource = this.reportCategoryRepository.GetOpenItemListReportGroup()?.Reports.ToList();
        }

        /// <summary>
        /// The invoices that are still open at the end of the chosen day: not settled by then (a
        /// settled invoice counts as settled with its last payment) and with less paid up to that
        /// day than their total. Read in a session of their own, so that the payments recorded
        /// since the last preview count.
        /// </summary>
        internal DevExpress.Xpo.XPBaseCollection GetOpenItems(Report report)
        {
            // The next day's midnight is the exclusive bound; choosing 31.03 gives 01.04 00:00, so
            // an invoice or payment at 31.03 15:00 counts and one on 01.04 does not.
            var stichdatum = this.dateEditStichdatum.DateTime.Date.AddDays(1);
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            var invoiceRepository = IoC.Resolve<IInvoiceRepository>(session);
            // Only the date filter runs before ToList; the status and payment checks run in
            // memory. Example with bound 01.04: total 500, payments 200 on 10.03 and 300 on 05.04.
            // The invoice is Erledigt but has a payment on or after the bound, so it passes, and
            // 500 - 200 = 300 > 0 keeps it open.
            var openInvoices = invoiceRepository.Query
                .Where(i => i.RechnungsDatum < stichdatum)
                .ToList()
                .Where(i => i.RechnungStatus != RechnungStatus.Erledigt || i.Zahlungen.Any(z => z.Datum >= stichdatum))
                .Where(i => i.TotalBrutto - i.Zahlungen.Where(z => z.Datum < stichdatum).Sum(z => z.Betrag) > 0m)
                .OrderBy(i => i.Nr)
                .ToList();

            var dataSource = this.reportCategoryRepository.GetReportDataSource(report.ReportGroup);
            dataSource.LoadingEnabled = false;
            dataSource.Session = session;
            // Invoices are added in Nr order, which becomes the report's row order.
            openInvoices.ForEach(i => dataSource.BaseAdd(i));
            return dataSource;
        }

        private void ShowPreview()
        {
            var report = this.listBoxControlReports.SelectedItem as Report;
            if (report == null)
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                var openItems = this.GetOpenItems(report);
                // With no open items a message is shown and nothing is previewed; the finally
                // block still resets the cursor.
                if (openItems.Count == 0)
                {
                    XtraMessageBox.Show($"Keine offenen Posten per {this.dateEditStichdatum.DateTime:dd.MM.yyyy} gefunden.",
                        "Keine offenen Posten", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The report is created through the view's own session, while its data lives in
                // the session of GetOpenItems.
                var reportRepository = IoC.Resolve<IReportRepository>(this.session);
                var createdReport = reportRepository.CreateReportForDatasource(report, openItems);
                createdReport.AssignDatasource(openItems);
                // Set only if the report defines the parameter; it gets the same next-day
                // exclusive bound the filter used.
                if (createdReport.Parameters["Stichdatum"] != null)
                    createdReport.Parameters["Stichdatum"].Value = this.dateEditStichdatum.DateTime.Date.AddDays(1);
                IoC.Resolve<IReportPrintPreviewService>().ShowPreview(createdReport, report);
            }
            catch (Exception ex)
            {
                // Exceptions from querying, building or previewing are shown to the user instead
                // of propagating.
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // Restores the cursor on every path, including the early return when nothing is
                // open.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
