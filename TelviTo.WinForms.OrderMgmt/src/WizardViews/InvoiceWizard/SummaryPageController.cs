/*
 * Builds the read-only summary tree shown on the last invoice wizard page before the invoice is
 * created or positions are imported. The tree has the customer as its root. Under it come the
 * orders: their top-level positions are walked recursively, and only positions listed in that
 * order's invoicing detail are kept. After the orders, the on-account credit positions are grouped
 * by invoice and then by on-account position. The tree is rebuilt from scratch on each UI update.
 * The next-button caption depends on the wizard mode.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms;
using DevExpress.Xpo;
using TelviTo.Contracts.OrderMgmt;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    public class SummaryPageController : WizardPage2Controller
    {
        public SummaryPageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;

            this.Controller = controller;
        }
        public InvoiceWizardController Controller { get; }

        public FormAbrechnungsWizard WizardForm { get; set; }

        /// <summary>
        /// Never changed in this class, so the page always reports itself as a task runner.
        /// </summary>
        bool isTaskRunner = true;

        /// <summary>
        /// Positionen der abzurechnenden Aufträge und Akonto-Verrechnungspositionen in eine TreeList füllen
        /// </summary>
        void FillCheckedTreeList()
        {
            var akontoverrechnungspositionen = Controller.BillableOnAccountCreditPositions;

            var treeListSummary = this.WizardForm.treeListPositionSummary;
            // Clearing first makes each UI update rebuild the tree instead of appending a second
            // copy.
            treeListSummary.ClearNodes();

            // Example: Name "Muster", Vorname "Anna", Nr 42 gives "Muster Anna, Nr. 42"; an empty
            // Vorname gives "Muster, Nr. 42".
            var customerDisplayName = this.Controller.Customer.Name;
            if (!string.IsNullOrEmpty(this.Controller.Customer.Vorname))
            {
                customerDisplayName += " " + this.Controller.Customer.Vorname;
            }
            customerDisplayName += ", Nr. " + this.Controller.Customer.Nr.ToString();

            TreeListNode customerNode = treeListSummary.AppendNode(new object[] { customerDisplayName }, null);
            // The delegate is declared before it is assigned so the lambda can call itself for
            // child positions.
            Action<InvoicingOrderDetail, AuftragContainerposition, TreeListNode> processPosition = null;
            processPosition = (invoicingOrderDetail, container, parentNode) =>
            {
                // A structure position missing from the detail's list is skipped together with its
                // whole subtree, even if some children are listed.
                if (!(invoicingOrderDetail.Positionen.Contains(container)))
                {
                    return;
                }
                // Structure nodes keep the position in Tag and recurse into their children in
                // Reihenfolge order.
                if (container is Auftragstrukturposition auftragstrukturposition)
                {
                    TreeListNode treeNode = treeListSummary.AppendNode(new object[] { auftragstrukturposition.TextInternal }, parentNode);
                    treeNode.Tag = auftragstrukturposition;
                    treeNode.ImageIndex = treeNode.SelectImageIndex = 0;

                    foreach (var childPosition in auftragstrukturposition.Childs.OrderBy(x => x.Reihenfolge))
                    {
                        processPosition(invoicingOrderDetail, childPosition, treeNode);
                    }
                    return;
                }

                // Order positions do not recurse; their children are delivery-note nodes for
                // processing positions not yet tied to an invoice processing position, and only
                // for delivery notes included in this order detail.
                if (container is Auftragposition auftragposition)
                {
                    TreeListNode processAuftragPositionNode = treeListSummary.AppendNode(new object[] { auftragposition.Text }, parentNode);
                    processAuftragPositionNode.ImageIndex = processAuftragPositionNode.SelectImageIndex = 1;

                    foreach (var verarbeitungsPosition in auftragposition.Verarbeitungspositionen.Where(p => p.RechnungAuftragverarbeitungsPosition == null).Where(p => invoicingOrderDetail.Lieferscheine.Contains(p.Lieferscheinposition.Lieferschein)))
                    {
                        TreeListNode lieferscheinNode = treeListSummary.AppendNode(new object[] { $"Lieferschein Nr. {verarbeitungsPosition.Lieferscheinposition.Lieferschein.Nr}" }, processAuftragPositionNode);
                        lieferscheinNode.ImageIndex = lieferscheinNode.SelectImageIndex = 3;
                    }
                    return;
                }

                // Only non-empty text positions get a node. The label is the first non-blank line
                // of the RTF's plain text, falling back to "Textposition". Any other container
                // type adds nothing.
                if (container is Auftragtextposition)
                {
                    var auftragstextposition = container as Auftragtextposition;
                    var isEmpty = true;
                    string text = "Textposition";
                    isEmpty = auftragstextposition.IstLeer2();
                    if (!isEmpty)
                    {
                        // The form's shared RTF server is overwritten for each text position, so
                        // it holds the last one processed.
                        this.WizardForm.RtfServer.RtfText = auftragstextposition.RtfText;

                        if (!string.IsNullOrWhiteSpace(this.WizardForm.RtfServer.Text))
                        {
                            // Empty lines are dropped, so "\r\nIntro\r\nMore" yields "Intro". But
                            // "   \r\nIntro" yields "   ", which is whitespace, so the label stays
                            // "Textposition".
                            var firstText = this.WizardForm.RtfServer.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                            if (!string.IsNullOrWhiteSpace(firstText))
                            {
                                text = firstText;
                            }
                        }
                        TreeListNode processAuftragTextPositionNode = treeListSummary.AppendNode(new object[] { text }, parentNode);
                        processAuftragTextPositionNode.ImageIndex = processAuftragTextPositionNode.SelectImageIndex = 5;
                    }

                    return;
                }
            };

            foreach (var invoicingOrderDetail in this.Controller.InvoicingOrderDetails)
            {
                // Example: order 17 with Bezeichnung "Umbau" becomes "Auftrag Nr. 17, Umbau".
                string orderNoDisplayName = $"Auftrag Nr. {invoicingOrderDetail.Auftrag.Nr}";
                if (!string.IsNullOrWhiteSpace(invoicingOrderDetail.Auftrag.Bezeichnung))
                {
                    orderNoDisplayName = $"{orderNoDisplayName}, {invoicingOrderDetail.Auftrag.Bezeichnung}";
                }

                TreeListNode orderNoNode = treeListSummary.AppendNode(new object[] { orderNoDisplayName }, customerNode);



                // Only root positions (no Parent) start the walk, sorted by Reihenfolge; deeper
                // positions are reached through the recursion.
                foreach (var position in invoicingOrderDetail.Positionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
                {
                    processPosition(invoicingOrderDetail, position, orderNoNode);
                }
            }

            // Credit positions are grouped by the invoice that owns their on-account position, and
            // those invoices are listed by ascending number.
            foreach (var akontopositionenPerRechnung in akontoverrechnungspositionen.GroupBy(a => a.RechnungAkontoposition.Rechnung).OrderBy(f => f.Key.Nr))
            {
                TreeListNode akontoRechnungNode = treeListSummary.AppendNode(new object[] { $"Akontopositionen für Rechnung Nr. {akontopositionenPerRechnung.Key.Nr}" }, customerNode);
                akontoRechnungNode.ImageIndex = akontoRechnungNode.SelectImageIndex = 3;
                foreach (var akontopositionen in akontopositionenPerRechnung.GroupBy(a => a.RechnungAkontoposition).Select(akontopositionen => akontopositionen))
                {
                    // With the #,##0.00 format, an open amount of 1234.5 shows as 1,234.50; the
                    // actual separators follow the current culture.
                    string akontoPositionText = $"{akontopositionen.Key.Text} (offener Betrag: {akontopositionen.Key.BetragOffen:#,##0.00})";
                    TreeListNode akontoPositionenNode = treeListSummary.AppendNode(new object[] { akontoPositionText }, akontoRechnungNode);
                    akontoPositionenNode.ImageIndex = akontoPositionenNode.SelectImageIndex = 0;

                    foreach (var akontoverrechnung in akontopositionen)
                    {
                        var displayText = $"{akontoverrechnung.Text} (Gutschrift: {akontoverrechnung.Total:#,##0.00})";


                        TreeListNode processAkontoverrechungNode = treeListSummary.AppendNode(new object[] { displayText }, akontoPositionenNode);
                        processAkontoverrechungNode.ImageIndex = processAkontoverrechungNode.SelectImageIndex = 1;
                        // The credit position is kept in Tag on its leaf node.
                        processAkontoverrechungNode.Tag = akontoverrechnung;
                    }
                }
            }
        }

        /// <summary>
        /// The tree is filled before ExpandAll and BestFitColumns, so both act on the freshly built
        /// nodes.
        /// </summary>
        protected override void UpdateUICore()
        {
            FillCheckedTreeList();
            this.WizardForm.treeListPositionSummary.ExpandAll();
            this.WizardForm.treeListPositionSummary.BestFitColumns();
        }

        public override string NextText
        {
            get
            {
                // InvoicingNew, InvoicingOrder, InvoicingCustomer and any unlisted mode keep this
                // default caption.
                var text = "Rechnung erstellen";
                switch (this.Controller.WizardMode)
                {
                    case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.InvoicingNew:
                        break;
                    case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.InvoicingOrder:
                        break;
                    case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.OnInvoice:
                        text = "Positionen importieren";
                        break;
                    case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.InvoicingOnAccountOnly:
                        text = "Akonto-Verrechnungsposition(en) erstellen";
                        break;
                    case TelviTo.Contracts.OrderMgmt.InvoiceWizardMode.InvoicingCustomer:
                        break;
                }
                return text;
            }
        }

        public override bool IsTaskRunner
        {
            get
            {
                return this.isTaskRunner;
            }
        }
    }
}
