/*
 * Lets the user pick an invoice journal and a report from the invoice journal group, then previews
 * it. Init opens a session, fills the report list and the journal box, preselects the newest
 * journal and rereads journals whenever the box opens. ShowPreview creates the chosen report's
 * data source in the journal's session and puts only that journal into it. It then builds the
 * report and shows it through the preview service. Errors go to the exception dialog, and the
 * cursor is always restored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.ReportMgmt;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace TelviTo.WinForms.DebtorsMgmt.Views
{
    /// <summary>
    /// Prints an invoice journal in one of the reports of the invoice journal group.
    /// </summary>
    public class JournalReportSelectionView : FormXpoRibbonBase
    {
        private RibbonPageGroup ribbonPageGroupPrint;
        private BarButtonItem barButtonItemPreview;
        private LayoutControl layoutControlMain;
        private LookUpEdit lookUpEditJournal;
        private ListBoxControl listBoxControlReports;
        private Command cmdPreview;

        private DevExpress.Xpo.Session session;
        private IReportCategoryRepository reportCategoryRepository;

        public JournalReportSelectionView()
        {
            InitializeComponent();
            Init();
        }

        private void InitializeComponent()
        {
            this.ribbonPageGroupPrint = new RibbonPageGroup();
            this.barButtonItemPreview = new BarButtonItem();
            this.layoutControlMain = new LayoutControl();
            this.lookUpEditJournal = new LookUpEdit();
            this.listBoxControlReports = new ListBoxControl();
            this.SuspendLayout();

            this.barButtonItemPreview.Caption = "Vorschau";
            this.barButtonItemPreview.Name = "barButtonItemPreview";
            this.barButtonItemPreview.ImageOptions.SvgImage = Core.Images.SvgImages.DevExpress_Print_Preview;
            this.ribbon.Items.Add(this.barButtonItemPreview);
            this.ribbonPageGroupPrint.ItemLinks.Add(this.barButtonItemPreview);
            this.ribbonPageGroupPrint.Name = "ribbonPageGroupPrint";
            this.ribbonPageGroupPrint.Text = "Drucken";
            this.ribbonPageHome.Groups.Add(this.ribbonPageGroupPrint);

            this.lookUpEditJournal.Name = "lookUpEditJournal";
            this.lookUpEditJournal.Properties.DisplayMember = "Nr";
            this.lookUpEditJournal.Properties.NullText = string.Empty;
            this.listBoxControlReports.Name = "listBoxControlReports";
            this.listBoxControlReports.DisplayMember = "Name";
            this.listBoxControlReports.Height = 200;
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.AddItem("Journal-Nr:", this.lookUpEditJournal);
            this.layoutControlMain.AddItem("Bericht:", this.listBoxControlReports);

            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.layoutControlMain);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            this.Name = "JournalReportSelectionView";
            this.Text = this.WindowTitle = "Journal drucken";
            this.ResumeLayout(false);
        }

        private void Init()
        {
            this.cmdPreview = new Command(this.ShowPreview, this.barButtonItemPreview);

            this.session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            this.reportCategoryRepository = IoC.Resolve<IReportCategoryRepository>(this.session);
            // Without an invoice journal report group the list's data source is null and the list
            // stays empty.
            this.listBoxControlReports.DataSource = this.reportCategoryRepository.GetInvoiceJournalReportGroup()?.Reports.ToList();

            // The newest journal first, and preselected; read again each time the box opens, so
            // that a journal made meanwhile is there.
            var journals = this.GetJournals();
            this.lookUpEditJournal.Properties.DataSource = journals;
            // Preselects the newest journal; with none, EditValue is null and preview does
            // nothing.
            this.lookUpEditJournal.EditValue = journals.FirstOrDefault();
            // Each popup replaces the box's data source with a fresh query on the same session.
            this.lookUpEditJournal.QueryPopUp += (s, e) => this.lookUpEditJournal.Properties.DataSource = this.GetJournals();
        }

        /// <summary>
        /// Sorts by Journaldatum descending before materializing.
        /// </summary>
        private List<RechnungsJournal> GetJournals() =>
            IoC.Resolve<IInvoiceJournalRepository>(this.session).Query.OrderByDescending(j => j.Journaldatum).ToList();

        private void ShowPreview()
        {
            var report = this.listBoxControlReports.SelectedItem as Report;
            var journal = this.lookUpEditJournal.EditValue as RechnungsJournal;
            // Both a report and a journal are required; otherwise the click does nothing.
            if (report == null || journal == null)
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                var dataSource = this.reportCategoryRepository.GetReportDataSource(report.ReportGroup);
                // Loading is turned off and the session set to the journal's, and then the chosen
                // journal is the one entity added.
                dataSource.LoadingEnabled = false;
                dataSource.Session = journal.Session;
                dataSource.BaseAdd(journal);

                var reportRepository = IoC.Resolve<IReportRepository>(this.session);
                var createdReport = reportRepository.CreateReportForDatasource(report, dataSource);
                createdReport.AssignDatasource(dataSource);
                IoC.Resolve<IReportPrintPreviewService>().ShowPreview(createdReport, report);
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the report is shown to the user instead of
                // propagating.
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // Runs on every path, so the wait cursor never stays.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
