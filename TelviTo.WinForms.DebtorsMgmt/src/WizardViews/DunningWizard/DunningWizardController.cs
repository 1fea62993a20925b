/*
 * Runs the dunning wizard: it sets up the data objects, hooks each wizard page to its page
 * controller, and acts on the user's choices after the wizard closes. Init creates one XPO session
 * and binds both repositories to it. The reminder manager is given the same run repository. Run
 * registers four page controllers and then starts the base wizard. The options page comes first
 * and the finish page last. After a successful close, flags set by the finish page decide whether
 * the reminder run's edit view and its journal print preview open. Database constraint errors are
 * turned into readable messages.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Exceptions;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.ReportMgmt;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard
{
    public class DunningWizardController : Wizard2Controller<DunningWizardView>
    {
        public DunningWizardController()
        {
            Init();
        }

        public IReminderManager DunningManager { get; private set; }
        public IReminderRunRepository BusinessDunninRun { get; private set; }
        public ICompanyRepository BusinessCompany { get; private set; }
        public DateTime DunningDate { get; set; }
        public List<Firma> SelectedCompanies { get; private set; }
        public bool ShowDunningRunJournalPrintPreview { get; set; }
        public bool ShowDunningRunEditView { get; set; }

        private void Init()
        {
            // One session is shared by both repositories, so objects loaded through either belong
            // to the same unit of work.
            Session session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

            this.BusinessDunninRun = IoC.Resolve<IReminderRunRepository>(session);
            this.BusinessCompany = IoC.Resolve<ICompanyRepository>(session);
            this.DunningManager = IoC.Resolve<IReminderManager>();
            // The manager works through the run repository bound to this wizard's session, not one
            // of its own.
            this.DunningManager.ReminderRunRepository = this.BusinessDunninRun;

            this.SelectedCompanies = new List<Firma>();
            // Dates before today cannot be picked as the dunning date.
            this.WizardForm.dateEditDunningDate.Properties.MinValue = DateTime.Today;
        }

        protected override WizardPage2Controller GetFirstPageController()
        {
            return GetPageController(typeof(DunningOptionsPageController));
        }

        protected override WizardPage2Controller GetFinishPageController()
        {
            return GetPageController(typeof(FinishPageController));
        }

        public override void Run()
        {
            this.RegisterPageController(new DunningOptionsPageController(this, this.WizardForm, this.WizardForm.wpDunningInput));
            this.RegisterPageController(new DunningProgressPageController(this, this.WizardForm, this.WizardForm.wpDunningProgress));
            this.RegisterPageController(new NoDunningsCreatedPageController(this, this.WizardForm, this.WizardForm.wpNoDunningsCreated));
            this.RegisterPageController(new FinishPageController(this, this.WizardForm, this.WizardForm.wpFinish));

            base.Run();
        }

        protected override void ExecuteCore()
        {

        }

        /// <summary>
        /// Each follow-up action has its own try block, so a failure in the edit view still lets
        /// the print preview run. The outer catch only logs; it never rethrows.
        /// </summary>
        protected override void OnSuccessfullyClosed()
        {
            try
            {
                if (this.ShowDunningRunEditView)
                {
                    try
                    {
                        IShowDunningRunEditView command = IoC.Resolve<IShowDunningRunEditView>();
                        // The edit view opens on the Id of the manager's current ReminderRun.
                        command.InitialBusinessEntityId = this.DunningManager.ReminderRun.Id;
                        command.Execute();
                    }
                    catch (Exception ex)
                    {
                        this.Log().Error("Error while showing reminder run edit view.", ex);
                    }
                }

                if (this.ShowDunningRunJournalPrintPreview)
                {
                    IReportCategoryRepository busReportCategory = IoC.Resolve<IReportCategoryRepository>();
                    IReportRepository busReport = IoC.Resolve<IReportRepository>();
                    IReportPrintPreviewService svcReportPrintPreview = IoC.Resolve<IReportPrintPreviewService>();

                    try
                    {
                        Lorsanix.Business.Entities.ReportMgmt.Report report = busReport.Get(Lorsanix.Business.Entities.ReportMgmt.Report.ReportReminderRunId);
                        DevExpress.Xpo.XPBaseCollection reportDataSource = busReportCategory.GetReportDataSource(report.ReportGroup);
                        // With loading off, the collection does not query the database. It holds
                        // only the reminder run added below, so the journal covers just this run.
                        reportDataSource.LoadingEnabled = false;
                        // The collection takes the run's own session, so the run can be added to
                        // it.
                        reportDataSource.Session = this.DunningManager.ReminderRun.Session;
                        reportDataSource.BaseAdd(this.DunningManager.ReminderRun);

                        Lorsanix.Framework.Reports.BaseReport rep = busReport.CreateReportForDatasource(report, reportDataSource);
                        rep.AssignDatasource(reportDataSource);

                        svcReportPrintPreview.ShowPreview(rep, report);
                    }
                    catch (Exception ex)
                    {
                        this.Log().Error("Error while shoing reminder run journal print preview.", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while closing reminder run wizard view.", ex);
            }
        }

        /// <summary>
        /// Builds the text shown for a wizard error. Null gives null. For a
        /// ConstraintViolationException whose inner exception is a SqlException, each SQL error
        /// message is added after a newline: two errors A and B give "\nA\nB". In every other case,
        /// or when there are no SQL errors, the exception's own Message is used.
        /// </summary>
        protected override string GetErrorMessage(Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            if (ex == null) return null;
            if (ex is ConstraintViolationException)
            {
                SqlException sqlEx = (ex as ConstraintViolationException).InnerException as SqlException;
                if (sqlEx != null)
                {
                    foreach (SqlError err in sqlEx.Errors)
                    {
                        sb.Append(Environment.NewLine + err.Message);
                    }
                }
            }
            if (String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(ex.Message);
            }

            return sb.ToString();
        }
    }
}
