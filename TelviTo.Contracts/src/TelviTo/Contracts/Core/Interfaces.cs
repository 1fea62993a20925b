/*
 * Contract interfaces and enums, spread over several namespaces, for requesting views, wizards,
 * controllers and services without depending on their implementations. Most view and wizard
 * contracts derive from ICommand, and screens add IShowViewCommand or IShowEditViewCommand. Their
 * settable properties carry inputs, while get-only ones such as LoggedInUser or SelectedTenant
 * only expose results. Each controller contract has a Connect method that binds it to a control,
 * and each is IDisposable. ExtensionMethods resolves several of them from the IoC container and
 * calls Connect for the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.Contracts.TableMgmt;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace TelviTo.Contracts.Core
{
    public interface IEditViewSelectionController : IDisposable
    {
        /// <summary>
        /// Receives an already resolved Table rather than a callback; both optional arguments
        /// default to null.
        /// </summary>
        void Connect(IFormXpoData dataForm, Table list, Func<CriteriaOperator> getSelectionFilterCallback = null, Func<ITableFilter> tableFilterFactory = null);
    }
}

namespace TelviTo.Contracts.ReportMgmt
{
	public interface IPrintReportDropDownButtonExtender : IDisposable
	{
        /// <summary>
        /// reportGroups is a sequence, though ExtensionMethods passes exactly one group.
        /// </summary>
        void Connect(DropDownButton dropDownButton, BarManager barManager, Func<Report, object> getDataSourceCallback, IEnumerable<ReportGroup> reportGroups);
		string DefaultReportKey { get; set; }
		Form OwnerForm { get; set; }
		/// <summary>
		/// The setter exists besides the Connect argument, so the data source callback can be
		/// replaced after connecting.
		/// </summary>
		Func<Report, object> GetDataSourceCallback { get; set; }
	}

    public interface IPrintReportPageGroupExtender : IDisposable
	{
		void EnablePrintCommands();
		void DisablePrintCommands();
		/// <summary>
		/// Unlike the drop-down variant, this takes a data repository type, an optional split
		/// container for a live preview and an optional stream of LivePreviewActionTypeEvent
		/// values. ExtensionMethods never supplies the stream.
		/// </summary>
		void Connect(RibbonPageGroup ribbonPageGroup, Func<Report, object> getDataSourceCallback, IEnumerable<ReportGroup> reportGroups, Type dataRepositoryType, SplitContainerControl livePreviewSplitContainer = null, IObservable<LivePreviewActionTypeEvent> observable = null);
		string DefaultReportKey { get; set; }
		Form OwnerForm { get; set; }
		Func<Report, object> GetDataSourceCallback { get; set; }
	}

	public interface IReportPrintPreviewService
	{
		void ShowPreview(BaseReport report, Report reportEntity);
	}

	public interface IReportPrintService : IDisposable
	{
        BaseReport BaseReport { get; set; }
		Report ReportEntity { get; set; }
		Lorsanix.Business.Entities.ReportMgmt.ReportPrinterSetting LocalSettings { get; set; }		
		System.Drawing.Printing.PrinterSettings PrinterSettings { get; set; }
		/// <summary>
		/// Copies is a short, so counts above 32767 cannot be expressed.
		/// </summary>
		short Copies { get; set; }

        void PrintToDefaultPrinter();
        void Print(string printerName);        
	}

	public interface IShowPrintSelectionView : IShowViewCommand, ICommand
	{
		string Title  { get; set; }
		/// <summary>
		/// ReportGroupId and PreviewTableId are plain Guids, so an unassigned value is Guid.Empty
		/// rather than null.
		/// </summary>
		Guid ReportGroupId { get; set; }
		Guid PreviewTableId { get; set; }
		SortingCollection DefaultSorting { get; set; }
		CriteriaOperator DefaultFilter { get; set; }
	}

	public interface IShowReportLayoutEditView : IShowViewCommand, ICommand
	{
		ReportGroup ReportGroup { get; set; }
	}
}

namespace TelviTo.Contracts.DatabaseMgmt
{
    public interface ITenantChangeCommand : ICommand
    {
        /// <summary>
        /// Get-only, so only the implementation decides its value; callers read it to check the
        /// outcome.
        /// </summary>
        bool SuccessfullyChangedTenant { get; }
    }

    public interface IShowTenantSelectionView : IShowViewCommand, ICommand
    {
        /// <summary>
        /// Both selections are get-only outputs of the view.
        /// </summary>
        ApplicationMode SelectedApplicationMode { get; }
        Tenant SelectedTenant { get; }
    }
}

namespace TelviTo.Contracts.Core
{
    public interface IShowLoginView : IShowViewCommand, ICommand
    {
        User LoggedInUser { get; }
        /// <summary>
        /// Get-only flag set by the implementation alongside LoggedInUser.
        /// </summary>
        bool ShowTenantSelection { get; }
    }
}

namespace TelviTo.Contracts.OrderMgmt
{
    /// <summary>
    /// The same settable InitialCustomer input appears on the proposal, order and invoice edit-view
    /// commands.
    /// </summary>
    public interface IShowProposalEditView : IShowEditViewCommand, IShowViewCommand, ICommand
    {
        Kunde InitialCustomer { get; set; }
    }

    public interface IShowOrderEditView : IShowEditViewCommand, IShowViewCommand, ICommand
    {
        Kunde InitialCustomer { get; set; }
    }
    
    public interface IShowInvoiceEditView : IShowEditViewCommand, IShowViewCommand, ICommand
    {           
        Kunde InitialCustomer { get; set; }
    }

    public interface IShowOrderWizard : ICommand
    {
        Offerte Offer { get; set; }
        IEditView OfferEditView { get; set; }
    }

	public interface IShowOrderProcessingWizard : ICommand
	{
		/// <summary>
		/// The caller supplies the repository through a setter rather than the wizard resolving one
		/// itself.
		/// </summary>
		IOrderRepository OrderRepository { get; set; }
		Auftrag Order { get; set; }
		bool GenerateRestPositions { get; set; }
	}

    public interface IShowProposalToInvoiceWizard : ICommand
    {
        Offerte Proposal { get; set; }
        IEditView ProposalEditView { get; set; }
    }    
    public interface IShowCalculationView : IShowViewCommand, ICommand
    {
        IOrderMgmtHeader OrderMgmtHeader { get; set; }
        void UpdateBusinessObjects();
    }
    
    public interface IShowInvoiceWizard : ICommand
    {
        Rechnung Invoice { get; set; }
        Kunde Customer { get; set; }
        IInvoiceRepository InvoiceRepository { get; set; }
        /// <summary>
        /// Takes one of the five InvoiceWizardMode values.
        /// </summary>
        InvoiceWizardMode WizardMode { get; set; }
        Auftrag OrderFilter { get; set; }
        IEditView OrderEditView { get; set; }
        /// <summary>
        /// Get-only, unlike every other member here, all of which are settable.
        /// </summary>
        bool RequestOrderEditViewClosing { get; }
    }

    public interface IShowIncomingPaymentView : ICommand
    {
        Rechnung Invoice { get; set; }
        IInvoiceRepository InvoiceRepository { get; set; }
        Form Parent { get; set; }
    }

    public interface IOrderMgmtDataSyncService
    {
		void UpdateInvoiceForms(RechnungsJournal rechnungsJournal);		
		void Stop();
		void Start();
	}
}

namespace TelviTo.Contracts.MainDataMgmt
{
    public interface IShowTextBrickSelectionView : IShowViewCommand, ICommand
	{
		Guid TextBrickDefinitionId { get; set; }
        /// <summary>
        /// Get-only result; the input is TextBrickDefinitionId.
        /// </summary>
        string SelectedTextBrickValue { get; }
	}
}

namespace TelviTo.Contracts.TableMgmt
{
    /// <summary>
    /// Chosen through IShowTableView.Mode.
    /// </summary>
    public enum TableMode
	{
		Selection,
		View
	}

	public interface IButtonEditSelectionController : IDisposable
	{
        void Connect(ButtonEdit buttonEditControl, Func<IShowTableView> getTableViewCommandCallback, Func<CriteriaOperator> getSelectionFilterCallback = null);
		/// <summary>
		/// Takes any Control, not only the ButtonEdit given to Connect.
		/// </summary>
		void RegisterClickEvent(Control control);
	}

    public interface IShowTableEditView : IShowViewCommand, ICommand
	{
		Table Table { get; set; }
        bool AllowChangeSystemLayouts { get; set; }
    }

    public interface IShowTableView : IShowViewCommand, ICommand
	{        
        IEnumerable<string> PrefetchReportDatasource { get; set; }
        /// <summary>
        /// AllowMultipleSelection pairs with SelectedObjectIds, which is a sequence, while
        /// SelectedObject holds a single BusinessEntity.
        /// </summary>
        bool AllowMultipleSelection { get; set; }
        TableMode Mode { get; set; }

        BusinessEntity SelectedObject { get; set; }
        IEnumerable<object> SelectedObjectIds { get; set; }
        /// <summary>
        /// The view can be described either by TableId or by a Table instance, since both are
        /// settable.
        /// </summary>
        Guid TableId { get; set; }
		Table Table { get; set; }

		IShowEditViewCommand ShowEditViewCommand { get; set; }
		CriteriaOperator Filter { get; set; }
        SortingCollection Sorting { get; set; }
		/// <summary>
		/// Caption is write-only; nothing in the contract lets a caller read it back.
		/// </summary>
		string Caption { set; }
        Guid ReportGroupId { get; set; }
    }

    public interface ITableBuilder
    {
        /// <summary>
        /// The synchronous and Task-returning build methods share one signature.
        /// </summary>
        System.Threading.Tasks.Task BuildGridAsync(GridView gridView, XPView view, TableLayout layout);
        void BuildGrid(GridView gridView, XPView view, TableLayout layout);
        /// <summary>
        /// Loading exists only in async form; filter and sorting default to null.
        /// </summary>
        System.Threading.Tasks.Task LoadDataAsync(GridView gridView, XPView view, CriteriaOperator filter = null, SortingCollection sorting = null);    
    }
    
    public interface ITableController : IDisposable
    {
        /// <summary>
        /// Loaded carries plain EventArgs, so handlers read counts and selection from the
        /// properties below.
        /// </summary>
        event EventHandler Loaded;

        /// <summary>
        /// InitialSorting and InitialFilter are settable, while the current Filter is get-only.
        /// </summary>
        SortingCollection InitialSorting { get; set; }
        CriteriaOperator InitialFilter { get; set; }

        CriteriaOperator Filter { get; }
        /// <summary>
        /// Three separate counts are exposed: RecordCount, the database total and the selected
        /// count.
        /// </summary>
        int RecordCount { get; }
		int TotalDatabaseRecordCount { get; }
		int SelectedRecordCount { get; }
        TableLayout SelectedLayout { get; set; }

		BusinessEntity GetSelectedObject();        
        IEnumerable<object> GetSelectedObjectIds();
        object GetSelectedObjectId();

        /// <summary>
        /// The three Connect overloads differ only in the editor used alongside the grid: a
        /// BarEditItem, a LookUpEdit or none. In each, defaultLayoutId defaults to Guid.Empty.
        /// </summary>
        void Connect(Table list, GridView gridViewSelection, BarEditItem barEditItem, Guid defaultLayoutId = default);
        void Connect(Table list, GridView gridViewSelection, LookUpEdit lookUpEdit, Guid defaultLayoutId = default);
        void Connect(Table list, GridView gridViewSelection, Guid defaultLayoutId = default);

        System.Threading.Tasks.Task LoadAsync(CriteriaOperator filter = null);
        void SetDefaultAppearanceAndBehavior(GridView gridView, TableLayout layout = null);
    }

    public interface ITableFilter
    {
        CriteriaOperator Filter { get; }
        /// <summary>
        /// The event argument is the new CriteriaOperator itself rather than an EventArgs subclass.
        /// </summary>
        event EventHandler<CriteriaOperator> FilterChanged;

        bool IsVisible { get; }
        /// <summary>
        /// IsVisibleChanged uses plain EventArgs, so handlers read IsVisible afterwards.
        /// </summary>
        event EventHandler IsVisibleChanged;
    }
}

namespace TelviTo.Contracts.DebtorsMgmt
{
    /// <summary>
    /// Each debtors wizard exposes its result object only through a get-only property.
    /// </summary>
    public interface IShowInvoiceJournalWizard : ICommand
    {
        RechnungsJournal InvoiceJournal { get; }
    }

    public interface IShowPaymentWizard : ICommand
    {
        PaymentDataFile PaymentDataFile { get; }
        /// <summary>
        /// The only settable member among these debtors wizards.
        /// </summary>
        bool ShowPaymentDataFileInEditor { get; set; }
    }    

    public interface IShowDunningRunWizard : ICommand
    {
        Mahnlauf DunningRun { get; }
    }

    public interface IShowFinanceExportView : IShowViewCommand, ICommand
    {
        /// <summary>
        /// Settable here, whereas IShowInvoiceJournalWizard only exposes its RechnungsJournal.
        /// </summary>
        RechnungsJournal RechnungsJournal { get; set; }
    }    
}
