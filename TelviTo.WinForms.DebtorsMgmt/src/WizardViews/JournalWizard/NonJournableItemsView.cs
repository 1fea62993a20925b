/*
 * Shows the companies, invoices, invoice positions and payments that a journal-item search
 * reported as not journable in a read-only tree, and lets the user export that tree to an Excel
 * file. FillNonJournablePositionsTree rebuilds the tree from a FindJournalItemsResponse with one
 * top-level node per affected company, ordered by Nr. For each company, AppendCompanyInvoices adds
 * every affected invoice, and under each invoice its positions with a blank ErtragsKonto and its
 * rejected payments. Each node stores its entity as the node tag, and its four cell values fill
 * the description, date, amount and info columns.
 */
using Framework = Lorsanix.Framework;
using Business = Lorsanix.Business;
namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
    using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Displays non journable items.
    /// </summary>
    public partial class NonJournableItemsView : XtraUserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NonJournableItemsView"/> class.
        /// </summary>
        public NonJournableItemsView()
        {
            this.InitializeComponent();
            // Init must run after InitializeComponent, because it subscribes to buttonExcelExport,
            // which InitializeComponent creates.
            this.Init();
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Init()
        {
            this.buttonExcelExport.Click += this.buttonExcelExport_Click;
        }

        /// <summary>
        /// Handles the Click event of the buttonExcelExport control.
        /// </summary>
        private void buttonExcelExport_Click(object sender, EventArgs e)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel (*.xlsx)|*.xlsx|Alle Dateien (*.*)|*.*";
                dlg.FileName = "Journal Fehler Report";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string path = dlg.FileName;

                    // Writes the tree's contents to the chosen path as a single named sheet.
                    this.treeListNonJournablePositions.ExportToXlsx(path, new XlsxExportOptions() { SheetName = "Nicht journalisierbare Positionen" });

                    try
                    {
                        // Opening the exported file is best effort: any exception from
                        // Process.Start is ignored, and the written file stays in place.
                        Process.Start(path);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Fills the non journable positions tree.
        /// </summary>
        /// <param name="response">The response.</param>
        public void FillNonJournablePositionsTree(FindJournalItemsResponse response)
        {
            this.treeListNonJournablePositions.ClearNodes();

            // The old nodes are cleared first. The EndUpdate after ExpandAll closes this update
            // block, so the tree redraws once for the whole rebuild.
            this.treeListNonJournablePositions.BeginUpdate();

            var distinctWithNonJournableInvoices = response.NonJournableInvoices.Select(i => i.Firma).Distinct();
            var distinctWithNonJournablePayments = response.NonJournablePaymentPositions.Select(p => p.Rechnung.Firma).Distinct();

            // The companies form the union of those with non-journable invoices, those owning
            // invoices with non-journable payments, and those without a debtor account, so a
            // company in several lists appears once. For example, an invoice from company 3, a
            // payment for company 1 and a missing account for company 3 give nodes 1, then 3.
            var orderedCompanies = distinctWithNonJournableInvoices.Union(distinctWithNonJournablePayments).Union(response.CompaniesWithoutDebtorAccount).OrderBy(x => x.Nr).ToList().OrderBy(x => x.Nr);

            foreach (var company in orderedCompanies)
            {
                string info = "Ok";

                // A company listed only for its missing account gets a node with this info and no
                // children, because AppendCompanyInvoices finds nothing for it.
                if (response.CompaniesWithoutDebtorAccount.Contains(company))
                {
                    info = "Debitoren-Konto fehlt!";
                }

                TreeListNode companyNode = this.treeListNonJournablePositions.AppendNode(new object[] { string.Format("{0} {1}", company.Nr,  company.Name), null, null, info }, null, company);
                this.AppendCompanyInvoices(response, company, companyNode);
            }

            this.treeListNonJournablePositions.ExpandAll();
            this.treeListNonJournablePositions.EndUpdate();
            this.treeListNonJournablePositions.BestFitColumns(true);
        }

        /// <summary>
        /// Appends the company invoices.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="company">The company.</param>
        /// <param name="companyNode">The company node.</param>
        private void AppendCompanyInvoices(FindJournalItemsResponse response, Business.Entities.MasterDataMgmt.Firma company, TreeListNode companyNode)
        {
            var invoicesWhereCompanyNotFullfillRequirements = response.NonJournableInvoices.Where(i => i.Firma.Id == company.Id).OrderBy(x => x.Nr);
            // Payments are reduced to their invoices, so an invoice with several bad payments
            // still yields one invoice node.
            var paymentsWhereCompanyNotFullfillRequirements = response.NonJournablePaymentPositions.Where(p => p.Rechnung.Firma.Id == company.Id).OrderBy(x => x.Rechnung.Nr).Select(p => p.Rechnung).Distinct();

            // An invoice that fails itself and also owns failing payments appears once. The
            // failing invoices come first, ordered by Nr, followed by the invoices added only for
            // their payments.
            foreach (var invoice in invoicesWhereCompanyNotFullfillRequirements.Union(paymentsWhereCompanyNotFullfillRequirements).ToList())
            {
                string customer = invoice.Kunde.Name_Vorname;

                if (!string.IsNullOrEmpty(invoice.Kunde.Ort))
                {
                    customer += ", " + invoice.Kunde.Ort;
                }

                string text = string.Format("Rechnung Nr. {0}, {1}", invoice.Nr, customer);

                // Shows the posting date only for an invoice whose journal exists in a stored
                // state; this marks payments on invoices that were already posted.
                if (invoice.RechnungsJournal != null && invoice.RechnungsJournal.State != Framework.Xpo.BusinessEntityState.New)
                {
                    text += string.Format(" (journalisiert per {0})", invoice.RechnungsJournal.Journaldatum.ToString("dd.MM.yyyy"));
                }

                string info = "Ok";

                // Only invoices that fail themselves get a problem text. Invoices listed only
                // because of their payments keep "Ok" on their own row.
                if (response.NonJournableInvoices.Contains(invoice))
                {
                    int positionWithoutExpenseAccount = invoice.Positionen.Where(x => string.IsNullOrWhiteSpace(x.ErtragsKonto)).Count();

                    if (!invoice.Positionen.Any())
                    {
                        info = "Rechnung enthält keine Positionen!";
                    }
                    else
                    {
                        // For example, an invoice with 5 positions, 2 of them with a blank
                        // ErtragsKonto, reads "Bei 2 von 5 Position(en) fehlt die Kontierung."
                        info = string.Format("Bei {0} von {1} Position(en) fehlt die Kontierung.", positionWithoutExpenseAccount, invoice.Positionen.Count());
                    }
                }

                TreeListNode invoiceNode = this.treeListNonJournablePositions.AppendNode(new object[] { text, invoice.FibuBelegDatum, invoice.TotalBrutto, info }, companyNode, invoice);

                // These child rows are dated with the invoice's RechnungsDatum rather than the
                // FibuBelegDatum shown on the invoice row.
                var invoicePositionsWithoutExpenseAccount = invoice.Positionen.Where(x => string.IsNullOrWhiteSpace(x.ErtragsKonto));

                foreach (var invoicePosition in invoicePositionsWithoutExpenseAccount)
                {
                    string text2 = string.Format("Rechnungs-Position, {0}", invoicePosition.Text);
                    string info2 = string.Format("Ertrags-Konto fehlt!");

                    this.treeListNonJournablePositions.AppendNode(new object[] { text2, invoicePosition.Rechnung.RechnungsDatum, invoicePosition.Total, info2 }, invoiceNode, invoicePosition);
                }

                // Payment rows are appended after the position rows under the same invoice node.
                var pos = response.NonJournablePaymentPositions.Where(p => p.Rechnung.Id == invoice.Id);

                foreach (var p in pos)
                {
                    string text2 = string.Format("Zahlungseingang, {0}", p.Zahlungsart.Bezeichnung);
                    string info2 = string.Format("Kontierung bei Zahlungsart {0} fehlt!", p.Zahlungsart.Bezeichnung);

                    // A zero Betrag replaces the missing-posting text for that Zahlungsart.
                    if (p.Betrag == 0.00M)
                    {
                        info2 = "Zahlungseingang mit Betrag 0.00!";
                    }

                    this.treeListNonJournablePositions.AppendNode(new object[] { text2, p.Datum, p.Betrag, info2 }, invoiceNode, p);
                }
            }
        }
    }
}
