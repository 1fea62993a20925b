/*
 * Builds and manages the invoice wizard page where the user picks what to bill for one customer.
 * On each UI update, the page asks the wizard controller to load billable data and then fills a
 * checked tree. The tree holds the customer, then its orders, then structure, order and text
 * positions, then delivery-note entries, and finally groups of open on-account positions. All
 * nodes start checked. A shared map links each delivery note to its tree nodes, so checking one
 * entry checks or unchecks every entry of the same note. On commit, the checked nodes' tags are
 * turned into per-order invoicing details and the chosen on-account settlement positions, which
 * are written back to the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraWizard;

using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Contracts.OrderMgmt;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    /// <summary>
    /// Wizard page controller for the position selection step; reads and writes the shared state
    /// held by InvoiceWizardController.
    /// </summary>
    public class PositionSelectionPageController : WizardPage2Controller
    {
        /// <summary>
        /// Helper wrapped around the form's checked tree list; used to check all nodes, read the
        /// checked nodes and apply the check state of nodes set in code.
        /// </summary>
        private TreeListCheckedNodeController treeListCheckedNodeController;
        /// <summary>
        /// Groups every delivery-note tree node by its delivery note, across all orders and
        /// positions; rebuilt on each fill and read when a node is checked.
        /// </summary>
        private Dictionary<BasisLieferschein, List<TreeListNode>> deliveryNoteToNodes = new Dictionary<BasisLieferschein, List<TreeListNode>>();

        /// <summary>
        /// An order position is offered only if its invoicing status is not-invoiced or
        /// partly-invoiced.
        /// </summary>
        private Func<Auftragposition, bool> isInvoiceable = (position) =>
        {
            var isInvoiceable = false;

            var state = position.GetAuftragFakturaStatus();
            isInvoiceable = state == AuftragFakturaStatus.NichtFakturiert || state == AuftragFakturaStatus.TeilweiseFakturiert;

            // Positions whose product goes on a delivery note also need at least one processing
            // position not yet linked to an invoice processing position; otherwise there is
            // nothing left to bill.
            if (isInvoiceable && position.ProduktAufLieferschein)
            {
                isInvoiceable = position.Verarbeitungspositionen.Where(x => x.RechnungAuftragverarbeitungsPosition == null).Count() > 0;
            }

            return isInvoiceable;
        };

        /// <summary>
        /// Subscribes to the tree's editor, cell-change and check events; the helper is registered
        /// with the form so it is disposed together with it.
        /// </summary>
        public PositionSelectionPageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, BaseWizardPage wizardPage) : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;

            this.treeListCheckedNodeController = new TreeListCheckedNodeController(this.WizardForm.checkedTreeListPositions);

            this.WizardForm.RegisterDisposable(this.treeListCheckedNodeController);
            this.WizardForm.checkedTreeListPositions.ShowingEditor += checkedTreeListPositions_ShowingEditor;
            this.WizardForm.checkedTreeListPositions.CellValueChanged += checkedTreeListPositions_CellValueChanged;
            this.WizardForm.checkedTreeListPositions.AfterCheckNode += checkedTreeListPositions_AfterCheckNode;
        }


        public InvoiceWizardController Controller { get; }
        
        public FormAbrechnungsWizard WizardForm { get; set; }

        /// <summary>
        /// Rebuilds the whole tree from the controller's billable orders and on-account positions;
        /// the customer node is the single root.
        /// </summary>
        private void FillCheckedTreeList()
        {
            // Clears the old nodes and the delivery-note map together, so the map never points at
            // removed nodes.
            this.WizardForm.checkedTreeListPositions.ClearNodes();
            this.deliveryNoteToNodes.Clear();

            string customerName = Controller.Customer.Name_Vorname + ", Nr. " + this.Controller.Customer.Nr;
            // The root is tagged with the customer; each node's Tag carries the business object
            // that the commit step later reads back.
            var customerNode = this.WizardForm.checkedTreeListPositions.AppendNode(new[] { customerName }, null);
            customerNode.Tag = this.Controller.Customer;

            // Orders are listed by ascending number.
            var orders = this.Controller.BillableOrders.OrderBy(x => x.Nr);

            // Declared as null first so that the lambda can call itself for nested structure
            // positions.
            Action<AuftragContainerposition, TreeListNode> processPosition = null;
            processPosition = (container, parentNode) =>
            {
                var position = container as Auftragstrukturposition;
                if (position != null)
                {
                    var node = this.WizardForm.checkedTreeListPositions.AppendNode(new[] { position.TextInternal }, parentNode);
                    node.Tag = position;
                    node.ImageIndex = node.SelectImageIndex = 0;

                    // Children are added in their Reihenfolge order, the same ordering used for
                    // top-level containers.
                    foreach (var p in position.Childs.OrderBy(x => x.Reihenfolge))
                    {
                        processPosition(p, node);
                    }
                }
                else
                {
                    //if position
                    var pos = container as Auftragposition;
                    if (pos != null)
                    {
                        // Positions that fail isInvoiceable are left out entirely, together with
                        // any delivery-note children they would have had.
                        if (this.isInvoiceable(pos))
                        {
                            var node = this.WizardForm.checkedTreeListPositions.AppendNode(new[] { pos.TextInternal }, parentNode);
                            node.ImageIndex = node.SelectImageIndex = 1;
                            node.Tag = pos;

                            // Adds one child per processing position not yet invoiced; each child
                            // is labelled with its delivery note number and tagged with the
                            // processing position itself.
                            foreach (var verarbeitungsPosition in pos.Verarbeitungspositionen.Where(p => p.RechnungAuftragverarbeitungsPosition == null))
                            {
                                var lieferScheinNode = this.WizardForm.checkedTreeListPositions.AppendNode(new[] { string.Format("Lieferschein Nr. {0}", verarbeitungsPosition.Lieferscheinposition.Lieferschein.Nr) }, node);

                                lieferScheinNode.Tag = verarbeitungsPosition;
                                lieferScheinNode.ImageIndex = lieferScheinNode.SelectImageIndex = 3;

                                // Adds the node to its delivery note's list, creating the list for
                                // the note's first node, so that a note spread over several
                                // positions collects all its nodes.
                                if (deliveryNoteToNodes.ContainsKey(verarbeitungsPosition.Lieferscheinposition.Lieferschein)) deliveryNoteToNodes[verarbeitungsPosition.Lieferscheinposition.Lieferschein].Add(lieferScheinNode);
                                else deliveryNoteToNodes[verarbeitungsPosition.Lieferscheinposition.Lieferschein] = new List<TreeListNode> { lieferScheinNode };
                            }
                        }
                    }
                    else
                    {
                        //if textposition
                        var textposition = container as Auftragtextposition;
                        if (textposition != null)
                        {
                            string nodeText = "Textposition";
                            // The form's RTF server converts the stored RTF into plain text so
                            // that a readable label can be taken from it.
                            this.WizardForm.RtfServer.RtfText = textposition.RtfText;

                            if (!String.IsNullOrWhiteSpace(this.WizardForm.RtfServer.Text))
                            {
                                // Blank lines are dropped, but a first line made only of spaces is
                                // kept by the split; in that case the whitespace check below
                                // leaves the label as "Textposition".
                                var firstLine = this.WizardForm.RtfServer.Text.Split(
                                    new[] { Environment.NewLine },
                                    StringSplitOptions.RemoveEmptyEntries
                                ).FirstOrDefault();

                                if (!String.IsNullOrWhiteSpace(firstLine))
                                {
                                    nodeText = firstLine;
                                }
                            }

                            var node = this.WizardForm.checkedTreeListPositions.AppendNode(new[] { nodeText }, parentNode);
                            node.ImageIndex = node.SelectImageIndex = 5;
                            node.Tag = textposition;
                        }
                    }
                }
            };

            // Each order node is labelled with its number, plus its description if one is set, and
            // hangs directly under the customer.
            foreach (var o in orders)
            {
                string orderName = string.Format("Auftrag Nr. {0}", o.Nr);
                if (!String.IsNullOrWhiteSpace(o.Bezeichnung)) orderName = string.Format("{0}, {1}", orderName, o.Bezeichnung);

                var orderNode = this.WizardForm.checkedTreeListPositions.AppendNode(new[] { orderName }, customerNode);
                orderNode.ImageIndex = orderNode.SelectImageIndex = 3;
                orderNode.Tag = o;

                // Only top-level containers (no parent) start the recursion; nested ones are
                // reached through their parent's Childs.
                foreach (var pos in o.Containerpositionen.OrderBy(x => x.Reihenfolge).Where(x => x.Parent == null))
                {
                    processPosition(pos, orderNode);
                }
            }

            //Akontorechnungsposition Verrechnungen
            foreach (var group in this.Controller.BillableOnAccountCreditPositions.GroupBy(a => a.RechnungAkontoposition.Rechnung, a => a.RechnungAkontoposition).OrderBy(f => f.Key.Nr))
            {
                // Open on-account positions are grouped by the invoice they belong to, one group
                // node per invoice, ordered by invoice number.
                var groupNode = this.WizardForm.checkedTreeListPositions.AppendNode(new[] { string.Format("Offene Akontopositionen für Rechnung Nr. {0}", group.Key.Nr) }, customerNode);
                groupNode.ImageIndex = groupNode.SelectImageIndex = 3;
                groupNode.Tag = group.Key;

                foreach (var akontoPosition in group)
                {
                    // Each open on-account position gets a new settlement position in the business
                    // invoice's session; its Total starts at the open amount, and the user can
                    // edit it in the amount column.
                    var verrechnungsPosition = new RechnungAkontoverrechnungsposition(this.Controller.BusinessInvoice.Session)
                    {
                        Text = akontoPosition.Text,
                        RechnungAkontoposition = akontoPosition,
                        Menge = akontoPosition.Menge,
                        MwstCode = akontoPosition.MwstCode,
                        MwstSatz = akontoPosition.MwstSatz,
                        PositionsText = akontoPosition.PositionsText,
                        Total = akontoPosition.BetragOffen
                    };

                    // The open amount is shown with two decimals and group separators in the
                    // current culture, e.g. 1234.5 shows as 1,234.50 under an English culture.
                    string akontoPositionText = string.Format("{0} (offener Betrag: {1:#,##0.00})", verrechnungsPosition.Text, akontoPosition.BetragOffen);

                    // The second value fills the editable amount column with the settlement total.
                    var akontoPositionNode = this.WizardForm.checkedTreeListPositions.AppendNode(new object[] { akontoPositionText, verrechnungsPosition.Total }, groupNode);
                    akontoPositionNode.ImageIndex = akontoPositionNode.SelectImageIndex = 1;
                    akontoPositionNode.Tag = verrechnungsPosition;
                }
            }

            // Decides whether the page can proceed, based on whether anything was added under the
            // customer.
            this.CheckRootNode(customerNode);
        }

        /// <summary>
        /// Switches the page between the normal selection view and an empty state.
        /// </summary>
        private void CheckRootNode(TreeListNode root)
        {
            // Checked before the placeholder is appended, so the placeholder itself never counts
            // as content.
            if (root.Nodes.Count <= 0)
            {
                root.TreeList.StateImageList = null;

                // In the empty state, Next is disabled, the second column and the check boxes are
                // hidden, and the state images are removed so that only the message shows.
                this.WizardForm.checkedTreeListPositions.AppendNode(new[] { "Keine fakturierbaren Positionen gefunden!" }, root);

                this.WizardPage.AllowNext = false;
                this.WizardForm.checkedTreeListPositions.Columns[1].Visible = false;
                this.WizardForm.checkedTreeListPositions.OptionsView.ShowCheckBoxes = false;
            }
            else
            {
                this.WizardPage.AllowNext = true;
                this.WizardForm.checkedTreeListPositions.Columns[1].Visible = true;
                this.WizardForm.checkedTreeListPositions.OptionsView.ShowCheckBoxes = true;
            }
        }

        /// <summary>
        /// The summary page always follows this page.
        /// </summary>
        public override Type GetNextPageController()
        {
            return typeof(SummaryPageController);
        }
        /// <summary>
        /// The previous page depends on the wizard mode; the listed non-customer modes and any
        /// unlisted mode return this page's own type.
        /// </summary>
        public override Type GetPreviousPageController()
        {
            var retVal = typeof(PositionSelectionPageController);

            switch (this.Controller.WizardMode)
            {
                case InvoiceWizardMode.InvoicingNew:
                    retVal = typeof(CustomerSelectionPageController);
                    break;

                case InvoiceWizardMode.InvoicingOrder:
                    retVal = typeof(PositionSelectionPageController);
                    break;

                case InvoiceWizardMode.InvoicingOnAccountOnly:
                    retVal = typeof(PositionSelectionPageController);
                    break;

                case InvoiceWizardMode.OnInvoice:
                    retVal = typeof(PositionSelectionPageController);
                    break;

                case InvoiceWizardMode.InvoicingCustomer:
                    // In customer mode the page goes back to the first selection step that was
                    // needed: company if the billable orders span several companies, otherwise the
                    // VAT code if they span several codes.
                    if (this.Controller.BillableOrdersHaveDifferentCompanies())
                    {
                        retVal = typeof(CompanySelectionPageController);
                    }
                    else if (this.Controller.BillableOrdersHaveDifferentVATCodes())
                    {
                        retVal = typeof(VATCodeSelectionPageController);
                    }
                    else
                    {
                        retVal = typeof(PositionSelectionPageController);
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// When working on an existing invoice, company and VAT code are taken from that invoice
        /// instead of being chosen by the user.
        /// </summary>
        protected override void InitializeCore()
        {
            if (this.Controller.WizardMode == InvoiceWizardMode.OnInvoice)
            {
                this.Controller.SelectedCompany = this.Controller.Invoice.Firma;
                this.Controller.SelectedVATCode = this.Controller.Invoice.MwstCode;
            }
        }

        /// <summary>
        /// Order matters: data is loaded before the tree is filled, and nodes exist before CheckAll
        /// runs, so every offered item starts selected.
        /// </summary>
        protected override void UpdateUICore()
        {
            this.Controller.LoadBillablePositionsForProcessing();

            this.FillCheckedTreeList();

            this.treeListCheckedNodeController.CheckAll();

            // The on-account amount column is shown only if there is at least one on-account
            // position; a null list counts as none.
            var hasAkontoverrechnungsPositionen = this.Controller.BillableOnAccountCreditPositions != null && this.Controller.BillableOnAccountCreditPositions.Count > 0;
            this.WizardForm.treeListColumnAkontoBetrag.Visible = hasAkontoverrechnungsPositionen;

            this.WizardForm.checkedTreeListPositions.ExpandAll();
        }

        /// <summary>
        /// Commits any pending cell edit in the summary tree before the page is validated.
        /// </summary>
        protected override void ValidatingCore(WizardPageValidatingEventArgs e)
        {
            this.WizardForm.treeListPositionSummary.EndCurrentEdit();
        }

        /// <summary>
        /// Turns the checked nodes into the controller's invoicing input, replacing whatever an
        /// earlier commit stored.
        /// </summary>
        protected override void PageCommittedCore()
        {
            this.Controller.InvoicingOrderDetails.Clear();

            // Delivery notes come from checked nodes whose tag is exactly a processing position,
            // with duplicates removed; container positions come from any tag assignable to
            // AuftragContainerposition.
            var allCheckedNodes = this.treeListCheckedNodeController.GetCheckedNodes();

            //Lieferscheinpositionen
            var deliveryNotes = allCheckedNodes.Where(node => node.Tag != null && node.Tag.GetType() == typeof(AuftragverarbeitungsPosition)).Select(node => new { node = node, auftragverarbeitungsPosition = node.Tag as AuftragverarbeitungsPosition }).Select(a => a.auftragverarbeitungsPosition.Lieferscheinposition.Lieferschein as AuftragLieferschein).Distinct().ToList();

            //Auftragspositionen inkl. Container
            var checkedContainerPositions = allCheckedNodes.Where(node => node.Tag != null && typeof(AuftragContainerposition).IsAssignableFrom(node.Tag.GetType())).Select(node => node.Tag as AuftragContainerposition).ToList();

            // Union gives each order once, whether it was reached through a delivery note, a
            // checked position or both; each detail gets only that order's notes and positions.
            foreach (var order in deliveryNotes.Select(x => x.Auftrag).Union(checkedContainerPositions.Select(y => y.Auftrag)))
            {
                this.Controller.InvoicingOrderDetails.Add(new InvoicingOrderDetail() { Auftrag = order, Lieferscheine = deliveryNotes.Where(x => x.Auftrag == order).ToList(), Positionen = checkedContainerPositions.Where(x => x.Auftrag == order).ToList() });
            }

            //AkontoVerrechnungsPositionen
            var checkedAkontoverrechnungsPositionen = allCheckedNodes.Where(node => node.Tag != null && node.Tag.GetType() == typeof(RechnungAkontoverrechnungsposition)).Select(node => node.Tag as RechnungAkontoverrechnungsposition).ToList();

            // Replaces the controller's on-account list with only the checked settlement
            // positions, including any totals the user edited.
            this.Controller.BillableOnAccountCreditPositions = checkedAkontoverrechnungsPositionen;
        }

        /// <summary>
        /// Copies an edited amount into the settlement position's Total.
        /// </summary>
        void checkedTreeListPositions_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var verrechnungsPosition = e.Node.Tag as RechnungAkontoverrechnungsposition;
            if (verrechnungsPosition != null)
            {
                if (e.Column == this.WizardForm.treeListColumnAkontoBetrag)
                {
                    // Convert.ToDecimal turns the cell value into a decimal, e.g. an entered 150
                    // becomes 150m.
                    decimal tempChange = Convert.ToDecimal(e.Value);

                    verrechnungsPosition.Total = tempChange;

                    // Only a positive amount is written back into the focused node's amount cell;
                    // zero or negative values still set Total but are not written back.
                    if (tempChange > decimal.Zero)
                    {
                        this.WizardForm.checkedTreeListPositions.FocusedNode.SetValue(this.WizardForm.treeListColumnAkontoBetrag, verrechnungsPosition.Total);
                    }
                }
            }
        }

        /// <summary>
        /// Editing is blocked by default and allowed only on on-account settlement nodes; with no
        /// focused node the editor stays cancelled.
        /// </summary>
        private void checkedTreeListPositions_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;

            var node = this.WizardForm.checkedTreeListPositions.FocusedNode;

            if (node == null) return;

            var verrechnungsPosition = node.Tag as RechnungAkontoverrechnungsposition;
            if (verrechnungsPosition != null)
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Keeps delivery notes whole: checking or unchecking one delivery-note entry applies the
        /// same state to every entry of that note.
        /// </summary>
        private void checkedTreeListPositions_AfterCheckNode(object sender, NodeEventArgs e)
        {
            bool isChecked = e.Node.Checked;

            try
            {
                // Detached while other nodes are changed, so that the changes made below cannot
                // re-enter this handler.
                this.WizardForm.checkedTreeListPositions.AfterCheckNode -= checkedTreeListPositions_AfterCheckNode;

                //Nur bei Auftragspositionen die von Lieferschein kommen wird der ganze Lieferschein angekreuzt bzw. entkreuzt.
                AuftragverarbeitungsPosition verarbeitungsPosition = e.Node.Tag as AuftragverarbeitungsPosition;
                // Only delivery-note nodes carry a processing position; other nodes return here,
                // and the finally block still re-attaches the handler.
                if (verarbeitungsPosition == null) return;


                //Verarbeitungspositionen des Lieferscheins markieren oder entfernen
                if (deliveryNoteToNodes.ContainsKey(verarbeitungsPosition.Lieferscheinposition.Lieferschein))
                {
                    // Each node of the same delivery note gets the clicked node's state, and the
                    // helper then applies that state to the node in the tree.
                    deliveryNoteToNodes[verarbeitungsPosition.Lieferscheinposition.Lieferschein].ForEach(node =>
                    {
                        node.Checked = isChecked;

                        this.treeListCheckedNodeController.ApplyNodeCheckedState(node);
                    });
                }
            }
            finally
            {
                // Re-attached on every path, including the early return and exceptions.
                this.WizardForm.checkedTreeListPositions.AfterCheckNode += checkedTreeListPositions_AfterCheckNode;
            }
        }

        /// <summary>
        /// Tree operation run per node that sets check marks based on the type of the node's tag.
        /// </summary>
        class RestoreCheckedStateOperation : TreeListOperation
        {
            List<AuftragLieferschein> lieferscheine;
            List<Auftragposition> auftragspositionen;
            List<RechnungAkontoverrechnungsposition> akontoverrechnungspositionen;

            public RestoreCheckedStateOperation(List<AuftragLieferschein> lieferscheine, List<Auftragposition> auftragspositionen, List<RechnungAkontoverrechnungsposition> akontoverrechnungspositionen)
            {
                this.akontoverrechnungspositionen = akontoverrechnungspositionen;
                this.auftragspositionen = auftragspositionen;
                this.lieferscheine = lieferscheine;
            }

            /// <summary>
            /// Checks any node tagged with a delivery note, an order position or an on-account
            /// settlement position, and leaves all other nodes unchanged; it never unchecks a node.
            /// </summary>
            public override void Execute(TreeListNode node)
            {
                // Placeholder and untagged nodes are skipped.
                if (node.Tag == null) return;

                var hasChecked = false;

                if (node.Tag is AuftragLieferschein)
                {
                    hasChecked = true;
                }
                else if (node.Tag is Auftragposition)
                {
                    hasChecked = true;
                }
                else if (node.Tag is RechnungAkontoverrechnungsposition)
                {
                    hasChecked = true;
                }

                if (hasChecked)
                {
                    node.Checked = true;
                }
            }
        }
    }
}
