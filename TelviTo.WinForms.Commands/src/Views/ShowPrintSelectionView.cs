/*
 * Abstract base for commands that open the report print selection view. Instead of calling base
 * creation, it builds the view itself from the report group id. It then copies the title, default
 * sorting, default filter and preview table id onto the new view.
 */
using System;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.WinForms.ReportMgmt.Views;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace TelviTo.WinForms.Commands.Views
{
    public abstract class ShowPrintSelectionView : ShowViewCommand<ReportPrintSelectionView>, IShowPrintSelectionView
    {
        protected override void CreateView()
        {
            base.ConcreteView = new ReportPrintSelectionView(ReportGroupId)
            {
                Title = Title,
                DefaultSortingCollection = DefaultSorting,
                DefaultFilter = DefaultFilter,
                PreviewTableId = PreviewTableId
            };
        }

        public string Title { get; set; }
        public Guid ReportGroupId { get; set; }
        public Guid PreviewTableId { get; set; }
        public SortingCollection DefaultSorting { get; set; }
        public CriteriaOperator DefaultFilter { get; set; }
    }
}
