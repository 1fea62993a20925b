/*
 * Drives the wizard that turns a selected Offerte into an Auftrag. Init resolves the offer and
 * order repositories and ties them to one session, and Run checks the license, registers the page
 * controllers and starts the wizard. The pages write the chosen offer, the positions to adopt, the
 * archive choice and the follow-up flags into this controller. ExecuteCore passes these to
 * CreateOrderFromProposal and stores the result in Order, and OnSuccessfullyClosed carries out the
 * follow-up flags against that Order.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.Properties;
using TelviTo.Contracts.ReportMgmt;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard
{
    public class OrderWizardController : Wizard2Controller<OrderWizardView>
    {
        /// <summary>
        /// Backing field of Offer; ExecuteCore reads it directly.
        /// </summary>
        private Offerte proposal;

        public OrderWizardController() {
            this.Init();
        }


        public IOfferRepository BusinessLogicOfferte { get; private set; }

        public IOrderRepository BusinessLogicAuftrag { get; private set; }

        public Offerte Offer {
            get {
                return proposal;
            }
            // Assigning a different offer marks both the offer and its position selection dirty,
            // sets the old offer's NeuNr back to 0 and empties PositionsToAdopt, because the old
            // selection belongs to the old offer. Assigning the same offer only clears
            // IsProposalDirty and leaves the selection flag as it is.
            set {
                if (proposal != value) {
                    this.IsProposalPositionSelectionDirty = true;
                    this.IsProposalDirty = true;
                    if (proposal != null && proposal.NeuNr != 0) {
                        proposal.NeuNr = 0;
                    }

                    this.PositionsToAdopt.Clear();
                }
                else {
                    this.IsProposalDirty = false;
                }

                proposal = value;
            }
        }

        public Boolean ArchiveProposal { get; set; }

        public List<OffertContainerposition> PositionsToAdopt { get; set; }

        public Boolean OpenOrderForm { get; set; }

        public Boolean CloseProposalView { get; set; }

        public Boolean ShowCustomerView { get; set; }

        public Boolean ShowPrintOrderPreviewDialog { get; set; }

        public IEditView OfferEditView { get; set; }

        public Boolean IsProposalDirty { get; set; }

        public Boolean IsProposalPositionSelectionDirty { get; set; }


        public Auftrag Order { get; private set; }

        private void Init() {
            // The order repository is synced to the session the offer repository creates here, so
            // CreateSession has to run before SyncSession.
            this.BusinessLogicOfferte = IoC.Resolve<IOfferRepository>();
            this.BusinessLogicOfferte.CreateSession();
            this.BusinessLogicAuftrag = IoC.Resolve<IOrderRepository>();
            this.BusinessLogicAuftrag.SyncSession(this.BusinessLogicOfferte);

            this.PositionsToAdopt = new List<OffertContainerposition>();
        }


        /// <summary>
        /// The wizard starts on the offer selection page, although Run also registers a welcome
        /// page controller.
        /// </summary>
        protected override WizardPage2Controller GetFirstPageController() {
            return base.GetPageController(typeof(ProposalSelectionPageController));
        }

        protected override WizardPage2Controller GetFinishPageController() {
            return base.GetPageController(typeof(FinishPageController));
        }

        public override void Run() {
            // Without order edit rights no page is registered and base.Run is never reached, so
            // the wizard does not open.
            if (!ApplicationLicenseChecker.IsOrderEditAllowed()) {
                XtraMessageBox.Show(Resources.OrderNotAllowedMessage, Resources.OrderNotAllowedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            base.RegisterPageController(new WelcomePageController(this, base.WizardForm, base.WizardForm.wpWelcomePage));
            base.RegisterPageController(new ProposalSelectionPageController(this, base.WizardForm, base.WizardForm.wpOfferSelection));
            base.RegisterPageController(new PositionSelectionPageController(this, base.WizardForm, base.WizardForm.wpPositionSelection));
            base.RegisterPageController(new CustomerInfoPageController(this, base.WizardForm, base.WizardForm.wpCustomerInfo));
            base.RegisterPageController(new SummaryPageController(this, base.WizardForm, base.WizardForm.wpSummary));
            base.RegisterPageController(new FinishPageController(this, base.WizardForm, base.WizardForm.wpFinish));

            base.Run();
        }

        protected override void ExecuteCore() {
            Cursor oldCursor = this.WizardForm.Cursor;
            try {
                this.WizardForm.Cursor = Cursors.WaitCursor;

                // Order is assigned only when CreateOrderFromProposal returns. The finally block
                // restores the previous cursor whether or not the call throws.
                this.Order = this.BusinessLogicAuftrag.CreateOrderFromProposal(this.proposal, this.PositionsToAdopt, this.ArchiveProposal);
            }
            finally {
                this.WizardForm.Cursor = oldCursor;
            }
        }

        protected override void OnSuccessfullyClosed() {
            // The follow-up actions run in this order. An exception in one of them is logged by
            // the outer catch and skips the ones after it, while the print preview has its own
            // catch.
            try {
                if (CloseProposalView) {
                    IoC.Resolve<IShellView>().CloseView(OfferEditView);
                }

                if (OpenOrderForm) {
                    // Auftrag bearbeiten        
                    var showView = IoC.Resolve<IShowOrderEditView>();
                    showView.ShowExistingView = false;
                    showView.InitialBusinessEntityId = Order.Id;
                    showView.Execute();

                }

                if (ShowCustomerView) {
                    var showView = IoC.Resolve<IShowCustomerEditView>();
                    showView.ShowExistingView = false;
                    showView.InitialBusinessEntityId = Order.Kunde.Id;
                    showView.Execute();
                }

                if (ShowPrintOrderPreviewDialog) {
                    // Print-Preview anzeigen
                    try {
                        IReportCategoryRepository reportCategoryBl = IoC.Resolve<IReportCategoryRepository>();
                        IReportRepository BlReport = IoC.Resolve<IReportRepository>();
                        IReportPrintPreviewService previewService = IoC.Resolve<IReportPrintPreviewService>();

                        Report report = BlReport.Get(Report.ReportOrderId);
                        XPBaseCollection datasource = reportCategoryBl.GetReportDataSource(report.ReportGroup);
                        // With loading disabled the collection does not fetch from the database.
                        // Giving it the order's session and adding only this order makes the
                        // report print just this order.
                        datasource.LoadingEnabled = false;

                        datasource.Session = Order.Session;
                        datasource.BaseAdd(Order);

                        Lorsanix.Framework.Reports.BaseReport xpreport = BlReport.CreateReportForDatasource(report, datasource);

                        xpreport.AssignDatasource(datasource);
                        previewService.ShowPreview(xpreport, report);
                    }
                    catch (Exception ex) {
                        this.Log().Error("Can't show order print preview.", ex);
                    }
                }
            }
            catch (Exception ex) {
                this.Log().Error("Error while closing order wizard.", ex);
            }
        }

        protected override string GetErrorMessage(Exception ex) {
            StringBuilder result = new StringBuilder();

            // A null exception yields null rather than a message.
            if (ex == null) {
                return null;
            }

            // For an XPO constraint violation caused by an SqlException, each SQL error message is
            // appended after a line break, so errors A and B give a newline, A, a newline, B. Any
            // other exception, or one without SQL errors, falls back to ex.Message.
            var dxConstraintViolationException = ex as ConstraintViolationException;

            if (dxConstraintViolationException != null) {
                var sqlException =dxConstraintViolationException.InnerException as SqlException;

                if (sqlException != null) {
                    foreach (SqlError item in sqlException.Errors) {
                        result.Append(Environment.NewLine + item.Message);
                    }
                }

            }


            if (String.IsNullOrEmpty(result.ToString())) {
                result.Append(ex.Message);
            }

            return result.ToString();
        }

    }
}
