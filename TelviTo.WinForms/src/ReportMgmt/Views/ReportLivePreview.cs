namespace TelviTo.WinForms.ReportMgmt.Views
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Lorsanix.Business.Entities.ReportMgmt;
    using Lorsanix.Framework.Reports;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPrinting.Control;

    /// <summary>
    /// The live preview beside an edit view: a bar to choose the report, the delay of the automatic
    /// update, the automatic update itself and a refresh button, above the pages of the report built
    /// for the current record.
    /// </summary>
    public class ReportLivePreview : XtraUserControl
    {
        private readonly BarManager barManager;
        private readonly RepositoryItemLookUpEdit repositoryItemReports;
        private readonly Label labelWaitIndicator;
        private readonly List<Report> reports = new List<Report>();

        public ReportLivePreview()
        {
            this.PrintControl = new PrintControl { Dock = DockStyle.Fill };
            this.labelWaitIndicator = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Visible = false };
            this.Controls.Add(this.PrintControl);
            this.Controls.Add(this.labelWaitIndicator);

            this.barManager = new BarManager();
            var bar = new Bar(this.barManager, "Vorschau");

            // The bar's editor takes the item's settings when the bar is built, so the list it shows
            // is this one, filled later.
            this.repositoryItemReports = new RepositoryItemLookUpEdit { DisplayMember = nameof(Report.Name), ValueMember = nameof(Report.Id), DataSource = this.reports };
            this.BarEditItemReports = new BarEditItem(this.barManager, this.repositoryItemReports) { Caption = "Bericht", EditWidth = 180 };
            this.BarEditItemThrottlingTime = new BarEditItem(this.barManager, new RepositoryItemSpinEdit { IsFloatValue = true, MinValue = 0, MaxValue = 60 })
            {
                Caption = "Verzögerung (s)",
                EditWidth = 60,
                EditValue = 2d,
            };
            this.BarCheckItemAutomaticUpdate = new BarCheckItem(this.barManager, true) { Caption = "Automatisch aktualisieren" };
            this.RefreshButton = new BarButtonItem(this.barManager, "Aktualisieren");

            bar.AddItem(this.BarEditItemReports);
            bar.AddItem(this.BarEditItemThrottlingTime);
            bar.AddItem(this.BarCheckItemAutomaticUpdate);
            bar.AddItem(this.RefreshButton);
            this.barManager.Form = this;
        }

        public PrintControl PrintControl { get; }

        public BarEditItem BarEditItemReports { get; }

        public BarEditItem BarEditItemThrottlingTime { get; }

        public BarCheckItem BarCheckItemAutomaticUpdate { get; }

        public BarButtonItem RefreshButton { get; }

        public bool AutomaticUpdateEnabled
        {
            get { return this.BarCheckItemAutomaticUpdate.Checked; }
            set { this.BarCheckItemAutomaticUpdate.Checked = value; }
        }

        /// <summary>
        /// The chosen report of the list; setting a report that is not in the list leaves the
        /// choice unchanged.
        /// </summary>
        public Report SelectedReport
        {
            get { return this.reports.FirstOrDefault(r => Equals(r.Id, this.BarEditItemReports.EditValue)); }
            set
            {
                if (value != null)
                {
                    this.SetSelectedReportId(value.Id);
                }
            }
        }

        /// <summary>
        /// Lists the active reports of the groups, by name.
        /// </summary>
        public void UpdateReportList(IEnumerable<ReportGroup> reportGroups)
        {
            var active = reportGroups.Where(g => g != null)
                .SelectMany(g => g.Reports.Where(r => !r.IsInactive))
                .Distinct()
                .OrderBy(r => r.Name)
                .ToList();
            this.reports.Clear();
            this.reports.AddRange(active);
            this.repositoryItemReports.DataSource = this.reports;
        }

        public void SetSelectedReportId(Guid reportId)
        {
            if (this.reports.Any(r => r.Id == reportId))
            {
                this.BarEditItemReports.EditValue = reportId;
            }
        }

        /// <summary>
        /// Shows the pages of the built report (the controller builds it off the UI thread).
        /// </summary>
        public void UpdateReport(BaseReport report, Report reportEntity)
        {
            this.InvokeOnUi(() => this.PrintControl.PrintingSystem = report?.PrintingSystem);
        }

        public void Clear()
        {
            this.InvokeOnUi(() => this.PrintControl.PrintingSystem = null);
        }

        public void ShowWaitIndicator(string caption, string description, int width, int height, bool showOverContent)
        {
            this.labelWaitIndicator.Text = caption + Environment.NewLine + description;
            this.labelWaitIndicator.Visible = true;
            this.labelWaitIndicator.BringToFront();
        }

        public void HideWaitIndicator()
        {
            this.labelWaitIndicator.Visible = false;
        }

        protected void InvokeOnUi(Action action)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.barManager.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
