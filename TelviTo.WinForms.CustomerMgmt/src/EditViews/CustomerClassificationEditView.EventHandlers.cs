/*
 * Handles the events of an edit view in which customers are assigned to the elements of a customer
 * classification. The view has a tree of classification elements and two customer grids: a
 * selection grid and a grid of customers already in the focused element. Customers move by drag
 * and drop. MouseDown stores a hit point in customerSelectionGridHitInfo or
 * classifiedCustomerGridHitInfo, and MouseMove starts a drag carrying CustomerSelectionDragData or
 * ClassifiedCustomersDragData. DragOver on each target picks Copy or Move from the Ctrl key and
 * SelectedClassification.Mehrfachzuordnung, and DragDrop passes the payload to the add or remove
 * routines for SelectedClassificationElement or the element under the pointer. Moving a node
 * within the tree is written back to the element's Parent and saved, with an undo if the save
 * fails.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    public partial class CustomerClassificationEditView : FormXpoRibbonData
    {
        #region Protected-Methoden

        /// <summary>
        /// Detaches every handler this view wires to the tree, both grids, the two check items and
        /// the layout lookup, so none of them fires while the form is being torn down.
        /// </summary>
        protected override void UnregisterEvents()
        {
            // The base handlers are detached first, then the ones belonging to this view.
            base.UnregisterEvents();

            treeListClassificationElements.FocusedNodeChanged -= treeListClassificationElements_FocusedNodeChanged;
            treeListClassificationElements.GetNodeDisplayValue -= treeListClassificationElements_GetNodeDisplayValue;
            treeListClassificationElements.MouseUp -= treeListClassificationElements_MouseUp;
            treeListClassificationElements.DragDrop -= treeListClassificationElements_DragDrop;
            treeListClassificationElements.DragOver -= treeListClassificationElements_DragOver;
            treeListClassificationElements.AfterDragNode -= treeListClassificationElements_AfterDragNode;

            // Both grid views share gridView_FocusedRowChanged, gridView_RowClick and
            // GridView_CustomUnboundColumnData, so each of these has to be removed from both
            // views.
            gridViewCustomerSelection.MouseDown -= gridViewCustomerSelection_MouseDown;
            gridViewCustomerSelection.MouseMove -= gridViewCustomersSelection_MouseMove;
            gridViewCustomerSelection.PopupMenuShowing -= gridViewCustomersSelection_PopupMenuShowing;
            gridViewCustomerSelection.FocusedRowChanged -= gridView_FocusedRowChanged;
            gridViewCustomerSelection.RowClick -= gridView_RowClick;
            gridViewCustomerSelection.CustomUnboundColumnData -= GridView_CustomUnboundColumnData;
            // The drag events belong to the grid controls rather than the views, because the drags
            // are started on view.GridControl.
            gridControlCustomerSelection.DragDrop -= gridControlCustomerSelection_DragDrop;
            gridControlCustomerSelection.DragOver -= gridControlCustomerSelection_DragOver;

            gridViewClassifiedCustomers.MouseDown -= gridViewClassifiedCustomers_MouseDown;
            gridViewClassifiedCustomers.MouseMove -= gridViewClassifiedCustomers_MouseMove;
            gridViewClassifiedCustomers.PopupMenuShowing -= gridViewClassifiedCustomers_PopupMenuShowing;
            gridViewClassifiedCustomers.FocusedRowChanged -= gridView_FocusedRowChanged;
            gridViewClassifiedCustomers.RowClick -= gridView_RowClick;
            gridViewClassifiedCustomers.CustomUnboundColumnData -= GridView_CustomUnboundColumnData;
            gridControlClassifiedCustomers.DragDrop -= gridControlClassifiedCustomers_DragDrop;
            gridControlClassifiedCustomers.DragOver -= gridControlClassifiedCustomers_DragOver;

            barCheckItemShowInactiveCustomers.CheckedChanged -= barCheckItemShowInactiveCustomers_CheckedChanged;
            barCheckItemShowOnlyNonClassifiedCustomers.CheckedChanged -= barCheckItemShowOnlyNonClassifiedCustomers_CheckedChanged;
            lookUpEditLayout.EditValueChanged -= lookUpEditLayout_EditValueChanged;
        }

        #endregion

        #region Internal-Methoden

        /// <inheritdoc />
        protected override string GetDeleteMessageCore()
        {
            // Builds the confirmation text from the selected classification's Nr and Bezeichnung,
            // so SelectedClassification must be set when this is called.
            return
                string.Format(
                    "Möchten Sie die Klassierung '{0} - {1}' mit allen zugehörigen Klassierungs-Elementen" +
                    "\nund Kunden-Verbindungen löschen?",
                    SelectedClassification.Nr, SelectedClassification.Bezeichnung);
        }

        /// <inheritdoc />
        protected override void DoCommandDataCopy()
        {
            // With no classification selected there is nothing to copy, and no wait indicator is
            // shown.
            if (SelectedClassification == null)
            {
                return;
            }

            try
            {
                // The wait indicator is hidden on both the success path and the catch path, so it
                // never stays on screen after an exception.
                this.ShowWaitIndicator("Bitte warten", "Daten werden kopiert....");

                using (new WaitCursor())
                {
                    // The copy created by the repository becomes DataManager.CurrentObject, which
                    // makes the view switch to the new classification.
                    var copy = customerClassificationRepository.Copy(SelectedClassification);
                    DataManager.CurrentObject = copy;
                }

                this.HideWaitIndicator();
            }
            catch (Exception exc)
            {
                this.HideWaitIndicator();
                ExceptionDialog.ShowException(exc);
            }
            finally
            {
                // Resets the cursor whether the copy worked or failed.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wird ausgelöst, wenn sich der aktuell ausgewählte <see cref="KundenKlassierungsElement"/> geändert wurde.
        /// </summary>
        private async void treeListClassificationElements_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Loads the classified customers for the newly focused element first; the element
            // commands are updated only after that load has finished.
            await LoadClassifiedCustomersAsync(SelectedClassificationElement);

            UpdateClassificationElementCommands();
        }

        /// <summary>
        /// Wird ausgelöst, wenn die UI die Daten für die Node abfragt.
        /// </summary>
        private void treeListClassificationElements_GetNodeDisplayValue(object sender,
            DevExpress.XtraTreeList.GetNodeDisplayValueEventArgs e)
        {
            // Only treeListColumn1 gets a custom text. The other columns keep the value the tree
            // supplies.
            if (e.Column == treeListColumn1)
            {
                var item = treeListClassificationElements.GetDataRecordByNode(e.Node) as KundenKlassierungsElement;

                if (item != null)
                {
                    // Nr is formatted with the custom pattern '#.##' (at most two decimals, no
                    // forced zeros), and Trim('.') removes a dot left at either end. For a Nr of
                    // 2.5 with '.' as the decimal separator, the cell reads '2.5 - ' followed by
                    // Bezeichnung.
                    e.Value = $"{item.Nr.ToString("#.##").Trim('.')} - {item.Bezeichnung}";
                }
            }
        }

        /// <summary>
        /// Wird ausgelöst wenn auf das <see cref="TreeList"/> Control geklück wurde.
        /// </summary>
        private void treeListClassificationElements_MouseUp(object sender, MouseEventArgs e)
        {
            var tree = sender as TreeList;

            // A menu appears only on a plain right click with no modifier keys, and only while the
            // tree is in its Regular state.
            if (e.Button == MouseButtons.Right && ModifierKeys == Keys.None && tree.State == DevExpress.XtraTreeList.TreeListState.Regular)
            {
                var clientPoint = tree.PointToClient(MousePosition);
                var hitInfo = tree.CalcHitInfo(clientPoint);

                // A click on a cell focuses that node first, so the element menu works on the
                // clicked element. A click on empty space offers to add a root element. Other hit
                // areas show no menu.
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    tree.FocusedNode = hitInfo.Node;
                    popupMenuClassificationElements.ShowPopup(MousePosition);
                }
                else if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Empty)
                {
                    popupMenuAddRootClassificationElement.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Sets the drop effect while customers are dragged over the tree. The pointer is
        /// recomputed from MousePosition, because it is the node under it that matters.
        /// </summary>
        private void treeListClassificationElements_DragOver(object sender, DragEventArgs e)
        {
            var tree = sender as TreeList;
            var clientPoint = tree.PointToClient(MousePosition);
            var info = tree.CalcHitInfo(clientPoint);

            // Bewegungen nur über Elemente erlauben.
            if (info.Node == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            var ctrlPressed = KeyState.IsCtrlPressed(e);

            // Both payload types follow the same rule. The result is Copy only when Ctrl is held
            // and the classification allows multiple assignment (Mehrfachzuordnung); otherwise it
            // is Move.
            if (e.Data.GetDataPresent(typeof(CustomerSelectionDragData)))
            {
                e.Effect = ctrlPressed && SelectedClassification.Mehrfachzuordnung
                    ? DragDropEffects.Copy
                    : DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(typeof(ClassifiedCustomersDragData)))
            {
                e.Effect = ctrlPressed && SelectedClassification.Mehrfachzuordnung
                    ? DragDropEffects.Copy
                    : DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Adds the dragged customers to the element under the drop point rather than to the
        /// focused element.
        /// </summary>
        private async void treeListClassificationElements_DragDrop(object sender, DragEventArgs e)
        {
            var tree = sender as TreeList;
            var clientPoint = tree.PointToClient(MousePosition);
            var info = tree.CalcHitInfo(clientPoint);

            if (info.Node == null)
            {
                return;
            }

            // A node with no KundenKlassierungsElement record behind it ends the drop without
            // changes.
            var classificationElement = tree.GetDataRecordByNode(info.Node) as KundenKlassierungsElement;

            if (classificationElement == null)
            {
                return;
            }

            // The copy flag comes from the effect chosen during DragOver. For example, Ctrl plus
            // Mehrfachzuordnung gives Copy, and then copy is true.
            var copy = e.Effect.HasFlag(DragDropEffects.Copy);

            if (e.Data.GetDataPresent(typeof(CustomerSelectionDragData)))
            {
                var dragData = e.Data.GetData(typeof(CustomerSelectionDragData)) as CustomerSelectionDragData;

                // After adding, the target node is refreshed. If it was not focused it receives
                // focus, which raises FocusedNodeChanged and reloads the classified customers grid
                // for it.
                await AddCustomersToClassificationElement(dragData, classificationElement, copy);
                treeListClassificationElements.RefreshNode(info.Node);

                if (SelectedClassificationElement != classificationElement)
                {
                    tree.FocusedNode = info.Node;
                }
            }
            else if (e.Data.GetDataPresent(typeof(ClassifiedCustomersDragData)))
            {
                var dragData = e.Data.GetData(typeof(ClassifiedCustomersDragData)) as ClassifiedCustomersDragData;

                await AddCustomersToClassificationElement(dragData, classificationElement, copy);
                treeListClassificationElements.RefreshNode(info.Node);

                if (SelectedClassificationElement != classificationElement)
                {
                    tree.FocusedNode = info.Node;
                }
            }
        }

        /// <summary>
        /// Wird ausgelöst, nachdem aufgrund eines Drag-Vorganges eine Node bewegt wurde.
        /// </summary>
        private async void treeListClassificationElements_AfterDragNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Runs once the tree has already moved the node, and brings the element model in line
            // with the node's new position.
            if (e.Node == null)
            {
                return;
            }

            try
            {
                // BeginUpdate is matched by EndUpdate in finally. That also covers the early
                // return when the node has no element, and the time after the awaited save
                // completes.
                treeListClassificationElements.BeginUpdate();

                var sourceElement = treeListClassificationElements.GetDataRecordByNode(e.Node) as KundenKlassierungsElement;

                if (sourceElement == null)
                {
                    return;
                }

                // The new parent is the element behind the node's new parent node. A node dropped
                // at root level gets null.
                var targetElement = e.Node.ParentNode != null
                    ? treeListClassificationElements.GetDataRecordByNode(e.Node.ParentNode) as KundenKlassierungsElement
                    : null;

                // The element is removed from its old parent's Childs before Parent is reassigned,
                // so it is not listed under two parents.
                if (sourceElement.Parent != null)
                {
                    sourceElement.Parent.Childs.Remove(sourceElement);
                }

                sourceElement.Parent = targetElement;

                // Saves the changed elements. If this throws, the catch block shows the error,
                // undoes the pending changes through DataManager and rebuilds the tree from the
                // data source.
                await SaveChangedClassificationElementsAsync();
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);

                DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
                treeListClassificationElements.RefreshDataSource();
            }
            finally
            {
                treeListClassificationElements.EndUpdate();
            }
        }

        /// <summary>
        /// Wird ausgelöst, wenn die UI die Imagedaten anzeigen möchte.
        /// </summary>
        private void treeListClassificationElements_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            // Chooses the node image: index 0 for elements with children and 1 for leaves. An
            // element with three Childs gets image 0, and one with none gets image 1.
            var item = treeListClassificationElements.GetDataRecordByNode(e.Node) as KundenKlassierungsElement;

            if (item == null) { return; }

            e.NodeImageIndex = item.Childs.Count > 0 ? 0 : 1;
        }

        /// <summary>
        /// Arms a drag from the selection grid. The stored hit info is cleared on every press, so a
        /// stale point from an earlier click can never start a drag.
        /// </summary>
        private void gridViewCustomerSelection_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;

            customerSelectionGridHitInfo = null;

            var hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            // Only a left press inside a data row, not on the row indicator, is remembered as a
            // possible drag start.
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
            {
                customerSelectionGridHitInfo = hitInfo;
            }
        }

        // https://docs.microsoft.com/en-us/dotnet/framework/winforms/controls/how-to-implement-drag-and-drop-for-windows-forms
        private void gridViewCustomersSelection_MouseMove(object sender, MouseEventArgs e)
        {
            // Starts the drag once the pointer leaves a rectangle of the system DragSize centred
            // on the press point. With a 4×4 DragSize and a press at (100,50), the rectangle spans
            // (98,48) to (102,52), and moving to (103,50) starts the drag.
            var view = sender as GridView;

            if (e.Button == MouseButtons.Left && customerSelectionGridHitInfo != null)
            {
                var dragSize = SystemInformation.DragSize;
                var rectangle = new Rectangle(
                                new Point(customerSelectionGridHitInfo.HitPoint.X - dragSize.Width / 2,
                                customerSelectionGridHitInfo.HitPoint.Y - dragSize.Height / 2),
                                dragSize);

                var selectedRows = view.GetSelectedRows();

                if (!rectangle.Contains(new Point(e.X, e.Y)) && selectedRows.Any())
                {
                    // The selected rows are packed into the payload as CustomerData objects,
                    // together with their Id values.
                    var data = view.GetSelectedRows().Select(x => view.GetRow(x) as CustomerData).ToArray();

                    var dragData = new CustomerSelectionDragData
                    {
                        DataSource = data,
                        CustomerIds = data.Select(x => x.Id).ToList()
                    };

                    // A RemoveFromSource callback, which deletes the selected rows from this view
                    // and refreshes it, is attached only while the view shows only non-classified
                    // customers. Otherwise it stays unset.
                    if (barCheckItemShowOnlyNonClassifiedCustomers.Checked)
                    {
                        dragData.RemoveFromSource = () =>
                        {
                            view.DeleteSelectedRows();
                            view.RefreshData();
                        };
                    }

                    // The allowed effects are Copy and Move when the classification permits
                    // multiple assignment, and Move alone otherwise. DragOver on the target then
                    // picks one of them.
                    var effect = SelectedClassification.Mehrfachzuordnung ? DragDropEffects.Copy | DragDropEffects.Move : DragDropEffects.Move;
                    view.GridControl.DoDragDrop(dragData, effect);

                    // DoDragDrop returns only after the drop has ended. Clearing the hit info then
                    // stops further mouse moves from starting a second drag.
                    customerSelectionGridHitInfo = null;
                }
            }
        }

        /// <summary>
        /// The selection grid accepts only customers dragged out of the classified grid, and always
        /// as a Move. A drag from the selection grid onto itself is refused.
        /// </summary>
        private void gridControlCustomerSelection_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(ClassifiedCustomersDragData)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The element is read once before awaiting. The dropped customers are removed from the
        /// element that is focused at drop time, and if no element is focused nothing happens.
        /// </summary>
        private async void gridControlCustomerSelection_DragDrop(object sender, DragEventArgs e)
        {
            var classificationElement = SelectedClassificationElement;

            if (e.Data.GetDataPresent(typeof(ClassifiedCustomersDragData)) && classificationElement != null)
            {
                var dragData = e.Data.GetData(typeof(ClassifiedCustomersDragData))
                    as ClassifiedCustomersDragData;

                await RemoveCustomersFromlassificationElement(dragData, classificationElement);
            }
        }

        /// <summary>
        /// The context menu opens only over a row while an element is focused. Its caption uses the
        /// plural when more than one row is selected.
        /// </summary>
        private void gridViewCustomersSelection_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            var view = sender as GridView;

            if (view.CalcHitInfo(e.Point).InRow && SelectedClassificationElement != null)
            {
                barButtonItemAddCustomers.Caption = view.SelectedRowsCount > 1
                    ? "Kunden zur Klassierung hinzufügen"
                    : "Kunde zur Klassierung hinzufügen";

                popupMenuAddCustomers.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Works like the selection grid's MouseDown, except that a press with any modifier key
        /// held never arms a drag.
        /// </summary>
        private void gridViewClassifiedCustomers_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;

            classifiedCustomerGridHitInfo = null;

            var hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if (ModifierKeys != Keys.None)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
            {
                classifiedCustomerGridHitInfo = hitInfo;
            }
        }

        /// <summary>
        /// Mirrors the selection grid's drag start. Here RemoveFromSource is always set, so the
        /// dragged rows can be deleted from this grid.
        /// </summary>
        private void gridViewClassifiedCustomers_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;

            if (e.Button == MouseButtons.Left && classifiedCustomerGridHitInfo != null)
            {
                var dragSize = SystemInformation.DragSize;
                var rectangle = new Rectangle(
                                new Point(classifiedCustomerGridHitInfo.HitPoint.X - dragSize.Width / 2,
                                classifiedCustomerGridHitInfo.HitPoint.Y - dragSize.Height / 2),
                                dragSize);

                var selectedRows = view.GetSelectedRows();

                if (!rectangle.Contains(new Point(e.X, e.Y)) && selectedRows.Any())
                {
                    var data = view.GetSelectedRows().Select(x => view.GetRow(x) as CustomerData).ToArray();

                    var dragData = new ClassifiedCustomersDragData
                    {
                        DataSource = data,
                        CustomerIds = data.Select(x => x.Id).ToList(),
                        RemoveFromSource = () =>
                        {
                            view.DeleteSelectedRows();
                            view.RefreshData();
                        }
                    };

                    var effect = SelectedClassification.Mehrfachzuordnung ? DragDropEffects.Copy | DragDropEffects.Move : DragDropEffects.Move;
                    view.GridControl.DoDragDrop(dragData, effect);

                    classifiedCustomerGridHitInfo = null;
                }
            }
        }

        /// <summary>
        /// The classified grid accepts both payload types with the same Copy-or-Move rule as the
        /// tree.
        /// </summary>
        private void gridControlClassifiedCustomers_DragOver(object sender, DragEventArgs e)
        {
            var isCtrlPressed = KeyState.IsCtrlPressed(e);

            if (e.Data.GetDataPresent(typeof(CustomerSelectionDragData)))
            {
                e.Effect = isCtrlPressed && SelectedClassification.Mehrfachzuordnung
                    ? DragDropEffects.Copy
                    : DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(typeof(ClassifiedCustomersDragData)))
            {
                e.Effect = isCtrlPressed && SelectedClassification.Mehrfachzuordnung
                    ? DragDropEffects.Copy
                    : DragDropEffects.Move;
            }
        }

        /// <summary>
        /// On drop only CustomerSelectionDragData is handled. It is added to the focused element,
        /// with copy taken from the effect chosen during DragOver.
        /// </summary>
        private async void gridControlClassifiedCustomers_DragDrop(object sender, DragEventArgs e)
        {
            var classificationElement = SelectedClassificationElement;

            if (e.Data.GetDataPresent(typeof(CustomerSelectionDragData)) && classificationElement != null)
            {
                var dragData = e.Data.GetData(typeof(CustomerSelectionDragData))
                    as CustomerSelectionDragData;

                var copy = e.Effect.HasFlag(DragDropEffects.Copy);

                await AddCustomersToClassificationElement(dragData, classificationElement, copy);
            }
        }

        /// <summary>
        /// Same menu logic as the selection grid, but for removing customers from the element.
        /// </summary>
        private void gridViewClassifiedCustomers_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            var view = sender as GridView;

            if (view.CalcHitInfo(e.Point).InRow && SelectedClassificationElement != null)
            {
                barButtonItemRemoveCustomers.Caption = view.SelectedRowsCount > 1
                    ? "Kunden aus Klassierung entfernen"
                    : "Kunde aus Klassierung entfernen";

                popupMenuRemoveCustomers.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// The customer view is rebuilt for the new layout before the data is reloaded, so the
        /// loaded data is shown in the new view.
        /// </summary>
        private async void lookUpEditLayout_EditValueChanged(object sender, EventArgs e)
        {
            CreateCustomerView(true);
            await LoadDataAsync();
        }

        /// <summary>
        /// Reloads only the selection grid, so that inactive customers are shown or hidden.
        /// </summary>
        private async void barCheckItemShowInactiveCustomers_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadCustomerSelectionAsync();
        }

        /// <summary>
        /// Wird ausgelöst, wenn sich die fokussierte Zeile geändert hat.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reacts only while the sender's grid control has input focus. It then shows the
            // classification info of the focused customer's Id within SelectedClassification.
            var view = sender as GridView;

            if (view == null || !view.GridControl.IsFocused)
            {
                return;
            }

            var customer = view.GetRow(e.FocusedRowHandle) as CustomerData;

            if (customer == null)
            {
                return;
            }

            customerClassificationInfo.UpdateCustomerClassification(customer.Id, SelectedClassification);
        }

        /// <summary>
        /// Does the same as the focused-row handler for a clicked row, so clicking a row that is
        /// already focused still updates the info.
        /// </summary>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            var view = sender as GridView;

            if (view == null || !view.GridControl.IsFocused)
            {
                return;
            }

            var customer = view.GetRow(e.RowHandle) as CustomerData;

            if (customer == null)
            {
                return;
            }

            customerClassificationInfo.UpdateCustomerClassification(customer.Id, SelectedClassification);
        }

        private void GridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Picks the icon by grid: a customer icon for the selection grid and a blue label icon
            // for the classified grid. Only the column named UnboundColumnImageFieldName receives
            // it.
            var image = sender == gridViewCustomerSelection
                ? Core.Images.SvgImages.DevExpress_Business_Objects_BO_Customer
                : Core.Images.SvgImages.Custom_Basics_Label_Blue;

            if (e.Column.FieldName == UnboundColumnImageFieldName)
            {
                e.Value = image;
            }
        }

        private async void barCheckItemShowOnlyNonClassifiedCustomers_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The check item is disabled while the reload is awaited, so it cannot be toggled
                // again mid-load. Finally re-enables it even if loading throws.
                barCheckItemShowOnlyNonClassifiedCustomers.Enabled = false;

                await LoadCustomerSelectionAsync();
            }
            finally
            {
                barCheckItemShowOnlyNonClassifiedCustomers.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Die überschriebene Form-Dispose-Methode, welche die Ressourcen frei gibt.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, and then lets the base
            // form release its own resources.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
