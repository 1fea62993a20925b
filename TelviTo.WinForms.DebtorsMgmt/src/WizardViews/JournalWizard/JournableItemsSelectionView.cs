/*
 * Shows the journable invoices and payments of a search result as a checkbox tree and reads back
 * the checked ones. The constructor builds the tree list and then hands it to a
 * TreeListCheckedNodeController. FilleJournablePositions groups the response's items under one
 * node per company. Each node keeps its business object in its tag, so GetSelectedInvoices and
 * GetSelectedPayments tell the items apart by tag type alone.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
    /// <summary>
    /// The journable invoices and payments of the search, one node per company with its invoices
    /// and payments below, all checked at first; the checked ones go into the journal.
    /// </summary>
    public class JournableItemsSelectionView : XtraUserControl
    {
        private TreeList treeListJournablePositions;
        private TreeListColumn treeListColumnBezeichnung;
        private TreeListColumn treeListColumnDatum;
        private TreeListColumn treeListColumnBetrag;
        private readonly TreeListCheckedNodeController checkController;

        public JournableItemsSelectionView()
        {
            InitializeComponent();
            // The controller must be created after InitializeComponent, because the tree list
            // field is assigned there; created earlier, it would receive null.
            this.checkController = new TreeListCheckedNodeController(this.treeListJournablePositions);
        }

        private void InitializeComponent()
        {
            this.treeListJournablePositions = new TreeList();
            this.treeListColumnBezeichnung = new TreeListColumn();
            this.treeListColumnDatum = new TreeListColumn();
            this.treeListColumnBetrag = new TreeListColumn();
            this.SuspendLayout();

            this.treeListColumnBezeichnung.Caption = "Bezeichnung";
            this.treeListColumnBezeichnung.FieldName = "Bezeichnung";
            this.treeListColumnBezeichnung.Visible = true;
            this.treeListColumnBezeichnung.VisibleIndex = 0;
            this.treeListColumnBezeichnung.Width = 300;
            this.treeListColumnDatum.Caption = "Fibu-Datum-/Zahlungsdatum";
            this.treeListColumnDatum.FieldName = "Datum";
            this.treeListColumnDatum.Format.FormatString = "d";
            this.treeListColumnDatum.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.treeListColumnDatum.Visible = true;
            this.treeListColumnDatum.VisibleIndex = 1;
            this.treeListColumnDatum.Width = 144;
            this.treeListColumnBetrag.Caption = "Betrag";
            this.treeListColumnBetrag.FieldName = "Betrag";
            this.treeListColumnBetrag.Format.FormatString = "#,##0.00";
            this.treeListColumnBetrag.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnBetrag.Visible = true;
            this.treeListColumnBetrag.VisibleIndex = 2;

            this.treeListJournablePositions.Columns.AddRange(new TreeListColumn[] {
                this.treeListColumnBezeichnung, this.treeListColumnDatum, this.treeListColumnBetrag });
            this.treeListJournablePositions.Dock = DockStyle.Fill;
            this.treeListJournablePositions.Name = "treeListJournablePositions";
            this.treeListJournablePositions.OptionsBehavior.Editable = false;
            this.treeListJournablePositions.OptionsView.ShowCheckBoxes = true;
            this.treeListJournablePositions.OptionsView.ShowIndicator = false;

            this.Controls.Add(this.treeListJournablePositions);
            this.Name = "JournableItemsSelectionView";
            this.Size = new System.Drawing.Size(750, 293);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the tree with the journable items of the response; a second search replaces the
        /// old result.
        /// </summary>
        public void FilleJournablePositions(FindJournalItemsResponse response)
        {
            // Clearing first means a repeated call shows only the new response, not both.
            this.treeListJournablePositions.ClearNodes();
            this.treeListJournablePositions.BeginUnboundLoad();
            try
            {
                // A company appears if it has an invoice or if it owns the invoice of a payment.
                // The Where filters below compare items with these entries using ==, so an item is
                // placed under a company only when its Firma compares equal that way.
                var companies = response.JournableInvoices.Select(i => i.Firma)
                    .Union(response.JournablePayments.Select(p => p.Rechnung.Firma))
                    .Distinct().OrderBy(x => x.Nr).ToList();

                foreach (var company in companies)
                {
                    // The three values fill the Bezeichnung, Datum and Betrag columns in that
                    // order; a company row has only a caption, e.g. Nr 12 and Name "Muster" give
                    // "12 Muster". The company as tag is dropped by the OfType filters when
                    // reading the selection.
                    var companyNode = this.treeListJournablePositions.AppendNode(new object[] { string.Format("{0} {1}", company.Nr, company.Name), null, null }, null, company);
                    companyNode.Checked = true;

                    foreach (var invoice in response.JournableInvoices.Where(i => i.Firma == company).OrderBy(i => i.Nr))
                    {
                        var node = this.treeListJournablePositions.AppendNode(new object[] { string.Format("Rechnung {0}", invoice.Nr), invoice.FibuBelegDatum, invoice.TotalBrutto }, companyNode, invoice);
                        node.Checked = true;
                    }

                    // Payments follow the invoices and are sorted by their own payment date; they
                    // are grouped by the company of the invoice they pay.
                    foreach (var payment in response.JournablePayments.Where(p => p.Rechnung.Firma == company).OrderBy(p => p.Datum))
                    {
                        var node = this.treeListJournablePositions.AppendNode(new object[] { string.Format("Zahlung zu Rechnung {0}", payment.Rechnung.Nr), payment.Datum, payment.Betrag }, companyNode, payment);
                        node.Checked = true;
                    }
                }
            }
            finally
            {
                // Running in finally pairs every BeginUnboundLoad with EndUnboundLoad even when
                // building a node throws, so the tree is never left in load mode.
                this.treeListJournablePositions.EndUnboundLoad();
                this.treeListJournablePositions.ExpandAll();
            }
        }

        internal IEnumerable<Rechnung> GetSelectedInvoices()
        {
            // The checked nodes also include company nodes; OfType keeps only invoice tags, and
            // ToList takes a snapshot that later check changes do not alter.
            return this.checkController.GetCheckedNodes().Select(n => n.Tag).OfType<Rechnung>().ToList();
        }

        internal IEnumerable<ZahlungsPosition> GetSelectedPayments()
        {
            // Same as for invoices, but keeps only nodes whose tag is a payment position.
            return this.checkController.GetCheckedNodes().Select(n => n.Tag).OfType<ZahlungsPosition>().ToList();
        }
    }
}
