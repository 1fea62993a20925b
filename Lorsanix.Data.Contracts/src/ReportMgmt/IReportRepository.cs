/*
 * Repository contract for Report entities that turns a Report into a BaseReport or a list of
 * layout wrappers, and supplies its data as a non-generic list.
 */
namespace Lorsanix.Data.Contracts.ReportMgmt
{
	using System.Collections;
	using System.Collections.Generic;
	using Lorsanix.Business.Entities.ReportMgmt;
	using Lorsanix.Business.Entities.ReportMgmt.Helpers;
	using Lorsanix.Framework.Reports;
	using Lorsanix.Framework.Xpo;


	public interface IReportRepository: IRepository<Report>
	{
		List<BaseLayoutWrapper> CreateLayoutWrapperList(Report report);

		BaseReport CreateReport(Report report);

		/// <summary>
		/// Variant of CreateReport that takes its data source from the caller as an untyped object.
		/// </summary>
		BaseReport CreateReportForDatasource(Report report, object datasource);

		IList GetReportDataSource(Report report);
	}
}
