/*
 * Opens the report layout view as a dialog. After the base builds the view, it passes the assigned
 * report group's Id to it. With no group set, no group is pushed and the view keeps its default
 * state.
 */
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.WinForms.ReportMgmt.Views;

namespace TelviTo.WinForms.Commands.EditViews
{
    public class ShowReportLayoutEditView : ShowViewCommand<ReportLayoutView>, IShowReportLayoutEditView
    {
        public ShowReportLayoutEditView()
        {
            base.ShowViewAsDialog = true;
        }

        public ReportGroup ReportGroup { get; set; }

        protected override void CreateView()
        {
            base.CreateView();

            if (ReportGroup != null)
            {
                base.ConcreteView.UpdateGroup(ReportGroup.Id);
            }
        }
    }
}
