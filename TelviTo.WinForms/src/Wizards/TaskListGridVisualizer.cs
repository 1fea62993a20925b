/*
 * Shows a list of database tasks in a DevExpress grid and keeps it current while they run. Init
 * wraps each task in a DatabaseTaskAdapter and binds the state and message columns to adapter
 * properties. It supplies state images through the unbound-column event, shows the innermost error
 * when the message link is clicked, and subscribes to each task's Executing and Executed events.
 * These events may fire on a worker thread, so RefreshGrid switches to the UI thread, reloads the
 * whole data source and scrolls to the task's row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TelviTo.WinForms.Wizards
{
    public class TaskListGridVisualizer
    {
        private GridControl gridControl;
        private GridView    gridView;

        private IReadOnlyCollection<IDatabaseTask> taskList;
        /// <summary>
        /// One adapter per task, in the task list's order; this is the grid's data source.
        /// </summary>
        private List<DatabaseTaskAdapter>          taskAdapterList;


        public TaskListGridVisualizer(GridControl gridControl, GridView gridView, IReadOnlyCollection<IDatabaseTask> taskList)
        {
            this.taskList    = taskList;
            this.gridView    = gridView;
            this.gridControl = gridControl;
        }

        public GridColumn StateColumn   { get; set; }
        public GridColumn MessageColumn { get; set; }


        /// <summary>
        /// StateColumn and MessageColumn are used here without a null check, so both must be set
        /// before calling Init.
        /// </summary>
        public void Init()
        {
            this.taskAdapterList = this.taskList.Select(t => new DatabaseTaskAdapter(t)).ToList();

            this.StateColumn.FieldName = "TaskStateText";
            this.MessageColumn.FieldName = "MessageLink";
            // Every unbound column the grid asks about gets an image for its row's task state.
            this.gridView.CustomUnboundColumnData += this.gridView_CustomUnboundColumnData;

            // The error link only works when the message column's editor is a hyperlink editor.
            if (this.MessageColumn.ColumnEdit is RepositoryItemHyperLinkEdit edit)
            {
                edit.OpenLink += this.edit_OpenLink;
            }

            foreach (var task in this.taskList)
            {
                task.Executing += this.task_Executing;
                task.Executed += this.task_Executed;
            }

            this.gridControl.DataSource = this.taskAdapterList;
            // Pumps pending messages so the grid paints before the tasks start.
            Application.DoEvents();
        }

        private void edit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Marking the event handled stops the editor from opening the value as a link.
            e.Handled = true;

            if (e.EditValue != null && !string.IsNullOrEmpty(e.EditValue.ToString()))
            {
                // The task is taken from the focused row rather than from the clicked value.
                if (this.gridView.GetRow(this.gridView.FocusedRowHandle) is DatabaseTaskAdapter taskAdapter)
                {
                    if (taskAdapter.DatabaseTask.HasError)
                    {
                        var exception = taskAdapter.DatabaseTask.Error;
                        // Walks to the innermost exception. For example, if a wrapper holds a
                        // database exception, the message box shows the database exception's text.
                        while (exception.InnerException != null)
                        {
                            exception = exception.InnerException;
                        }

                        DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                if (e.Row is DatabaseTaskAdapter r)
                {
                    // States not listed below keep the empty image.
                    SvgImage result = Core.Images.Default.Null;

                    switch (r.TaskState)
                    {
                        case Lorsanix.Database.Tasks.TaskState.Waiting:
                            result = Core.Images.Default.Null;
                            break;
                        case Lorsanix.Database.Tasks.TaskState.Executing:
                            result = Core.Images.Default.Progress;
                            break;
                        case Lorsanix.Database.Tasks.TaskState.Succeeded:
                            result = Core.Images.Default.Tick;
                            break;
                        case Lorsanix.Database.Tasks.TaskState.Error:
                            result = Core.Images.Default.Error;
                            break;
                    }

                    e.Value = result;
                }
            }
        }

        private void task_Executing(object sender, CancelEventArgs e)
        {
            if (!(sender is IDatabaseTask task))
            {
                return;
            }

            // Adapters are matched by task reference. If none matches, the row handle is -1.
            var rowHandle = GetRowHandleByTask(taskAdapterList.Where(x => x.DatabaseTask == task).FirstOrDefault());
            this.RefreshGrid(rowHandle);
        }

        private void RefreshGrid(int rowHandle)
        {
            if (this.gridControl.InvokeRequired)
            {
                // Invoke blocks the task's thread until the grid is refreshed, so each state
                // change is shown before the task continues.
                this.gridControl.Invoke(new Action<int>(this.RefreshGrid), rowHandle);
                return;
            }

            this.gridControl.RefreshDataSource();
            Application.DoEvents();
            this.gridView.MakeRowVisible(rowHandle);
        }

        private void task_Executed(object sender, SuccessEventArgs e)
        {
            if (!(sender is IDatabaseTask task))
            {
                return;
            }

            var rowHandle = GetRowHandleByTask(taskAdapterList.Where(x => x.DatabaseTask == task).FirstOrDefault());
            this.RefreshGrid(rowHandle);
        }

        /// <summary>
        /// Scans indices 0 to RowCount-1 as row handles and compares each row with the adapter by
        /// reference. Returns the first match, or -1.
        /// </summary>
        private int GetRowHandleByTask(DatabaseTaskAdapter task)
        {
            var result = -1;

            for (int i = 0; i < this.gridView.RowCount; i++)
            {
                if (this.gridView.GetRow(i) as DatabaseTaskAdapter == task)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }


    }
}
