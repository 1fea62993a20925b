/*
 * Holds the state that all journal wizard pages share: the repositories and services resolved from
 * IoC, all working in one session; the company list; the search options and response; the selected
 * companies, invoices and payments; the created journal; and the post-close flags. Run binds six
 * page controllers to the view's pages before the base wizard starts, beginning at
 * JournalOptionsPageController and finishing at FinishPageController. After a successful close, it
 * syncs the invoice forms with the journal and opens the previews and export view chosen on the
 * finish page.
 */
using Data = Lorsanix.Data;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.OrderMgmt;
using System;
using System.Collections.Generic;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
	public class JournalWizardController : Lorsanix.Framework.UI.WinForms.Controllers.Wizard2Controller<JournalWizardView>
	{
		#region Constructors

		public JournalWizardController()
		{
			this.Init();
		}

		#endregion

		#region Properties

		public IInvoiceJournalRepository InvoiceJournalRepository
		{
			get;
			private set;
		}

		public ICreateJournal CreateJournal
		{
			get;
			private set;
		}

		public IFindJournableItems FindJournableItems
		{
			get;
			private set;
		}

		public ICompanyRepository CompanyRepository
		{
			get;
			private set;
		}

		public DateTime JournalDate { get; set; }
		/// <summary>
		/// Read by the invoice and payment selection page; when true, that page always enables
		/// Next.
		/// </summary>
		public bool AllowEmptyAccountInformation { get; set; }

		public FindJournalItemsOption FindJournableItemsOption
		{
			get;
			internal set;
		}

		public IEnumerable<Firma> Companies
		{
			get;
			private set;
		}

		public List<Firma> SelectedCompanies
		{
			get;
			private set;
		}

		public List<Rechnung> SelectedInvoices
		{
			get;
			private set;
		}

		public List<ZahlungsPosition> SelectedPayments
		{
			get;
			private set;
		}

		/// <summary>
		/// Read in OnSuccessfullyClosed, which takes its Session for the report data sources.
		/// </summary>
		public RechnungsJournal InvoiceJournal
		{
			get; set;
		}

		/// <summary>
		/// Read by the selection page both to fill its lists and to decide whether Next is enabled.
		/// </summary>
		public FindJournalItemsResponse FindJournalPositionResponse
		{
			get;
			set;
		}

		/// <summary>
		/// Set by FinishPageController when it is committed, and read in OnSuccessfullyClosed.
		/// </summary>
		public bool ShowRechnungJournalPrintPreview
		{
			get; set;
		}

		public bool ShowFinanceJournalPrintPreview
		{
			get; set;
		}

		public bool ShowFinanceDataInterfaceForm
		{
			get; set;
		}

		#endregion

		#region Privates

		private void Init()
		{
			// CreateSession must run first, because the session it creates is passed on to
			// CreateJournal and FindJournableItems and synced into CompanyRepository, so all four
			// work in one session.
			this.InvoiceJournalRepository = IoC.Resolve<IInvoiceJournalRepository>();
			this.InvoiceJournalRepository.CreateSession();

			this.CreateJournal = IoC.Resolve<ICreateJournal>();
			this.CreateJournal.Session = this.InvoiceJournalRepository.Session;

			this.FindJournableItems = IoC.Resolve<IFindJournableItems>();
			this.FindJournableItems.Session = this.InvoiceJournalRepository.Session;

			this.CompanyRepository = IoC.Resolve<ICompanyRepository>();
			this.CompanyRepository.SyncSession(this.InvoiceJournalRepository);
			// Companies are loaded once, when the controller is constructed.
			this.Companies = this.CompanyRepository.GetEntities();

			// These lists are created only here; page controllers change them in place with Clear,
			// Add and AddRange.
			this.SelectedCompanies = new List<Firma>();
			this.SelectedInvoices = new List<Rechnung>();
			this.SelectedPayments = new List<ZahlungsPosition>();
		}

		#endregion

		#region Privates

		protected override WizardPage2Controller GetFirstPageController()
		{
			// Returns the controller that Run registered for this type.
			return this.GetPageController(typeof(JournalOptionsPageController));
		}

		protected override WizardPage2Controller GetFinishPageController()
		{
			return this.GetPageController(typeof(FinishPageController));
		}

		#endregion

		#region Overrides

		public override void Run()
		{
			// Each controller is bound to a page of WizardForm, so WizardForm must be set before
			// Run is called; all six are registered before base.Run.
			this.RegisterPageController(new JournalOptionsPageController(this, this.WizardForm, this.WizardForm.wpJournalOptions));
			this.RegisterPageController(new SearchInvoiceAndPaymentProgressPageController(this, this.WizardForm, this.WizardForm.wpSearchInvoiceAndPaymentsProgress));
			this.RegisterPageController(new NoPositionsFoundPageController(this, this.WizardForm, this.WizardForm.wpNoPositionsFound));
			this.RegisterPageController(new InvoiceAndPaymentsSelectionPageController(this, this.WizardForm, this.WizardForm.wpInvoiceAndPaymentSelection));
			this.RegisterPageController(new JournalProgressPageController(this, this.WizardForm, this.WizardForm.wpJournalProgress));
			this.RegisterPageController(new FinishPageController(this, this.WizardForm, this.WizardForm.wpFinish));

			base.Run();
		}

		protected override void OnSuccessfullyClosed()
		{
			// This call is outside any try block and runs on every successful close, before any of
			// the optional views.
			IoC.Resolve<IOrderMgmtDataSyncService>().UpdateInvoiceForms(this.InvoiceJournal);

			var reportCategoryRepository = IoC.Resolve<Data.Contracts.ReportMgmt.IReportCategoryRepository>();
			var reportRepository = IoC.Resolve<Data.Contracts.ReportMgmt.IReportRepository>();
			var reportPrintPreviewService = IoC.Resolve<TelviTo.Contracts.ReportMgmt.IReportPrintPreviewService>();

			if (this.ShowRechnungJournalPrintPreview == true)
			{
				try
				{
					// The report is fetched by a fixed id. Its data source gets loading turned
					// off, the journal's session, and the journal as its one added item, and the
					// printable report is then built from that source.
					var report = reportRepository.Get(Lorsanix.Business.Entities.ReportMgmt.Report.ReportInvoiceJournalId);
					var source = reportCategoryRepository.GetReportDataSource(report.ReportGroup);

					source.LoadingEnabled = false;
					source.Session = this.InvoiceJournal.Session;
					source.BaseAdd(this.InvoiceJournal);

					var printableReport = reportRepository.CreateReportForDatasource(report, source);
					printableReport.AssignDatasource(source);

					reportPrintPreviewService.ShowPreview(printableReport, report);
				}
				catch (Exception exception)
				{
					// The error is logged and not rethrown, so the finance preview and export view
					// below are still processed.
					this.Log().Error("Error while showing journ print preview.", exception);
				}
			}

			if (this.ShowFinanceJournalPrintPreview == true)
			{
				try
				{
					// Same steps as the invoice journal preview, using the finance accounting
					// journal report id.
					var report = reportRepository.Get(Lorsanix.Business.Entities.ReportMgmt.Report.ReportFinanceAccountingJournalId);
					var source = reportCategoryRepository.GetReportDataSource(report.ReportGroup);

					source.LoadingEnabled = false;
					source.Session = this.InvoiceJournal.Session;
					source.BaseAdd(this.InvoiceJournal);

					var printableReport = reportRepository.CreateReportForDatasource(report, source);
					printableReport.AssignDatasource(source);

					reportPrintPreviewService.ShowPreview(printableReport, report);
				}
				catch (Exception exception)
				{
					this.Log().Error("Error while showing finance journal print preview.", exception);
				}
			}

			if (this.ShowFinanceDataInterfaceForm == true)
			{
				try
				{
					// The export command receives the created journal before it runs; a failure
					// here is only logged.
					var command = IoC.Resolve<IShowFinanceExportView>();
					command.RechnungsJournal = this.InvoiceJournal;
					command.Execute();
				}
				catch (Exception exception)
				{
					this.Log().Error("Error while showing finance export interface view.", exception);
				}
			}
		}

		#endregion
	}
}
