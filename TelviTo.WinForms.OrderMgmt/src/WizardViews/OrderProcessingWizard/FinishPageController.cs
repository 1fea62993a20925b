/*
 * Builds the read-only summary tree on the last page of the order processing wizard. It lists the
 * save requests that the wizard controller reports as successful and those it reports as canceled,
 * under two root headings. Each successful position also gets one child row per requested delivery
 * split. InitializeCore hooks the custom drawing once, and UpdateUICore rebuilds the whole tree
 * each time it runs.
 */
using System;
using System.Drawing;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard
{
	public class FinishPageController : WizardPage2Controller
	{
		public FinishPageController(OrderProcessingWizardController controller, OrderProcessingWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
			: base(wizardPage)
		{
			WizardForm = wizardForm;
			Controller = controller;
			// Back and Cancel are switched off, so this page can only be finished, not left for an
			// earlier step.
			WizardPage.AllowBack = false;
			WizardPage.AllowCancel = false;
		}

		public OrderProcessingWizardController Controller { get; }
		public OrderProcessingWizardView WizardForm { get; set; }

		protected override void InitializeCore()
		{
			base.InitializeCore();
			// The draw handler is attached here rather than in UpdateUICore, so rebuilding the
			// tree does not attach it again.
			WizardForm.treeListSummary.CustomDrawNodeCell += treeListSummary_CustomDrawNodeCell;
		}

		protected override void UpdateUICore()
		{
			TreeList treeListSummary = WizardForm.treeListSummary;
			// Clearing first makes each rebuild start from scratch; otherwise every UI update
			// would append another copy of both groups.
			treeListSummary.ClearNodes();

			TreeListNode nodeSuccess = treeListSummary.AppendNode(new object[] { "Erfolgreich erstellte Lieferscheine:" }, null);
			nodeSuccess.SelectImageIndex = nodeSuccess.ImageIndex = (int)DocImageIndex.CheckSuccess;
			// This empty root row only spaces the two groups apart; as a root node it also goes
			// through the underline drawing.
			treeListSummary.AppendNode(new object[] { string.Empty }, null);
			TreeListNode nodeCanceled = treeListSummary.AppendNode(new object[] { "Nicht verarbeitete Positionen:" }, null);
			nodeCanceled.SelectImageIndex = nodeCanceled.ImageIndex = (int)DocImageIndex.CheckError;

			foreach (AuftragspositionSaveRequest request in Controller.SuccessfullSaveRequests)
			{
				int imageIndex;
				TreeListNode nodePosition = treeListSummary.AppendNode(new object[] { $"{request.OrderPosition.Produkt.Nr} - {request.OrderPosition.Text}" }, nodeSuccess);
				// A position whose open quantity is zero or below gets the complete icon:
				// MengeOffen 0 gives PositionComplete, and 3 gives Position.
				nodePosition.SelectImageIndex = nodePosition.ImageIndex = imageIndex = request.OrderPosition.MengeOffen <= decimal.Zero ? (int)DocImageIndex.PositionComplete : (int)DocImageIndex.Position;
				foreach (GewuenschteLieferscheinposition gewuenschteLieferscheinposition in request.GewuenschteLieferscheinpositionen)
				{
					// The row text joins the quantity formatted by the product's unit, the unit's
					// short name and the short delivery date.
					TreeListNode nodeSplit = treeListSummary.AppendNode(new object[] { $"{request.OrderPosition.Produkt.Einheit.GetFormattedQuantity(gewuenschteLieferscheinposition.Menge)} {request.OrderPosition.Produkt.Einheit.Kurzbezeichnung1} am {gewuenschteLieferscheinposition.Lieferdatum.ToShortDateString()}" }, nodePosition);
					nodeSplit.SelectImageIndex = nodeSplit.ImageIndex = imageIndex = (int)DocImageIndex.PositionSplit;
				}
			}

			foreach (AuftragspositionSaveRequest request in Controller.CanceledSaveRequests)
			{
				int imageIndex;
				TreeListNode nodePosition = treeListSummary.AppendNode(new object[] { $"{request.OrderPosition.Produkt.Nr} - {request.OrderPosition.Text}" }, nodeCanceled);
				nodePosition.SelectImageIndex = nodePosition.ImageIndex = imageIndex = request.OrderPosition.MengeOffen <= decimal.Zero ? (int)DocImageIndex.PositionComplete : (int)DocImageIndex.Position;
			}

			// These checks run after both loops, so a group gets the placeholder row only when no
			// request was appended under it.
			if (nodeSuccess.Nodes.Count <= 0)
			{
				TreeListNode nodeEmpty = treeListSummary.AppendNode(new object[] { @"keine" }, nodeSuccess);
				nodeEmpty.SelectImageIndex = nodeEmpty.ImageIndex = (int)DocImageIndex.Empty;
			}
			if (nodeCanceled.Nodes.Count <= 0)
			{
				TreeListNode nodeEmpty = treeListSummary.AppendNode(new object[] { @"keine" }, nodeCanceled);
				nodeEmpty.SelectImageIndex = nodeEmpty.ImageIndex = (int)DocImageIndex.Empty;
			}

			// Everything is expanded so the delivery splits are visible without clicking.
			treeListSummary.ExpandAll();
		}

		private void treeListSummary_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
		{
			// Only root rows (the two headings and the spacer) are underlined; a new Font is built
			// for each such cell drawn.
			if (e.Node.ParentNode == null)
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
		}
	}
}
