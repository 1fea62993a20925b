/*
 * Builds the application's dependency mappings at startup by pairing each contract interface with
 * the concrete class that will serve it, through the static IoC registry. The public entry,
 * InitializeDependencies, fans out to private groups for services, repositories, view commands and
 * business components, and these groups do nothing but call IoC.RegisterType or
 * IoC.RegisterInstance. The class holds no state of its own, so the result of a call lives in the
 * IoC registry. The only objects it creates itself with new are a SettingsManager and an
 * OrderMgmtDataSyncService; both are built during registration rather than left for the registry
 * to construct.
 */
using Lorsanix.Business.ApplicationMgmt;
using Lorsanix.Business.Contracts.ApplicationMgmt;
using Lorsanix.Business.Contracts.CustomerMgmt;
using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.Contracts.Finance;
using Lorsanix.Business.Contracts.ISO20022.camt054;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.CustomerMgmt;
using Lorsanix.Business.DebtorsMgmt;
using Lorsanix.Business.DebtorsMgmt.Journal;
using Lorsanix.Business.Finance;
using Lorsanix.Business.ISO20022.camt054;
using Lorsanix.Business.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Common.Commands.Views;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Data.Master;
using Lorsanix.Data.MasterDataMgmt;
using Lorsanix.Data.CustomerMgmt;
using Lorsanix.Data.DebtorsMgmt;
using Lorsanix.Data.OrderMgmt;
using Lorsanix.Data.ProductMgmt;
using Lorsanix.Data.ReportMgmt;
using Lorsanix.Data.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Printing;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.LicenseManagement.WPF.Commands.Views;
using TelviTo.Contracts.Core;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.DatabaseMgmt;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.Contracts.MIS;
using TelviTo.Contracts.Master;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands;
using TelviTo.WinForms.Commands.EditViews;
using TelviTo.WinForms.Commands.Views;
using TelviTo.WinForms.CustomerMgmt.Commands;
using TelviTo.WinForms.DebtorsMgmt.Commands;
using TelviTo.WinForms.MainDataMgmt.Commands;
using TelviTo.WinForms.MIS.Commands;
using TelviTo.WinForms.OrderMgmt.Commands;
using TelviTo.WinForms.OrderMgmt.Services;
using TelviTo.WinForms.ProductMgmt.Commands;
using TelviTo.WinForms.ReportMgmt;
using TelviTo.WinForms.ServiceImpl;
using TelviTo.WinForms.TableMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.Contracts.ProductMgmt;
using Lorsanix.DataInterface.CustomerMgmt;
using Lorsanix.DataInterface.ProductMgmt;

namespace Lorsanix.Initialize
{

	/// <summary>
	/// Static and field-free, so it can be called from startup code without an instance and leaves
	/// nothing behind but the mappings it adds to IoC.
	/// </summary>
	public static class UnityLoader
	{
		//Initialization of all Unity Mappings

		public static void InitializeDependencies()
		{
			// Runs the four groups in a fixed order: services, repositories, commands, then
			// business, even though RegisterBusiness is declared before RegisterCommands. For
			// plain type mappings the order matters only if one interface were mapped twice. It
			// does matter for the two instances built here. SettingsManager is constructed before
			// any repository is mapped, and OrderMgmtDataSyncService before any business mapping,
			// so their constructors can only find what was registered ahead of them. A second call
			// would build fresh instances of both and add every mapping again, with the outcome
			// left to IoC.
			RegisterServices();
			RegisterRepositories();
			RegisterCommands();
			RegisterBusiness();
		}

		private static void RegisterServices()
        {
            // Cross-cutting services come first. The printer contract maps to PrinterService2, so
            // changing the printer implementation means changing only this mapping.
            IoC.RegisterType<IProgressViewService, WinFormsProgressViewService>();
			IoC.RegisterType<IPrinterService, PrinterService2>();
			IoC.RegisterType<IMasterSessionStore, MasterSessionStore>();
            IoC.RegisterType<IClientSessionStore, ClientSessionStore>();
			// Unlike the mappings above, this hands IoC an object built right here. The
			// SettingsManager constructor therefore runs during registration, before any
			// repository, command or business mapping exists. If IoC returns this same object to
			// every consumer, settings read or changed through ISettingsManager are shared across
			// the whole application.
			IoC.RegisterInstance<ISettingsManager>(new SettingsManager());
        }

		private static void RegisterRepositories()
		{
			// Repository groups follow the business domains. TableMgmt runs before ReportMgmt here
			// although its method is declared after it. That is harmless because the two groups
			// map different interfaces.
			RegisterRepositoriesMaster();
			RegisterRepositoriesMasterDataMgmt();
            RegisterRepositoriesCustomerMgmt();
            RegisterRepositoriesDebtorsMgmt();
            RegisterRepositoriesProductMgmt();
            RegisterRepositoriesOrderMgmt();
			RegisterRepositoriesTableMgmt();
            RegisterRepositoriesReportMgmt();
		}

        private static void RegisterRepositoriesMaster()
        {
            // Master-level data gets its own group, apart from the domain repositories:
            // applications, menu groups and items, roles, tenants and users, plus the three link
            // repositories that join them.
            IoC.RegisterType<IApplicationRepository, ApplicationRepository>();
            IoC.RegisterType<IMenuGroupRepository, MenuGroupRepository>();
            IoC.RegisterType<IMenuItemRepository, MenuItemRepository>();
			IoC.RegisterType<IMenuItemRoleLinkRepository, MenuItemRoleLinkRepository>();
			IoC.RegisterType<IRoleRepository, RoleRepository>();
			IoC.RegisterType<ITenantRepository, TenantRepository>();
            IoC.RegisterType<IUserRepository, UserRepository>();
            IoC.RegisterType<IUserRoleTenantLinkRepository, UserRoleTenantLinkRepository>();
            IoC.RegisterType<IUserTenantApplicationLinkRepository, UserTenantApplicationLinkRepository>();
        }

		private static void RegisterRepositoriesMasterDataMgmt()
		{
			// IAddressFormatter is not a repository, yet it is mapped in this group next to the
			// address and city repositories. Look here, not in RegisterServices, when replacing
			// the address formatting implementation.
			IoC.RegisterType<IAddressFormatter, AddressFormatter>();
            IoC.RegisterType<IAddressRepository, AddressRepository>();
            IoC.RegisterType<ICityRepository, CityRepository>();
            IoC.RegisterType<ICompanyRepository, CompanyRepository>();
            IoC.RegisterType<ICountryRepository, CountryRepository>();
            IoC.RegisterType<ICurrencyRateRepository, CurrencyRateRepository>();
            IoC.RegisterType<ICurrencyRepository, CurrencyRepository>();
            IoC.RegisterType<ILanguageRepository, LanguageRepository>();
            IoC.RegisterType<ILookupTableRepository, LookupTableRepository>();
			IoC.RegisterType<ILookupTableValueRepository, LookupTableValueRepository>();
            IoC.RegisterType<IPaymentConditionRepository, PaymentConditionRepository>();
            IoC.RegisterType<IPaymentMethodRepository, PaymentMethodRepository>();
            IoC.RegisterType<IPaymentOfficeRepository, PaymentOfficeRepository>();
            // Only the reminder level, procedure and type repositories are mapped here. The
            // reminder run, reminder and reminder item repositories are in
            // RegisterRepositoriesDebtorsMgmt.
            IoC.RegisterType<IReminderLevelRepository, ReminderLevelRepository>();
            IoC.RegisterType<IReminderProcedureRepository, ReminderProcedureRepository>();
            IoC.RegisterType<IReminderTypeRepository, ReminderTypeRepository>();
            IoC.RegisterType<ISalutationRepository, SalutationRepository>();
            IoC.RegisterType<ITaxCodeRepository, TaxCodeRepository>();
            IoC.RegisterType<ITaxGroupRepository, TaxGroupRepository>();
            IoC.RegisterType<ITaxRateRepository, TaxRateRepository>();
            IoC.RegisterType<ITextBrickCategoryRepository, TextBrickCategoryRepository>();
            IoC.RegisterType<ITextBrickDefinitionRepository, TextBrickDefinitionRepository>();
            IoC.RegisterType<ITextBrickValueRepository, TextBrickValueRepository>();
            IoC.RegisterType<IUnitRepository, UnitRepository>();
        }

        private static void RegisterRepositoriesCustomerMgmt()
        {
            // Customer data: contacts and customers, plus three repositories for classifications,
            // their elements and the links between them.
            IoC.RegisterType<IContactRepository, ContactRepository>();
            IoC.RegisterType<ICustomerRepository, CustomerRepository>();
            IoC.RegisterType<ICustomerClassificationRepository, CustomerClassificationRepository>();
            IoC.RegisterType<ICustomerClassificationElementRepository, CustomerClassificationElementRepository>();
            IoC.RegisterType<ICustomerClassificationLinkRepository, CustomerClassificationLinkRepository>();
        }

        private static void RegisterRepositoriesDebtorsMgmt()
        {
            // Debtors-side data: invoice journals and their export history, payment files, and the
            // reminder run, reminder and reminder item repositories.
            IoC.RegisterType<IInvoiceJournalRepository, InvoiceJournalRepository>();
			IoC.RegisterType<IInvoiceJournalExportHistoryRepository, InvoiceJournalExportHistoryRepository>();
			IoC.RegisterType<IPaymentFileRepository, PaymentFileRepository>();
			IoC.RegisterType<IReminderItemRepository, ReminderItemRepository>();
			IoC.RegisterType<IReminderRepository, ReminderRepository>();
			IoC.RegisterType<IReminderRunRepository, ReminderRunRepository>();
        }

        private static void RegisterRepositoriesProductMgmt()
        {
            // Product data is split into articles, products, product categories and types, and
            // product rates with their rate types.
            IoC.RegisterType<IArticleRepository, ArticleRepository>();
            IoC.RegisterType<IProductCategoryRepository, ProductCategoryRepository>();
            IoC.RegisterType<IProductRateRepository, ProductRateRepository>();
            IoC.RegisterType<IProductRateTypeRepository, ProductRateTypeRepository>();
            IoC.RegisterType<IProductRepository, ProductRepository>();
            IoC.RegisterType<IProductTypeRepository, ProductTypeRepository>();
        }

        private static void RegisterRepositoriesOrderMgmt()
        {
            // The largest group maps one repository per document and per item kind. Offers, orders
            // and invoices each get separate repositories for discount, group, text and regular
            // items, and invoice series get group, text and regular ones. Adding a new item kind
            // to a document therefore needs its own mapping here.
            IoC.RegisterType<IOfferRepository, OfferRepository>();
            IoC.RegisterType<IOfferDiscountItemRepository, OfferDiscountItemRepository>();
            IoC.RegisterType<IOfferGroupItemRepository, OfferGroupItemRepository>();
            IoC.RegisterType<IOfferItemRepository, OfferItemRepository>();
            IoC.RegisterType<IOfferTextItemRepository, OfferTextItemRepository>();
            IoC.RegisterType<IOrderRepository, OrderRepository>();
            // Delivery notes and their items are mapped for orders here and for invoices further
            // down, as two independent pairs of interfaces.
            IoC.RegisterType<IOrderDeliveryNoteItemRepository, OrderDeliveryNoteItemRepository>();
            IoC.RegisterType<IOrderDeliveryNoteRepository, OrderDeliveryNoteRepository>();
            IoC.RegisterType<IOrderDiscountItemRepository, OrderDiscountItemRepository>();
            IoC.RegisterType<IOrderGroupItemRepository, OrderGroupItemRepository>();
            IoC.RegisterType<IOrderItemRepository, OrderItemRepository>();
            IoC.RegisterType<IOrderTextItemRepository, OrderTextItemRepository>();
            // Invoices have the most item kinds. Besides the common ones, they have a base item
            // repository and item repositories named after orders, order delivery notes,
            // prepayments and prepayment credits.
            IoC.RegisterType<IInvoiceRepository, InvoiceRepository>();
            IoC.RegisterType<IInvoiceBaseItemRepository, InvoiceBaseItemRepository>();
            IoC.RegisterType<IInvoiceDeliveryNoteItemRepository, InvoiceDeliveryNoteItemRepository>();
			IoC.RegisterType<IInvoiceDeliveryNoteRepository, InvoiceDeliveryNoteRepository>();
			IoC.RegisterType<IInvoiceDiscountItemRepository, InvoiceDiscountItemRepository>();
			IoC.RegisterType<IInvoiceGroupItemRepository, InvoiceGroupItemRepository>();
			IoC.RegisterType<IInvoiceItemRepository, InvoiceItemRepository>();
			IoC.RegisterType<IInvoiceOrderDeliveryNoteItemRepository, InvoiceOrderDeliveryNoteItemRepository>();
			IoC.RegisterType<IInvoiceOrderItemRepository, InvoiceOrderItemRepository>();
            IoC.RegisterType<IInvoicePrepaymentCreditItemRepository, InvoicePrepaymentCreditItemRepository>();
			IoC.RegisterType<IInvoicePrepaymentItemRepository, InvoicePrepaymentItemRepository>();
			IoC.RegisterType<IInvoiceTextItemRepository, InvoiceTextItemRepository>();
            // IPaymentItemRepository sits in the order group, not next to IPaymentFileRepository
            // in the debtors group.
            IoC.RegisterType<IPaymentItemRepository, PaymentItemRepository>();
			// Invoice series and invoice runs close the group. The series has its own customer and
			// customer item repositories in addition to its item, group item and text item
			// repositories, and the run has a position repository.
			IoC.RegisterType<IInvoiceseriesRepository, InvoiceseriesRepository>();
            IoC.RegisterType<IInvoiceseriesCustomerRepository, InvoiceseriesCustomerRepository>();
            IoC.RegisterType<IInvoiceseriesCustomerItemRepository, InvoiceseriesCustomerItemRepository>();
            IoC.RegisterType<IInvoiceseriesItemRepository, InvoiceseriesItemRepository>();
            IoC.RegisterType<IInvoiceseriesGroupItemRepository, InvoiceseriesGroupItemRepository>();
            IoC.RegisterType<IInvoiceseriesTextItemRepository, InvoiceseriesTextItemRepository>();
            IoC.RegisterType<IInvoiceRunRepository, InvoiceRunRepository>();
            IoC.RegisterType<IInvoiceRunPositionRepository, InvoiceRunPositionRepository>();
        }

        private static void RegisterRepositoriesReportMgmt()
		{
            // Reports and their categories are the only two ReportMgmt mappings. The report print
            // services are registered with the general commands.
            IoC.RegisterType<IReportRepository, ReportRepository>();
			IoC.RegisterType<IReportCategoryRepository, ReportCategoryRepository>();
        }

		private static void RegisterRepositoriesTableMgmt()
		{
			// Table definitions, categories, layouts and columns. The table controller and builder
			// that use this kind of data are mapped with the general commands.
			IoC.RegisterType<ITableRepository, TableRepository>();
			IoC.RegisterType<ITableCategoryRepository, TableCategoryRepository>();
			IoC.RegisterType<ITableLayoutRepository, TableLayoutRepository>();
			IoC.RegisterType<ITableColumnRepository, TableColumnRepository>();
		}

        private static void RegisterBusiness()
        {
			// Business components are registered last, after every repository and command mapping.
			// The application service client is mapped here, not with the infrastructure services
			// in RegisterServices.
			IoC.RegisterType<IApplicationServiceClient, ApplicationServiceClient>();
			// Camt054Reader comes from the ISO20022.camt054 namespace, which names the ISO 20022
			// bank-to-customer debit/credit notification message. It is mapped beside the payment
			// file and payment position components.
			IoC.RegisterType<ICamt054Reader, Camt054Reader>();
			IoC.RegisterType<IReminderManager, ReminderManager>();
			// This class maps only a factory for payment file managers, not an IPaymentFileManager
			// itself. Within this class, code that needs a manager has to go through
			// IPaymentFileManagerFactory.
			IoC.RegisterType<IPaymentFileManagerFactory, PaymentFileManagerFactory>();
			IoC.RegisterType<IPaymentPositionsCreator, PaymentPositionsCreator>();
			// Journal work is split across three interfaces: finding journable items, creating a
			// journal and cancelling one. Each can be swapped on its own.
			IoC.RegisterType<IFindJournableItems, FindJournableItems>();
			IoC.RegisterType<ICreateJournal, CreateJournal>();
			IoC.RegisterType<ICancelJournal, CancelJournal>();
			// The general, invoice and payment entry interfaces are three independent mappings,
			// each to its own class.
			IoC.RegisterType<IEntryBusiness, EntryBusiness>();
			IoC.RegisterType<IInvoiceEntryBusiness, InvoiceEntryBusiness>();
			IoC.RegisterType<IPaymentEntryBusiness, PaymentEntryBusiness>();
			IoC.RegisterType<ICustomerClassificationBusiness, CustomerClassificationBusiness>();
			IoC.RegisterType<IInvoiceseriesBusiness, InvoiceseriesBusiness>();
			IoC.RegisterType<IShippingCostsBusiness, ShippingCostsBusiness>();
		}

        private static void RegisterCommands()
        {
            // Command groups map the WinForms commands that open views, edit views, wizards and
            // reports. Some groups also map helpers that are not commands; these are noted where
            // they occur. There is no separate table or report command group, because those view
            // commands sit in RegisterCommandsGeneral.
            RegisterCommandsGeneral();
            RegisterCommandsMasterDataMgmt();
            RegisterCommandsCustomerMgmt();
            RegisterCommandsDebtorsMgmt();
            RegisterCommandsProductMgmt();
            RegisterCommandsOrderMgmt();
			RegisterCommandsMIS();
        }

        private static void RegisterCommandsGeneral()
		{
			// Account-level commands come first: roles, users, password change, licence manager,
			// about and login. Shared table and report infrastructure follows after them.
			IoC.RegisterType<IShowRoleEditView, ShowRoleEditView>();
			IoC.RegisterType<IShowUserEditView, ShowUserEditView>();
            IoC.RegisterType<IShowChangePasswordView, ShowChangePasswordView>();
            IoC.RegisterType<IShowLicenseManagerView, ShowLicenseManagerView>();
			IoC.RegisterType<IShowAboutView, ShowAboutView>();
			IoC.RegisterType<IShowLoginView, ShowLoginView>();
			// The selection controllers, table controller and table builder are not view commands,
			// but other views and tables need them, so they are mapped in this general group.
			IoC.RegisterType<IEditViewSelectionController, EditViewSelectionController>();
			IoC.RegisterType<IShowTableView, ShowTableView>();
			IoC.RegisterType<IShowTableEditView, ShowTableEditView>();
			IoC.RegisterType<IButtonEditSelectionController, ButtonEditSelectionController>();
			IoC.RegisterType<ITableController, TableController>();
			IoC.RegisterType<ITableBuilder, TableBuilder>();
			// Report printing, print preview and the report layout editor are mapped here. So are
			// two print extenders, one for page groups and one for drop-down buttons.
			IoC.RegisterType<IReportPrintService, ReportPrintService>();
			IoC.RegisterType<IReportPrintPreviewService, ReportPrintPreviewService>();
			IoC.RegisterType<IShowReportLayoutEditView, ShowReportLayoutEditView>();
			IoC.RegisterType<IPrintReportPageGroupExtender, PrintReportPageGroupExtender>();
			IoC.RegisterType<IPrintReportDropDownButtonExtender, PrintReportDropDownButtonExtender>();
			// Changing the tenant is a command of its own, separate from the tenant manager and
			// tenant selection views registered after it.
			IoC.RegisterType<ITenantChangeCommand, TenantChangeCommand>();
			IoC.RegisterType<IShowTenantManagerView, ShowTenantManagerView>();
			IoC.RegisterType<IShowTenantSelectionView, ShowTenantSelectionView>();
			// Database backup is the last general command.
			IoC.RegisterType<IShowDatabaseBackupView, ShowDatabaseBackupView>();
		}

        private static void RegisterCommandsMasterDataMgmt()
        {
			// Each master data entity gets a paired edit view command and table view command. Text
			// bricks are the one exception: they pair an edit view with a selection view instead
			// of a table view.
			IoC.RegisterType<IShowCompanyEditView, ShowCompanyEditView>();
			IoC.RegisterType<IShowCompanyTableView, ShowCompanyTableView>();
			IoC.RegisterType<IShowCountryEditView, ShowCountryEditView>();
			IoC.RegisterType<IShowCountryTableView, ShowCountryTableView>();
			IoC.RegisterType<IShowCurrencyEditView, ShowCurrencyEditView>();
			IoC.RegisterType<IShowCurrencyTableView, ShowCurrencyTableView>();
			IoC.RegisterType<IShowDunningProcedureEditView, ShowDunningProcedureEditView>();
			IoC.RegisterType<IShowDunningProcedureTableView, ShowDunningProcedureTableView>();
			IoC.RegisterType<IShowDunningTypeEditView, ShowDunningTypeEditView>();
			IoC.RegisterType<IShowDunningTypeTableView, ShowDunningTypeTableView>();
			IoC.RegisterType<IShowLanguageEditView, ShowLanguageEditView>();
			IoC.RegisterType<IShowLanguageTableView, ShowLanguageTableView>();
			IoC.RegisterType<IShowLookupTableEditView, ShowLookupTableEditView>();
			IoC.RegisterType<IShowLookupTableTableView, ShowLookupTableTableView>();
			IoC.RegisterType<IShowLookupTableValueEditView, ShowLookupTableValueEditView>();
			IoC.RegisterType<IShowLookupTableValueTableView, ShowLookupTableValueTableView>();
			IoC.RegisterType<IShowPaymentConditionEditView, ShowPaymentConditionEditView>();
			IoC.RegisterType<IShowPaymentConditionTableView, ShowPaymentConditionTableView>();
			IoC.RegisterType<IShowPaymentMethodEditView, ShowPaymentMethodEditView>();
			IoC.RegisterType<IShowPaymentMethodTableView, ShowPaymentMethodTableView>();
			IoC.RegisterType<IShowPaymentOfficeEditView, ShowPaymentOfficeEditView>();
			IoC.RegisterType<IShowPaymentOfficeTableView, ShowPaymentOfficeTableView>();
			IoC.RegisterType<IShowPostalcodeCityEditView, ShowPostalcodeCityEditView>();
			IoC.RegisterType<IShowPostalcodeCityTableView, ShowPostalcodeCityTableView>();
			IoC.RegisterType<IShowSalutationEditView, ShowSalutationEditView>();
			IoC.RegisterType<IShowSalutationTableView, ShowSalutationTableView>();
			IoC.RegisterType<IShowTextBrickEditView, ShowTextBrickEditView>();
			IoC.RegisterType<IShowTextBrickSelectionView, ShowTextBrickSelectionView>();
			IoC.RegisterType<IShowUnitEditView, ShowUnitEditView>();
			IoC.RegisterType<IShowUnitTableView, ShowUnitTableView>();
			// VAT commands close the group under their own name. They have no VAT repository of
			// that name in this class.
			IoC.RegisterType<IShowVATEditView, ShowVATEditView>();
			IoC.RegisterType<IShowVATTableView, ShowVATTableView>();
		}

        private static void RegisterCommandsCustomerMgmt()
        {
            // Contacts get only a table view command, and customer classifications only an edit
            // view command. Customers get edit, table, import and info-center commands.
            IoC.RegisterType<IShowContactTableView, ShowContactTableView>();
            IoC.RegisterType<IShowCustomerEditView, ShowCustomerEditView>();
            IoC.RegisterType<IShowCustomerTableView, ShowCustomerTableView>();
            IoC.RegisterType<IShowCustomerImportView, ShowCustomerImportView>();
            IoC.RegisterType<IShowCustomerInfoCenterView, ShowCustomerInfoCenterView>();
            // ICustomerDataInterface is not a view command but is mapped in this group. No other
            // method in this class maps it.
            IoC.RegisterType<ICustomerDataInterface, CustomerDataInterface>();
            IoC.RegisterType<IShowCustomerClassificationEditView, ShowCustomerClassificationEditView>();
        }

        private static void RegisterCommandsDebtorsMgmt()
		{
			// Debtors commands cover the current dunning list report, dunning runs with their
			// wizard, payment data files with the payment wizard, finance export, invoice journals
			// with their wizard, the open item report and journal report selection.
			IoC.RegisterType<IShowCurrentDunningListReport, ShowCurrentDunningListReport>();
			IoC.RegisterType<IShowDunningRunEditView, ShowDunningRunEditView>();
			IoC.RegisterType<IShowDunningRunWizard, ShowDunningRunWizard>();
			IoC.RegisterType<IShowPaymentDataFileEditView, ShowPaymentDataFileEditView>();
			IoC.RegisterType<IShowPaymentDataFileTableView, ShowPaymentDataFileTableView>(); 
            IoC.RegisterType<IShowPaymentWizard, ShowPaymentWizard>();
			IoC.RegisterType<IShowFinanceExportView, ShowFinanceExportView>();
            IoC.RegisterType<IShowInvoiceJournalEditView, ShowInvoiceJournalEditView>();
            IoC.RegisterType<IShowInvoiceJournalTableView, ShowInvoiceJournalTableView>();
            IoC.RegisterType<IShowInvoiceJournalWizard, ShowInvoiceJournalWizard>();
            IoC.RegisterType<IShowOpenItemReport, ShowOpenItemReport>();
			IoC.RegisterType<IShowJournalReportSelectionView, ShowJournalReportSelectionView>();
        }

		private static void RegisterCommandsProductMgmt()
		{
			// Article and category commands each have an edit view and a table view. Articles also
			// get an import view command.
			IoC.RegisterType<IShowArticleEditView, ShowArticleEditView>();
			IoC.RegisterType<IShowCategoryEditView, ShowCategoryEditView>();
            IoC.RegisterType<IShowArticleTableView, ShowArticleTableView>();
			IoC.RegisterType<IShowCategoryTableView, ShowCategoryTableView>();
            IoC.RegisterType<IShowArticleImportView, ShowArticleImportView>();
            // This mirrors the customer group: IArticleDataInterface is not a command but is
            // mapped here next to the article import command.
            IoC.RegisterType<IArticleDataInterface, ArticleDataInterface>();
        }

		private static void RegisterCommandsOrderMgmt()
		{
			// Order commands span delivery receipts, incoming payments, invoices, orders,
			// proposals, invoice runs and invoice series. Invoices, orders and proposals also have
			// wizards for their workflows.
			IoC.RegisterType<IShowDeliveryReceiptEditView, ShowDeliveryReceiptEditView>();
			IoC.RegisterType<IShowIncomingPaymentView, ShowIncomingPaymentView>();
			IoC.RegisterType<IShowInvoiceEditView, ShowInvoiceEditView>();
			IoC.RegisterType<IShowInvoiceTableView, ShowInvoiceTableView>();
			IoC.RegisterType<IShowInvoiceWizard, ShowInvoiceWizard>();
            IoC.RegisterType<IShowOrderEditView, ShowOrderEditView>();
			IoC.RegisterType<IShowOrderProcessingWizard, ShowOrderProcessingWizard>();
			IoC.RegisterType<IShowOrderTableView, ShowOrderTableView>();
            IoC.RegisterType<IShowOrderWizard, ShowOrderWizard>();
			IoC.RegisterType<IShowProposalEditView, ShowProposalEditView>();
			IoC.RegisterType<IShowProposalTableView, ShowProposalTableView>();
			IoC.RegisterType<IShowProposalToInvoiceWizard, ShowProposalToInvoiceWizard>();
			IoC.RegisterType<IShowInvoiceRunEditView, ShowInvoiceRunEditView>();
			IoC.RegisterType<IShowInvoiceRunTableView, ShowInvoiceRunTableView>();
			IoC.RegisterType<IShowInvoiceseriesEditView, ShowInvoiceseriesEditView>();
			IoC.RegisterType<IShowInvoiceseriesTableView, ShowInvoiceseriesTableView>();
			// The calculation view is the last command before the group's one eagerly built
			// instance.
			IoC.RegisterType<IShowCalculationView, ShowCalculationView>();
			// OrderMgmtDataSyncService is the second object this class builds itself. It is
			// constructed while command mappings are still being added and before RegisterBusiness
			// runs, so its constructor cannot rely on any business mapping being present.
			IoC.RegisterInstance<IOrderMgmtDataSyncService>(new OrderMgmtDataSyncService());
		}

		private static void RegisterCommandsMIS()
		{
			// The MIS group holds a single command, the order management cockpit view. It is the
			// last command group to run before RegisterBusiness.
			IoC.RegisterType<IShowOrderManagementCockpitView, ShowOrderManagementCockpitView>();
        }
    }
}
