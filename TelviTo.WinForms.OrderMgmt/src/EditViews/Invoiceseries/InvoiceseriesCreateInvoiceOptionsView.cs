/*
 * Modal dialog that edits an InvoiceseriesCreateInvoicesRequest in place. The constructor copies
 * the request's run name, three dates and three switches into the editors. When the form closes
 * with OK, OnFormClosing writes every editor back into the same object. After Cancel, Esc or the
 * window's close button the request is left as it was. The caller reads the result from
 * DialogResult and the changed request.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Lorsanix.Business.Contracts.OrderMgmt.DTO;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    /// <summary>
    /// Options for creating the invoices of a series: run name, invoice, finance and value date,
    /// and the suppress/finish switches. OK writes them into the request.
    /// </summary>
    public class InvoiceseriesCreateInvoiceOptionsView : XtraForm
    {
        /// <summary>
        /// The caller's object: it is read in the constructor and changed only when the dialog
        /// closes with OK.
        /// </summary>
        private readonly InvoiceseriesCreateInvoicesRequest request;
        private readonly TextEdit textEditInvoiceRunName = new TextEdit();
        private readonly DateEdit dateEditInvoiceDate = new DateEdit();
        private readonly DateEdit dateEditFinanceDate = new DateEdit();
        private readonly DateEdit dateEditValueDate = new DateEdit();
        private readonly CheckEdit checkEditSuppressInvoices = new CheckEdit { Text = "Rechnungen mit Total 0 nicht erstellen" };
        private readonly CheckEdit checkEditSuppressPositions = new CheckEdit { Text = "Positionen mit Betrag 0 nicht erstellen" };
        private readonly CheckEdit checkEditEditFinished = new CheckEdit { Text = "Bearbeitung der Rechnungen abschliessen" };

        public InvoiceseriesCreateInvoiceOptionsView(InvoiceseriesCreateInvoicesRequest request, Session session)
        {
            this.request = request;
            Text = "Rechnungen erstellen";
            // A fixed-size dialog, centred on its owner, with a client area of 420 × 250 and no
            // minimize or maximize.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 250);

            AddRow("Rechnungslauf:", textEditInvoiceRunName, 12);
            AddRow("Rechnungsdatum:", dateEditInvoiceDate, 40);
            AddRow("Buchungsdatum:", dateEditFinanceDate, 68);
            AddRow("Valutadatum:", dateEditValueDate, 96);
            // An empty caption still adds a label, and the check box lines up with the editors
            // above at x 120.
            AddRow(string.Empty, checkEditSuppressInvoices, 124);
            AddRow(string.Empty, checkEditSuppressPositions, 148);
            AddRow(string.Empty, checkEditEditFinished, 172);

            textEditInvoiceRunName.Text = request.InvoiceRunName;
            dateEditInvoiceDate.DateTime = request.InvoiceDate;
            dateEditFinanceDate.DateTime = request.FinanceDate;
            dateEditValueDate.DateTime = request.ValueDate;
            checkEditSuppressInvoices.Checked = request.SuppressInvoicesWithTotalAmountEqualsZero;
            checkEditSuppressPositions.Checked = request.SuppressPositionsWithZeroAmount;
            checkEditEditFinished.Checked = request.SetInvoiceStateEditFinished;

            // Setting DialogResult on a button closes the dialog with that result; AcceptButton
            // maps Enter to OK and CancelButton maps Esc to Cancel.
            var buttonOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(252, 212) };
            var buttonCancel = new SimpleButton { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(333, 212) };
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { buttonOk, buttonCancel });
        }

        /// <summary>
        /// The editors are 288 px wide, so they end at x 408, inside the 420 px client width.
        /// </summary>
        private void AddRow(string caption, Control control, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(120, top);
            control.Width = 288;
            Controls.Add(control);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base handler runs first; the values are then copied only when the result is OK.
            // Closing with the window's button gives Cancel, so it copies nothing.
            base.OnFormClosing(e);
            if (DialogResult != DialogResult.OK)
            {
                return;
            }

            // Every field is written back, including ones the user left unchanged.
            request.InvoiceRunName = textEditInvoiceRunName.Text;
            request.InvoiceDate = dateEditInvoiceDate.DateTime;
            request.FinanceDate = dateEditFinanceDate.DateTime;
            request.ValueDate = dateEditValueDate.DateTime;
            request.SuppressInvoicesWithTotalAmountEqualsZero = checkEditSuppressInvoices.Checked;
            request.SuppressPositionsWithZeroAmount = checkEditSuppressPositions.Checked;
            request.SetInvoiceStateEditFinished = checkEditEditFinished.Checked;
        }
    }
}
