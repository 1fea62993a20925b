/*
 * Builds the whole confirmation form from the given invoice in the constructor. The text lists
 * each payment individually and gives reminder and invoice-run entries only as counts. It is shown
 * read-only, and the buttons return OK or Cancel through DialogResult for the caller of
 * ShowDialog.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.OrderMgmt;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    /// <summary>
    /// Lists what goes with an invoice that is deleted (its payments, reminder entries and
    /// invoice-run entries) and lets the user confirm (OK) or cancel.
    /// </summary>
    public class InvoiceDeleteConfirmationDialog : XtraForm
    {
        public InvoiceDeleteConfirmationDialog(Rechnung rechnung)
        {
            Text = string.Format("Rechnung {0} löschen", rechnung.Nr);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(460, 260);

            var text = new StringBuilder();
            text.AppendFormat("Mit der Rechnung {0} werden auch gelöscht:", rechnung.Nr).AppendLine().AppendLine();
            foreach (var zahlung in rechnung.Zahlungen)
            {
                // Each payment gets one line. The amount uses thousand separators and two decimals
                // in the current culture: under German settings 1234.5 shows as 1.234,50.
                text.AppendFormat("Zahlung vom {0:dd.MM.yyyy} über {1:#,##0.00}", zahlung.Datum, zahlung.Betrag).AppendLine();
            }
            // A line appears only when there are entries. With no payments and no entries, the
            // question follows the heading directly.
            if (rechnung.Mahnpositionen.Any())
            {
                text.AppendFormat("{0} Mahnposition(en)", rechnung.Mahnpositionen.Count).AppendLine();
            }
            if (rechnung.RechnungslaufPositionen.Any())
            {
                text.AppendFormat("{0} Eintrag/Einträge in Rechnungsläufen", rechnung.RechnungslaufPositionen.Count).AppendLine();
            }
            text.AppendLine().Append("Möchten Sie die Rechnung trotzdem löschen?");

            var memo = new MemoEdit { Location = new Point(12, 12), Size = new Size(436, 200), Text = text.ToString() };
            memo.Properties.ReadOnly = true;
            var buttonOk = new SimpleButton { Text = "Löschen", DialogResult = DialogResult.OK, Location = new Point(292, 224) };
            var buttonCancel = new SimpleButton { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(373, 224) };
            // Esc maps to Abbrechen. No AcceptButton is set, so Enter presses whichever button has
            // focus.
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { memo, buttonOk, buttonCancel });
        }
    }
}
