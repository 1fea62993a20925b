/*
 * Opens a table view, by default as a picker, and carries the chosen rows back. CreateView loads
 * the table from the repository by TableId when no Table object was given; otherwise it syncs
 * TableId from the given table. It then builds a view only when none exists or the old one was
 * disposed, and pushes every configured property onto it. When the dialog ends with OK, the
 * callback reads the selected object and ids from the view into the command's properties.
 */
using System;
using System.Collections.Generic;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.TableMgmt.Views;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace TelviTo.WinForms.Commands.Views
{
    public class ShowTableView : ShowViewCommand<TableView>, IShowTableView
    {
        private TableMode _mode;

        public ShowTableView()
        {
            // Selection mode also turns on multiple selection through the Mode setter. Setting
            // AllowMultipleSelection to false must therefore come after any Mode assignment.
            Mode = TableMode.Selection;

            // Results are copied only on OK. On cancel, SelectedObject and SelectedObjectIds keep
            // their earlier values.
            CoreDialogViewResultCallback = result =>
            {
                if (result == DialogViewResult.OK)
                {
                    SelectedObject = base.ConcreteView.GetSelectedObject();
                    SelectedObjectIds = base.ConcreteView.GetSelectedObjectIds();
                }
            };
        }

        protected override void CreateView()
        {
            if (Table == null)
            {
                var tableRepository = IoC.Resolve<ITableRepository>();
                Table = tableRepository.Get(TableId);
            }
            else if (Table != null)
            {
                TableId = Table.Id;
            }
            
            // A live view is reused as it is, so property changes made after it was built do not
            // reach it.
            if (View == null || View.IsDisposed)
            {
                base.ConcreteView = TableView.Create(Table, Sorting, Filter);

                base.ConcreteView.TableDisplayMode = Mode;
                base.ConcreteView.SetSelectedObject(SelectedObject);
                base.ConcreteView.ShowEditViewCommand = ShowEditViewCommand;
                base.ConcreteView.GridViewCaption = Caption;
                base.ConcreteView.ReportGropuId = ReportGroupId;
                base.ConcreteView.FilterControl = TableFilterControl;
                base.ConcreteView.AllowMultipleSelection = AllowMultipleSelection;
                base.ConcreteView.PrefetchReportDatasource = PrefetchReportDatasource;
            }
        }

        public TableMode Mode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                
                // Only switching to Selection changes AllowMultipleSelection. Other modes leave it
                // as it was.
                if (_mode == TableMode.Selection)
                    AllowMultipleSelection = true;
            }
        }

        public bool AllowMultipleSelection { get; set; }

        public BusinessEntity SelectedObject { get; set; }
        public IEnumerable<object> SelectedObjectIds { get; set; }
        public Guid TableId { get; set; }
        public Table Table { get; set; }
        public CriteriaOperator Filter { get; set; }
        public SortingCollection Sorting { get; set; }
        public IShowEditViewCommand ShowEditViewCommand { get; set; }
        public string Caption { get; set; }
        public Guid ReportGroupId { get; set; }
        public IEnumerable<string> PrefetchReportDatasource { get; set; }
        public ITableFilter TableFilterControl { get; set; }
    }
}
