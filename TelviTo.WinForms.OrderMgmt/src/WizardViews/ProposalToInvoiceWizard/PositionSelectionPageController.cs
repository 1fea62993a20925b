/*
 * Runs the position selection page of the offer-to-invoice wizard. InitializeCore binds the
 * offer's Containerpositionen to a checkable tree list and checks and expands every node.
 * UpdateUICore repeats that only when the controller reports the selection as dirty. On commit the
 * checked and partly checked records are collected into the controller's PositionsToAdopt and the
 * dirty flag is cleared, and the next page depends on whether the offer has a Kunde. A
 * display-value handler supplies icons and column texts for each record type.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard
{
    public class PositionSelectionPageController : WizardPage2Controller
    {
        private TreeListCheckedNodeController treeListCheckedNodeController;

        public PositionSelectionPageController(ProposalToInvoiceWizardController controller, ProposalToInvoiceWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage) {

            WizardForm = wizardForm;
            Controller = controller;
        }

        public ProposalToInvoiceWizardController Controller { get; }

        public ProposalToInvoiceWizardView WizardForm { get; set; }

        protected override void InitializeCore() {

            // Event registrieren
            WizardForm.treeListPositionSelection.GetNodeDisplayValue += treeListPositionSelection_GetNodeDisplayValue;

            // TreeList Datenquelle zuweisen
            WizardForm.treeListPositionSelection.ForceInitialize();
            this.treeListCheckedNodeController = new TreeListCheckedNodeController(WizardForm.treeListPositionSelection);
            this.WizardForm.RegisterDisposable(this.treeListCheckedNodeController);

            // Clearing and refreshing the data source first drops nodes from any earlier binding
            // before the offer positions are bound.
            WizardForm.treeListPositionSelection.DataSource = null;
            WizardForm.treeListPositionSelection.RefreshDataSource();

            WizardForm.treeListPositionSelection.DataSource = Controller.Proposal.Containerpositionen;

            // All positions start checked, so by default the whole offer is adopted. Checking has
            // to follow the binding because it works on the nodes that the binding creates.
            this.treeListCheckedNodeController.CheckAll();

            WizardForm.treeListPositionSelection.ExpandAll();
        }

        protected override void UpdateUICore() {

            // The tree is rebound and rechecked only while the flag is set. After a commit has
            // cleared it, coming back to this page keeps the user's checks.
            if (Controller.IsProposalPositionSelectionDirty) {
                // TreeList Datenquelle zuweisen
                WizardForm.treeListPositionSelection.DataSource = Controller.Proposal.Containerpositionen;

                this.treeListCheckedNodeController.CheckAll();

                WizardForm.treeListPositionSelection.ExpandAll();
            }
        }

        protected override void PageCommittedCore() {
            // The list is rebuilt on every commit, so unchecking a node and committing again
            // removes that position.
            this.Controller.PositionsToAdopt.Clear();

            WizardForm.treeListPositionSelection.NodesIterator.DoOperation((TreeListNode node) =>
            {
                OffertContainerposition treeListNodeOfferPosition = (node.TreeList.GetDataRecordByNode(node) as OffertContainerposition);

                if (treeListNodeOfferPosition == null) {
                    return;
                }

                // Partly checked nodes are adopted along with fully checked ones. Records that are
                // not OffertContainerposition are skipped, and Contains keeps a record from being
                // added twice.
                if (node.Checked || node.CheckState == CheckState.Indeterminate) {
                    // Position muss übernommen werden
                    if (!Controller.PositionsToAdopt.Contains(treeListNodeOfferPosition)) {
                        Controller.PositionsToAdopt.Add(treeListNodeOfferPosition);
                    }
                }
            });

            // Clearing the flag keeps UpdateUICore from resetting the checks when the user returns
            // to this page.
            Controller.IsProposalPositionSelectionDirty = false;

        }
        public override Type GetNextPageController() {
            Type result = null;

            // An offer without a Kunde goes through the customer info page first;
            // SummaryPageController mirrors this choice when going back.
            if (Controller.Proposal.Kunde == null) {
                result = typeof(CustomerInfoPageController);
            }
            else {
                result = typeof(SummaryPageController);
            }

            return result;
        }

        private void treeListPositionSelection_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e) {
            var dataRecord = (sender as TreeList).GetDataRecordByNode(e.Node);


            Offerttextposition TextPos = dataRecord as Offerttextposition;

            // The three type checks are separate ifs, so a record that matches more than one type
            // ends up with the icon and values of the last check it matches. Each check sets the
            // selected, state and normal image index to the same value.
            if (TextPos != null) {
                // Textposition wird angezeigt
                e.Node.SelectImageIndex = e.Node.StateImageIndex = e.Node.ImageIndex = 5;

                // Anzeigetext der Textposition zusammenstellen
                if (e.Column == WizardForm.treeListColumnPosition) {
                    // The position column shows the first line of the RTF text, read as plain text
                    // through the form's RtfServer. It falls back to a fixed label when the text
                    // or that line is blank.
                    String DisplayText = "Text-Position";
                    WizardForm.RtfServer.RtfText = TextPos.RtfText;
                    if (!string.IsNullOrWhiteSpace(WizardForm.RtfServer.Text)) {
                        // Splitting drops empty entries, but a first line made only of spaces is
                        // still taken. For text "  " + newline + "Hello", the first entry is "  ",
                        // so the fixed label stays.
                        String FirstLine = WizardForm.RtfServer.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(FirstLine)) {
                            DisplayText = FirstLine;
                        }
                    }

                    e.Value = DisplayText;
                }
            }

            Offertstrukturposition StructPos = dataRecord as Offertstrukturposition;

            if (StructPos != null) {
                // Strukturposition wird angezeigt
                if (StructPos.Variante) {
                    // Variante (nicht änderbar)
                    e.Node.SelectImageIndex = e.Node.StateImageIndex = e.Node.ImageIndex = 6;
                }
                else {
                    e.Node.SelectImageIndex = e.Node.StateImageIndex = e.Node.ImageIndex = 0;
                }
            }

            Offertposition Position = dataRecord as Offertposition;

            if (Position != null) {
                // normale Leistungsposition
                e.Node.SelectImageIndex = e.Node.StateImageIndex = e.Node.ImageIndex = 1;
                if (e.Column == WizardForm.treeListColumnProductNumber) {
                    e.Value = Position.Produkt.Nr;
                }
                else if (e.Column == WizardForm.treeListColumnUnit) {
                    e.Value = Position.Produkt.Einheit.Kurzbezeichnung1;
                }
                else if (e.Column == WizardForm.treeListColumnUnitPrice) {
                    e.Value = Position.Preis;
                }
                else if (e.Column == WizardForm.treeListColumnQuantity) {
                    e.Value = Position.Menge;
                }
                else if (e.Column == WizardForm.treeListColumnTotalPrice) {
                    e.Value = Position.Total;
                }
            }
        }

    }
}
