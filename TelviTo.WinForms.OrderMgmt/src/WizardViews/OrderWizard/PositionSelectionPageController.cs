/*
 * Lets the user choose which container positions of the selected offer are carried into the order.
 * The tree is bound to the offer's Containerpositionen and every node starts checked. The display
 * handler supplies an icon and column text for each node according to its record type. On commit,
 * the records of checked or partly checked nodes go into Controller.PositionsToAdopt and the dirty
 * flag is reset. UpdateUICore rebinds only while that flag is set. The next page depends on
 * whether the offer already has a customer.
 */
using System;
using System.Linq;

using DevExpress.XtraTreeList;

using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Contracts.OrderMgmt;
using DevExpress.XtraTreeList.Nodes.Operations;
using Lorsanix.Common;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard
{
	public class PositionSelectionPageController : WizardPage2Controller
	{
		public PositionSelectionPageController(OrderWizardController controller, OrderWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
			: base(wizardPage)
		{
			WizardForm = wizardForm;
			Controller = controller;
		}

		public OrderWizardController Controller { get; }

		public OrderWizardView WizardForm { get; set; }

		protected override void InitializeCore()
		{
			WizardForm.treeListPositionSelection.GetNodeDisplayValue += treeListPositionSelection_GetNodeDisplayValue;

			// The tree is made to finish initializing before the checked-node controller is
			// attached to it.
			WizardForm.treeListPositionSelection.ForceInitialize();
			treeListCheckedNodeController = new TreeListCheckedNodeController(WizardForm.treeListPositionSelection);
			WizardForm.RegisterDisposable(treeListCheckedNodeController);

			// Binding null and refreshing first drops any earlier binding before the offer's
			// positions are bound.
			WizardForm.treeListPositionSelection.DataSource = null;
			WizardForm.treeListPositionSelection.RefreshDataSource();
			WizardForm.treeListPositionSelection.DataSource = Controller.Offer.Containerpositionen;
			treeListCheckedNodeController.CheckAll();
			WizardForm.treeListPositionSelection.ExpandAll();
		}

		protected override void UpdateUICore()
		{
			// The tree is rebound and fully rechecked only when flagged dirty, so coming back
			// without a new offer keeps the user's checks.
			if (Controller.IsProposalPositionSelectionDirty)
			{
				WizardForm.treeListPositionSelection.DataSource = Controller.Offer.Containerpositionen;
				treeListCheckedNodeController.CheckAll();
				WizardForm.treeListPositionSelection.ExpandAll();

			}
		}

		protected override void PageCommittedCore()
		{
			// The list is cleared first so it reflects only the current checks; the Contains guard
			// keeps a record from being added twice.
			Controller.PositionsToAdopt.Clear();
			WizardForm.treeListPositionSelection.NodesIterator.DoOperation(delegate (TreeListNode node) {

				var data = node.TreeList.GetDataRecordByNode(node) as OffertContainerposition;
				// Nodes whose record is not an OffertContainerposition are skipped.
				if (data == null) return;

				// Partly checked parents count too: a group with one of its three children checked
				// adds the group and that child.
				if (node.Checked || node.CheckState == CheckState.Indeterminate)
				{
					if (!Controller.PositionsToAdopt.Contains(data))
					{
						Controller.PositionsToAdopt.Add(data);
					}
				}
			});

			Controller.IsProposalPositionSelectionDirty = false;
		}

		public override Type GetNextPageController()
		{
			Type result = null;
			// Without a customer on the offer, the wizard goes to the customer info page;
			// otherwise it goes straight to the summary.
			if (Controller.Offer.Kunde == null)
			{
				result = typeof(CustomerInfoPageController);
			}
			else
			{
				result = typeof(SummaryPageController);
			}
			return result;
		}

		public override Type GetPreviousPageController()
		{
			return typeof(ProposalSelectionPageController);
		}

		/// <summary>
		/// This field is assigned in InitializeCore, which must run before UpdateUICore uses it.
		/// </summary>
		TreeListCheckedNodeController treeListCheckedNodeController;

		/// <summary>
		/// Each record-type test below is a separate if, so a record matching more than one type
		/// ends up with the icon of the last match.
		/// </summary>
		private void treeListPositionSelection_GetNodeDisplayValue(object sender, DevExpress.XtraTreeList.GetNodeDisplayValueEventArgs e)
		{
			object val = (sender as TreeList).GetDataRecordByNode(e.Node);
			if (val is Offerttextposition)
			{
				e.Node.ImageIndex = e.Node.SelectImageIndex = e.Node.StateImageIndex = (int)DocImageIndex.Text;
				if (e.Column == WizardForm.treeListColumnPosition)
				{
					// A text position shows the first non-empty line of its RTF content as plain
					// text, using the form's RtfServer. If the content is blank, or that line is
					// only whitespace, the label is used instead; for lines "", "Hinweis" the row
					// shows "Hinweis".
					var str = "Text-Position";
					WizardForm.RtfServer.RtfText = ((Offerttextposition)val).RtfText;

					if (!string.IsNullOrWhiteSpace(WizardForm.RtfServer.Text))
					{
						var first = WizardForm.RtfServer.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
						if (!string.IsNullOrWhiteSpace(first))
						{
							str = first;
						}

					}
					e.Value = str;
				}
			}
			if (val is Offertstrukturposition)
			{
				if (((Offertstrukturposition)val).Variante)
				{
					e.Node.ImageIndex = e.Node.SelectImageIndex = e.Node.StateImageIndex = (int)DocImageIndex.OptionalGroup;
				} else
				{
					e.Node.ImageIndex = e.Node.SelectImageIndex = e.Node.StateImageIndex = (int)DocImageIndex.Group;
				}

			}
			if (val is Offertposition)
			{
				e.Node.ImageIndex = e.Node.SelectImageIndex = e.Node.StateImageIndex = (int)DocImageIndex.Product;
				// Product rows fill only the product number, unit, price, quantity and total
				// columns; any other column keeps its bound value.
				if (e.Column == WizardForm.treeListColumnProductNumber)
				{
					e.Value = ((Offertposition)val).Produkt.Nr;
				}
				else if (e.Column == WizardForm.treeListColumnUnit)
				{
					e.Value = ((Offertposition)val).Produkt.Einheit.Kurzbezeichnung1;
				}
				else if (e.Column == WizardForm.treeListColumnUnitPrice)
				{
					e.Value = ((Offertposition)val).Preis;
				}
				else if (e.Column == WizardForm.treeListColumnQuantity)
				{
					e.Value = ((Offertposition)val).Menge;
				}
				else if (e.Column == WizardForm.treeListColumnTotalPrice)
				{
					e.Value = ((Offertposition)val).Total;
				}
			}
		}

	}
}
