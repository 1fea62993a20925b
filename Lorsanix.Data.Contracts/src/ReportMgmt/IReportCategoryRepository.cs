/*
 * Repository contract for ReportGroup entities that adds a data-source lookup per group, saving of
 * a whole XPO collection of groups, and parameterless getters that each return one ReportGroup for
 * a named document or journal kind.
 */
namespace Lorsanix.Data.Contracts.ReportMgmt
{
	using Lorsanix.Business.Entities.ReportMgmt;
	using Lorsanix.Framework.Xpo;
	using DevExpress.Xpo;

	public interface IReportCategoryRepository : IRepository<ReportGroup>
	{
		/// <summary>
		/// Returns the XPO base collection type rather than a plain list, unlike the report-level
		/// data source.
		/// </summary>
		XPBaseCollection GetReportDataSource(ReportGroup reportGroup);

		void SaveObjects(XPCollection<ReportGroup> reportGroups);

		ReportGroup GetOrderReportGroup();
		ReportGroup GetProposalReportGroup();
		ReportGroup GetDeliveryReceiptReportGroup();
		ReportGroup GetInvoiceReportGroup();
		ReportGroup GetCustomerReportGroup();
		ReportGroup GetArticleReportGroup();
		ReportGroup GetDunningLetterReportGroup();
		ReportGroup GetDunningRunJournalReportGroup();
		ReportGroup GetInvoiceJournalReportGroup();
		ReportGroup GetESRDataFileReportGroup();
		ReportGroup GetOpenItemListReportGroup();
	}
}
