/*
 * Declares memberless command interfaces, one for each view, dialog or report, grouped into
 * namespaces by business area. None adds a member, so each interface's contract is exactly the
 * union of the bases it lists, and its only own contribution is a distinct type. Edit-view
 * commands combine IShowEditViewCommand, table-view commands combine IShowTableView, and plain
 * dialogs carry only IShowViewCommand with ICommand. Renaming an interface or moving it to another
 * namespace changes its full name, so every place that refers to it must change with it.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.TableMgmt;

namespace TelviTo.Contracts.Core
{
    /// <summary>
    /// A plain dialog command: it lists neither IShowEditViewCommand nor IShowTableView, so a type
    /// test for either of those does not match it.
    /// </summary>
    public interface IShowAboutView : IShowViewCommand, ICommand { }
}

namespace TelviTo.Contracts.CustomerMgmt
{
    /// <summary>
    /// A table-view command. IShowViewCommand and ICommand are listed again in every declaration,
    /// which changes nothing in C# if IShowTableView already derives them.
    /// </summary>
    public interface IShowContactTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowCustomerClassificationEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowCustomerEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    /// <summary>
    /// Import dialogs, like the article import further down, are plain view commands without an
    /// edit or table marker.
    /// </summary>
    public interface IShowCustomerImportView : IShowViewCommand, ICommand { }
    public interface IShowCustomerInfoCenterView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowCustomerTableView : IShowTableView, IShowViewCommand, ICommand { }
}

namespace TelviTo.Contracts.DatabaseMgmt
{
    /// <summary>
    /// Both database commands are plain dialogs, with no edit or table marker.
    /// </summary>
    public interface IShowDatabaseBackupView : IShowViewCommand, ICommand { }
    public interface IShowTenantManagerView : IShowViewCommand, ICommand { }
}

namespace TelviTo.Contracts.DebtorsMgmt
{
    /// <summary>
    /// The only interface in this file that derives ICommand without IShowViewCommand, so a check
    /// for IShowViewCommand misses it. The open item report a few lines down does derive
    /// IShowViewCommand.
    /// </summary>
    public interface IShowCurrentDunningListReport : ICommand { }
    public interface IShowDunningRunEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowInvoiceJournalEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowInvoiceJournalTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowJournalReportSelectionView : IShowViewCommand, ICommand { }
    public interface IShowOpenItemReport : IShowViewCommand, ICommand { }
    public interface IShowPaymentDataFileEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowPaymentDataFileTableView : IShowTableView, IShowViewCommand, ICommand { }
}

namespace TelviTo.Contracts.MIS
{
    /// <summary>
    /// Like the About view, the cockpit is a plain view command.
    /// </summary>
    public interface IShowOrderManagementCockpitView : IShowViewCommand, ICommand { }
}

namespace TelviTo.Contracts.MainDataMgmt
{
    /// <summary>
    /// Main data entities mostly come in pairs, with one edit-view command and one table-view
    /// command each.
    /// </summary>
    public interface IShowCompanyEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowCompanyTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowCountryEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowCountryTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowCurrencyEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowCurrencyTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowDunningProcedureEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowDunningProcedureTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowDunningTypeEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowDunningTypeTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowLanguageEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowLanguageTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowLookupTableEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowLookupTableTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowLookupTableValueEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowLookupTableValueTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowPaymentConditionEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowPaymentConditionTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowPaymentMethodEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowPaymentMethodTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowPaymentOfficeEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowPaymentOfficeTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowPostalcodeCityEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowPostalcodeCityTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowSalutationEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowSalutationTableView : IShowTableView, IShowViewCommand, ICommand { }
    /// <summary>
    /// Text bricks have an edit-view command but no table-view command in this file.
    /// </summary>
    public interface IShowTextBrickEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowUnitEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowUnitTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowVATEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowVATTableView : IShowTableView, IShowViewCommand, ICommand { }
}

namespace TelviTo.Contracts.Master
{
    /// <summary>
    /// The first two Master interfaces are plain dialogs; role and user get only edit-view commands
    /// here.
    /// </summary>
    public interface IShowChangePasswordView : IShowViewCommand, ICommand { }
    public interface IShowLicenseManagerView : IShowViewCommand, ICommand { }
    public interface IShowRoleEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowUserEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
}

namespace TelviTo.Contracts.OrderMgmt
{
    /// <summary>
    /// Delivery receipts get only an edit-view command, while invoices, orders and proposals below
    /// get only table-view commands.
    /// </summary>
    public interface IShowDeliveryReceiptEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowInvoiceRunEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowInvoiceRunTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowInvoiceTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowInvoiceseriesEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowInvoiceseriesTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowOrderTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowProposalTableView : IShowTableView, IShowViewCommand, ICommand { }
}

namespace TelviTo.Contracts.ProductMgmt
{
    /// <summary>
    /// Articles and categories each have an edit-view and a table-view command; the article import
    /// stays a plain dialog.
    /// </summary>
    public interface IShowArticleEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowArticleImportView : IShowViewCommand, ICommand { }
    public interface IShowArticleTableView : IShowTableView, IShowViewCommand, ICommand { }
    public interface IShowCategoryEditView : IShowEditViewCommand, IShowViewCommand, ICommand { }
    public interface IShowCategoryTableView : IShowTableView, IShowViewCommand, ICommand { }
}
