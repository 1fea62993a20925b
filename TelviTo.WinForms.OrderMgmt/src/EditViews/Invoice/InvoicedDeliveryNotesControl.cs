/*
 * Shows the sales orders and delivery notes that an invoice bills as a two-level tree, with orders
 * at the top and their delivery notes beneath. UpdateInvoicedDeliveryNotes rebuilds the whole tree
 * from the invoice's container positions and stores each order or delivery note entity in its
 * node's Tag. A left click reads that Tag and opens the matching edit view through a command
 * resolved from the IoC container. The select-image handler picks an icon index from the Tag's
 * type, so both behaviours depend on the Tag set while building.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.Order;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class InvoicedDeliveryNotesControl : UserControl
    {
        // Image indices for the TreeListFakturierteLieferscheine's image collection        
   
        #region image indices

        private const int ImageIndex_Bullet_Ball_Blue = 6;     
        private const int ImageIndex_SalesOrder = 7;       
        private const int ImageIndex_Receipt = 8;

        #endregion

        public InvoicedDeliveryNotesControl()
        {
            InitializeComponent();

            // add node hover controller for the TreeListFakturierteLieferscheine
            var tooltipController = new TreeListNodeHoverController(treeListFakturierteLieferscheine);
            // event handlers for clicking an order or delivery note showing
            treeListFakturierteLieferscheine.MouseClick += treeListFakturierteLieferscheine_MouseClick;
            // function to decide which icon to show in TreeListFakturierteLieferscheine
            treeListFakturierteLieferscheine.GetSelectImage += TreeListFakturierteLieferscheine_GetSelectImage;
        }

        public void UpdateInvoicedDeliveryNotes(Rechnung rechnung)
        {
            // Clearing comes before the null check, so passing null leaves an empty tree rather
            // than the previous invoice's nodes.
            treeListFakturierteLieferscheine.Nodes.Clear();

            if (rechnung == null)
                return;

            try
            {
                treeListFakturierteLieferscheine.BeginUpdate();

                // Only order-processing invoice positions that are linked to a processing position
                // contribute. Each yields its delivery note position, so several entries can point
                // to the same delivery note.
                var list =
                    rechnung.Containerpositionen.OfType<RechnungAuftragverarbeitungsPosition>()
                        .Where(x => x.AuftragverarbeitungsPosition != null)
                        .Select(x => x.AuftragverarbeitungsPosition.Lieferscheinposition).ToList();

                if (list.Any())
                {
                    // Distinct collapses delivery notes reached through several positions, and
                    // OfType drops any note that is not an order delivery note. The sort before
                    // GroupBy sets the display order, because GroupBy keeps groups in first-seen
                    // order. For example, notes (order 12, note 5), (order 10, note 3) and (order
                    // 12, note 4) become order 10 with [3], then order 12 with [4, 5].
                    var groups = list.Select(x => x.Lieferschein)
                        .OfType<AuftragLieferschein>()
                        .OrderBy(x => x.Auftrag.Nr)
                        .ThenBy(x => x.Nr)
                        .ToList()  // normal .Distinct not working
                        .Distinct()
                        .OrderBy(x => x.Auftrag.Nr)
                        .ThenBy(l => l.Nr)
                        .ToList()
                        .GroupBy(l => l.Auftrag)
                        .Select(g => g);

                    foreach (var group in groups)
                    {

                        var nOrder = treeListFakturierteLieferscheine.AppendNode(new object[]
                        {
                            $"Auftrag Nr. {group.Key.Nr}"
                        }, null);
                        // The Tag is what the click handler and the icon handler test, so a node
                        // without one opens nothing.
                        nOrder.Tag = group.Key;

                        foreach (AuftragLieferschein deliveryNote in group)
                        {
                            var nDeliveryNote = treeListFakturierteLieferscheine.AppendNode(new object[]
                            {
                                $"Lieferschein Nr. {deliveryNote.Nr}"
                            }, nOrder);
                            nDeliveryNote.Tag = deliveryNote;
                        }
                    }
                }

                else
                {
                    // This placeholder row has no Tag, so clicking it does nothing and it gets the
                    // default icon index.
                    treeListFakturierteLieferscheine.AppendNode(new object[]
                        {
                            "- keine abgerechneten Aufträge/Lieferscheine"
                        }, null);
                }
            }

            finally
            {
                // Running in finally lets drawing resume even if building throws. ExpandAll is
                // needed because the designer hides the expand buttons and disables expanding on
                // double-click.
                treeListFakturierteLieferscheine.EndUpdate();
                treeListFakturierteLieferscheine.ExpandAll();
                treeListFakturierteLieferscheine.BestFitColumns();
            }
        }

        private void treeListFakturierteLieferscheine_MouseClick(object sender, MouseEventArgs e)
        {
             if (e.Button != MouseButtons.Left)
                 return;

             try
             {
                 Cursor = Cursors.WaitCursor;

                 // A click on empty space yields a null node and is ignored.
                 TreeListHitInfo hitInfo = (sender as TreeList).CalcHitInfo(e.Location);
                 if (hitInfo.Node != null)
                 {
                     if (hitInfo.Node.Tag is Auftrag order)
                            ShowOrder(order);

                        if (hitInfo.Node.Tag is AuftragLieferschein deliveryNote)
                            ShowDeliveryNote(deliveryNote);
                 }
             }

             catch (Exception ex)
             {
                 ExceptionDialog.ShowException(ex);
             }

             finally
             {
                 Cursor = Cursors.Default;
             }
        }

        /// <summary>
        /// Failures are shown here, so the click handler's catch only sees errors from the hit test
        /// itself.
        /// </summary>
        private void ShowOrder(Auftrag order)
        {
            try
            {
                IShowOrderEditView showEditView = IoC.Resolve<IShowOrderEditView>();
                showEditView.ShowExistingView = false;
                showEditView.InitialBusinessEntityId = order.Id;
                showEditView.Execute();
            }
             
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        private void ShowDeliveryNote(AuftragLieferschein deliveryNote)
        {
            try
            {
                IShowDeliveryReceiptEditView showEditView = IoC.Resolve<IShowDeliveryReceiptEditView>();
                showEditView.ShowExistingView = false;
                showEditView.InitialBusinessEntityId = deliveryNote.Id;
                showEditView.Execute();
            }

            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        private void TreeListFakturierteLieferscheine_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // The default index covers nodes without an entity Tag, such as the placeholder row.
            int imgIndex = ImageIndex_Bullet_Ball_Blue;

            if (e.Node.Tag is Auftrag)
                imgIndex = ImageIndex_SalesOrder;

            else if (e.Node.Tag is AuftragLieferschein || e.Node.Tag is RechnungLieferschein)
                imgIndex = ImageIndex_Receipt;

            e.NodeImageIndex = imgIndex;
        }
    }
}
