/*
 * Tracks which business object is selected in a grid's default GridView and reports selection
 * moves through a cancellable Changing event and a Changed event. RegisterDefaultView moves the
 * row, click and leave-row handlers to whichever GridView is current; leaving a row or clicking
 * one asks Changing first, and focus moves update SelectedBusinessObject. Focus that lands on
 * group or other negative-handle rows is redirected to a data row, while the new-item and
 * auto-filter rows are left alone. Both events stay muted while SuspendBusinessObjectEvents calls
 * outnumber ResumeBusinessObjectEvents calls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [ToolboxItem(true)]
    public class DetailGridControl : DevExpress.XtraGrid.GridControl, IDetailDataContainer
    {
        /// <summary>
        /// Nesting depth of SuspendBusinessObjectEvents; both selection events fire only at zero.
        /// </summary>
        private int suspendBusinessObjectEventsCounter;
        /// <summary>
        /// The object last selected; matched against grid rows by reference.
        /// </summary>
        private object selectedBusinessObject;
        /// <summary>
        /// GridView currently wired to the handlers; null while the default view is not a GridView,
        /// so ShowSelection, HideSelection and FocusSelectedBusinessObject with an object must not
        /// be called then.
        /// </summary>
        private GridView gridView;

        public DetailGridControl()
        {
            Init();
        }

        #region Events

        public event EventHandler<BusinessEntityEventArgs> SelectedBusinessObjectChanged;
        public event EventHandler<CancelEventArgs> SelectedBusinessObjectChanging;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedBusinessObject
        {
            get { return selectedBusinessObject; }
            // Focuses the matching row and raises SelectedBusinessObjectChanged on every
            // assignment, even of the same object, unless events are suspended.
            set
            {
                selectedBusinessObject = value;
                FocusSelectedBusinessObject();
                OnSelectedBusinessObjectChanged(new BusinessEntityEventArgs(selectedBusinessObject));
            }
        }


        #endregion

        private void Init()
        {
            DefaultViewChanged += DetailGridControl_DefaultViewChanged;
        }

        /// <summary>
        /// A default view that is not a GridView leaves gridView null with no handlers attached; a
        /// GridView gets the selection look switched on at once.
        /// </summary>
        private void RegisterDefaultView()
        {
            if (gridView != null)
            {
                gridView.BeforeLeaveRow -= gridView_BeforeLeaveRow;
                gridView.FocusedRowChanged -= gridView_FocusedRowChanged;
                gridView.Click -= gridView_Click;
            }

            gridView = DefaultView as GridView;

            if (gridView != null)
            {
                gridView.BeforeLeaveRow += gridView_BeforeLeaveRow;
                gridView.FocusedRowChanged += gridView_FocusedRowChanged;
                gridView.Click += gridView_Click;

                gridView.FocusRectStyle = DrawFocusRectStyle.CellFocus;

                ShowSelection();
            }
        }

        #region Events

        protected virtual void OnSelectedBusinessObjectChanged(BusinessEntityEventArgs e)
        {
            if (SelectedBusinessObjectChanged != null && suspendBusinessObjectEventsCounter == 0)
            {
                SelectedBusinessObjectChanged(this, e);
            }
        }

        /// <summary>
        /// While events are suspended nobody can cancel, so the grid may always leave the row.
        /// </summary>
        protected virtual void OnSelectedBusinessObjectChanging(CancelEventArgs e)
        {
            if (SelectedBusinessObjectChanging != null && suspendBusinessObjectEventsCounter == 0)
            {
                SelectedBusinessObjectChanging(this, e);
            }
        }

        #endregion

        #region Methods

        public void SuspendBusinessObjectEvents()
        {
            suspendBusinessObjectEventsCounter++;
        }

        /// <summary>
        /// Extra resumes beyond the suspend count are ignored, so the counter never goes negative.
        /// </summary>
        public void ResumeBusinessObjectEvents()
        {
            if (suspendBusinessObjectEventsCounter > 0)
            {
                suspendBusinessObjectEventsCounter--;
            }
        }

        public void ShowSelection()
        {
            gridView.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.UseIndicatorForSelection = true;
            gridView.OptionsSelection.InvertSelection = false;
            gridView.OptionsSelection.EnableAppearanceHideSelection = true;
        }

        /// <summary>
        /// Turns off the focused-row highlight and the row indicator; a later click on a row calls
        /// ShowSelection again.
        /// </summary>
        public void HideSelection()
        {
            gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.UseIndicatorForSelection = false;
            gridView.OptionsSelection.InvertSelection = true;
            gridView.OptionsSelection.EnableAppearanceHideSelection = false;
        }

        /// <summary>
        /// Focuses the first row, scanned linearly by visible index, whose object is the given one
        /// or else SelectedBusinessObject, compared by reference; a null or unmatched object leaves
        /// focus unchanged.
        /// </summary>
        public void FocusSelectedBusinessObject(object businessObject = null)
        {
            object businessObjectToSelect = businessObject ?? selectedBusinessObject;

            if (businessObjectToSelect != null)
            {
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    int handle = gridView.GetRowHandle(i);

                    if (gridView.GetRow(handle) == businessObjectToSelect)
                    {
                        gridView.FocusedRowHandle = handle;
                        break;
                    }
                }
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// The grid may leave the current row only if no Changing subscriber cancels.
        /// </summary>
        private void gridView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            var args = new CancelEventArgs();
            OnSelectedBusinessObjectChanging(args);

            e.Allow = !args.Cancel;
        }

        /// <summary>
        /// Keeps focus on data rows and mirrors the focused row into SelectedBusinessObject. The
        /// handler detaches itself first because setting FocusedRowHandle here and in
        /// FocusSelectedBusinessObject would raise it again; finally reattaches it, also after the
        /// early return.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                this.gridView.FocusedRowChanged -= gridView_FocusedRowChanged;

                int newHandle = -1;
                // New-item and auto-filter rows keep focus and leave the selection unchanged.
                if ((e.FocusedRowHandle == GridControl.NewItemRowHandle) || (e.FocusedRowHandle == GridControl.AutoFilterRowHandle))
                {
                    return;
                }

                var gridView = (GridView) sender;

                // Negative handles, such as group rows, are redirected: to the first data row when
                // nothing was focused before, back to the previous row during a mouse click.
                if (e.FocusedRowHandle < 0)
                {
                    if (e.PrevFocusedRowHandle == GridControl.InvalidRowHandle)
                    {
                        newHandle = 0;
                    }
                    else if ((Control.MouseButtons == MouseButtons.Left) || (Control.MouseButtons == MouseButtons.Right))
                    {
                        newHandle = e.PrevFocusedRowHandle;
                    }
                    else
                    {
                        // For keyboard moves the direction comes from the visible indexes: from
                        // handle 3, moving up picks 2 and moving down picks 4, clamped to
                        // 0..DataRowCount-1, so with 4 data rows a move down from 3 stays at 3.
                        int prevIndex = gridView.GetVisibleIndex(e.PrevFocusedRowHandle);
                        int currIndex = gridView.GetVisibleIndex(e.FocusedRowHandle);
                        if (prevIndex > currIndex)
                        {
                            newHandle = e.PrevFocusedRowHandle - 1;
                        }
                        else
                        {
                            newHandle = e.PrevFocusedRowHandle + 1;
                        }
                        if (newHandle < 0)
                        {
                            newHandle = 0;
                        }
                        if (newHandle >= gridView.DataRowCount)
                        {
                            newHandle = gridView.DataRowCount - 1;
                        }
                    }
                    // An empty view clamps to -1 above, which becomes 0 here.
                    gridView.FocusedRowHandle = (newHandle < 0) ? 0 : newHandle;
                }

                // Reads the row at the currently focused handle, so a redirected special row
                // yields the object of the refocused data row.
                var newObject = gridView.GetRow(gridView.FocusedRowHandle);
                // Changing was already asked in BeforeLeaveRow; the setter refocuses the row and
                // raises Changed, so it is called only for a different object.
                if (selectedBusinessObject != newObject)
                {
                    SelectedBusinessObject = newObject;
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("!!! Unspecified Error !!!", ex);

            }
            finally
            {
                this.gridView.FocusedRowChanged += gridView_FocusedRowChanged;
            }
        }

        private void DetailGridControl_DefaultViewChanged(object sender, EventArgs e)
        {
            RegisterDefaultView();
        }

        /// <summary>
        /// A click on a row asks Changing first and, unless cancelled, restores the selection look
        /// and selects the clicked object, even if it is already selected; rows that yield no
        /// object are ignored.
        /// </summary>
        private void gridView_Click(object sender, EventArgs e)
        {
            var args = e as MouseEventArgs;

            if (args != null)
            {
                GridHitInfo gridHitInfo = gridView.CalcHitInfo(args.Location);

                if (gridHitInfo.InRow)
                {
                    var cancelArgs = new CancelEventArgs();
                    OnSelectedBusinessObjectChanging(cancelArgs);

                    object newObject = gridView.GetRow(gridHitInfo.RowHandle);
                    if (!cancelArgs.Cancel && (newObject != null))
                    {
                        ShowSelection();
                        SelectedBusinessObject = newObject;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The default view exists only after EndInit, so the view events are hooked here as well
        /// as on DefaultViewChanged. The handlers are detached from the previously registered view
        /// before registering, so re-registering the same view does not add them twice.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            RegisterDefaultView();
        }
    }
}
