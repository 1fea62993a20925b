/*
 * Opens a preview window, ReportPrintPreview2, for a report object and its report entity, showing
 * it without blocking the caller.
 */
using TelviTo.WinForms.ReportMgmt.Views;
using Lorsanix.Framework.Reports;
using Lorsanix.Business.Entities.ReportMgmt;
using TelviTo.Contracts.ReportMgmt;

namespace TelviTo.WinForms.ServiceImpl
{
    internal class ReportPrintPreviewService : IReportPrintPreviewService
    {
        public void ShowPreview(BaseReport report, Report reportEntity)
        {
            var view = new ReportPrintPreview2(report, reportEntity);

            view.Show();
        }
    }
}
