/*
 * Drives the proposal-to-invoice wizard. It owns a private session with offer and invoice
 * repositories and holds the Proposal and the positions to adopt, which the page controllers read
 * and write. Run registers the four pages and moves the Proposal into that session. ExecuteCore
 * creates Invoice from the proposal. OnSuccessfullyClosed then acts on the flags the finish page
 * set, and GetErrorMessage turns failures into text, preferring SQL error messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using TelviTo.Contracts.ReportMgmt;

using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.Contracts.CustomerMgmt;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard
{
  public class ProposalToInvoiceWizardController : Wizard2Controller<ProposalToInvoiceWizardView>
  {
    private Offerte proposal;

    public ProposalToInvoiceWizardController()
    {
      // Session and repositories exist before Run builds any page controller.
      Init();
    }

    public DevExpress.Xpo.Session Session { get; set; }

    public IOfferRepository BusinessProposal { get; private set; }
    public IInvoiceRepository BusinessInvoice { get; private set; }

    /// <summary>
    /// Assigning a different offer marks both dirty flags, resets the old offer's NeuNr to 0 and
    /// empties PositionsToAdopt. Reassigning the same object only clears IsProposalDirty. Example:
    /// switching from an offer with NeuNr 500 to another sets the first offer's NeuNr to 0 and
    /// drops all chosen positions.
    /// </summary>
    public Offerte Proposal
    {
      get { return proposal; }
      set
      {
        if (proposal != value)
        {
          IsProposalPositionSelectionDirty = true; // If the Proposal changes, the position selection must be updated.
          IsProposalDirty = true;
          if (proposal != null && proposal.NeuNr != 0)
          {
            proposal.NeuNr = 0; // reset the PR-number if we create an invoice for another proposal
          }
          PositionsToAdopt.Clear(); // Can't adopt positions that are included in a different offer.
        }
        else
        {
          IsProposalDirty = false;
        }
        proposal = value;
      }
    }

    /// <summary>
    /// Passed on to CreateInvoiceFromOffer.
    /// </summary>
    public bool ArchiveProposal { get; set; }

    public List<OffertContainerposition> PositionsToAdopt { get; set; }

    public bool OpenInvoiceForm { get; set; }
    public bool CloseProposalView { get; set; }
    public bool ShowCustomerView { get; set; }
    public bool ShowPrintInvoicePreviewDialog { get; set; }

    public IEditView ProposalEditView { get; set; }

    public bool IsProposalDirty { get; set; }
    public bool IsProposalPositionSelectionDirty { get; set; }

    public Rechnung Invoice { get; private set; }

    private void Init()
    {
      // The session is registered with the form so that it is disposed along with it.
      Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
      WizardForm.RegisterDisposable(Session);

      // Both repositories share the wizard's session, so the proposal loaded in Run and the
      // invoice created from it live in one session.
      BusinessProposal = IoC.Resolve<IOfferRepository>(Session);
      BusinessInvoice = IoC.Resolve<IInvoiceRepository>(Session);

      PositionsToAdopt = new List<OffertContainerposition>();
    }

    protected override WizardPage2Controller GetFirstPageController()
    {
      return GetPageController(typeof(PositionSelectionPageController));
    }

    protected override WizardPage2Controller GetFinishPageController()
    {
      return GetPageController(typeof(FinishPageController));
    }

    /// <summary>
    /// Pages are registered before base.Run starts the wizard. A Proposal from another session is
    /// reloaded by Id into the wizard's session. Because that is a different instance, the setter
    /// also marks it dirty, clears PositionsToAdopt and resets a nonzero NeuNr on the passed-in
    /// instance.
    /// </summary>
    public override void Run()
    {
      // register Page-Controllers
      RegisterPageController(new PositionSelectionPageController(this, WizardForm, WizardForm.wpPositionSelection));
      RegisterPageController(new CustomerInfoPageController(this, WizardForm, WizardForm.wpCustomerInfo));
      RegisterPageController(new SummaryPageController(this, WizardForm, WizardForm.wpSummary));
      RegisterPageController(new FinishPageController(this, WizardForm, WizardForm.wpFinish));

      if ((Proposal != null) && (BusinessProposal.Session != Proposal.Session))
      {
        Proposal = BusinessProposal.Get(Proposal.Id);
      }

      base.Run();
    }

    protected override void ExecuteCore()
    {
      Cursor currentCursor = WizardForm.Cursor;
      try
      {
        // The wait cursor is restored in finally even when creating the invoice throws; the
        // exception is not caught here.
        WizardForm.Cursor = Cursors.WaitCursor;

        // create invoice
        Invoice = BusinessInvoice.CreateInvoiceFromOffer(proposal, PositionsToAdopt, ArchiveProposal);

      }
      finally
      {
        WizardForm.Cursor = currentCursor;
      }
    }

    /// <summary>
    /// The follow-up actions run in this order. An exception aborts the remaining actions and is
    /// only logged, not rethrown. The print preview has its own handler, so its failure affects
    /// nothing else.
    /// </summary>
    protected override void OnSuccessfullyClosed()
    {
      try
      {
        if (CloseProposalView)
        {
          // The finish page shows the close option only when ProposalEditView is set.
          IoC.Resolve<IShellView>().CloseView(ProposalEditView);
        }

        if (OpenInvoiceForm)
        {
          IShowInvoiceEditView invoiceShowForm = IoC.Resolve<IShowInvoiceEditView>();
          invoiceShowForm.ShowExistingView = false;
          invoiceShowForm.InitialBusinessEntityId = Invoice.Id;
          invoiceShowForm.Execute();
        }

        if (ShowCustomerView)
        {
          IShowCustomerEditView showCustomerForm = IoC.Resolve<IShowCustomerEditView>();
          showCustomerForm.ShowExistingView = false;
          showCustomerForm.InitialBusinessEntityId = Invoice.Kunde.Id;
          showCustomerForm.Execute();
        }

        if (ShowPrintInvoicePreviewDialog)
        {
          // show print preview
          try
          {
            IReportCategoryRepository blReportGroup = IoC.Resolve<IReportCategoryRepository>();
            IReportRepository blReport = IoC.Resolve<IReportRepository>();
            IReportPrintPreviewService ReportPrintPreviewService = IoC.Resolve<IReportPrintPreviewService>();

            // The invoice report's data source is built for its report group, with loading
            // disabled and holding only the new Invoice in the invoice's session.
            Report report = blReport.Get(Report.ReportInvoiceId);

            var reportDatasourceType = blReportGroup.GetReportDataSource(report.ReportGroup);

            reportDatasourceType.LoadingEnabled = false;
            reportDatasourceType.Session = Invoice.Session;
            reportDatasourceType.BaseAdd(Invoice);

            BaseReport reportc = blReport.CreateReportForDatasource(report, reportDatasourceType);
            reportc.AssignDatasource(reportDatasourceType);

            ReportPrintPreviewService.ShowPreview(reportc, report);
          }
          catch (Exception ex)
          {
            this.Log().Error("Can't show invoice print preview.", ex);
          }
        }

      }
      catch (Exception ex)
      {
        this.Log().Error("Error while closing offer-to-invoice wizard", ex);
      }
    }

    /// <summary>
    /// A null exception gives null. For a ConstraintViolationException wrapping a SqlException with
    /// two errors, the result is each SQL message on its own line. In every other case, or when
    /// that yields no text, the result is ex.Message.
    /// </summary>
    protected override string GetErrorMessage(Exception ex)
    {
      StringBuilder stringBuilder = new StringBuilder();
      if (ex == null)
      {
        return null;
      }

      if (ex is ConstraintViolationException constraintViolationException)
      {
        if (constraintViolationException.InnerException is SqlException sqlException)
        {
          foreach (SqlError sqlError in sqlException.Errors)
          {
            // Each message is prefixed with a newline, so the result starts with a line break.
            stringBuilder.Append(Environment.NewLine + sqlError.Message);
          }
        }
      }

      if (String.IsNullOrEmpty(stringBuilder.ToString()))
      {
        stringBuilder.Append(ex.Message);
      }

      return stringBuilder.ToString();
    }
  }
}
