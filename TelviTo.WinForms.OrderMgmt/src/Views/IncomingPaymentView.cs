/*
 * Shows a modal dialog that records one payment against an invoice and builds all of its controls
 * in code. The caller sets BetragOffen, Betrag, Datum, Bemerkung and RechnungErledigen, shows the
 * dialog, and after an OK result reads the same properties back together with Zahlungsart. Payment
 * methods are loaded once, in the constructor, from the repository resolved through IoC. OK stays
 * disabled until a method is selected. SetDefaultPaymentMethod therefore only works after
 * construction, when the list exists.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.OrderMgmt.Views
{
    /// <summary>
    /// Receives one payment for an invoice: amount (prefilled with the open amount), date, payment
    /// method, remark, and whether the invoice is to be finished even if it stays partly unpaid.
    /// OK needs a payment method.
    /// </summary>
    public class IncomingPaymentView : XtraForm
    {
        private readonly SpinEdit spinEditBetrag = new SpinEdit();
        private readonly DateEdit dateEditDatum = new DateEdit();
        private readonly LookUpEdit lookUpEditZahlungsart = new LookUpEdit();
        private readonly MemoEdit memoEditBemerkung = new MemoEdit();
        private readonly CheckEdit checkEditRechnungErledigen = new CheckEdit();
        private readonly LabelControl labelBetragOffen = new LabelControl();
        private readonly SimpleButton buttonOk = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        public IncomingPaymentView()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 270);

            // AddRow places each caption at x=12 and its editor at x=120, 28 px below the previous
            // row (12, 40, 68, 96, 124). The memo starts at 124 and is 60 px high, so it ends at
            // 184, and the check box at 192 sits just under it.
            AddRow("Offen:", labelBetragOffen, 12);
            AddRow("Betrag:", spinEditBetrag, 40);
            AddRow("Datum:", dateEditDatum, 68);
            AddRow("Zahlungsart:", lookUpEditZahlungsart, 96);
            AddRow("Bemerkung:", memoEditBemerkung, 124);
            memoEditBemerkung.Height = 60;
            checkEditRechnungErledigen.Text = "Rechnung erledigen";
            checkEditRechnungErledigen.Location = new Point(120, 192);
            checkEditRechnungErledigen.Width = 280;

            lookUpEditZahlungsart.Properties.DisplayMember = "Bezeichnung";
            // ToList materialises the list once, and SetDefaultPaymentMethod relies on this by
            // casting DataSource back to List<Zahlungsart>. OfType drops entities of any other
            // type.
            lookUpEditZahlungsart.Properties.DataSource = IoC.Resolve<IPaymentMethodRepository>().GetEntities().OfType<Zahlungsart>().ToList();
            // The enabled state is recomputed on every selection change, so clearing the selection
            // disables OK again.
            lookUpEditZahlungsart.EditValueChanged += (s, e) => buttonOk.Enabled = Zahlungsart != null;

            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Location = new Point(252, 232);
            buttonOk.Enabled = false;
            buttonCancel.Text = "Abbrechen";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(333, 232);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { checkEditRechnungErledigen, buttonOk, buttonCancel });
        }

        private void AddRow(string caption, Control control, int top)
        {
            // The caption sits 3 px lower than its editor's top so its text lines up with the text
            // inside the editor.
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(120, top);
            control.Width = 288;
            Controls.Add(control);
        }

        public string Title { get => Text; set => Text = value; }

        public decimal Betrag { get => spinEditBetrag.Value; set => spinEditBetrag.Value = value; }

        public decimal BetragOffen
        {
            get => betragOffen;
            // The open amount is only displayed, never edited. For example, 1234.5 is shown with
            // two decimals and group separators from the current culture.
            set { betragOffen = value; labelBetragOffen.Text = value.ToString("#,##0.00"); }
        }
        private decimal betragOffen;

        public DateTime Datum { get => dateEditDatum.DateTime; set => dateEditDatum.DateTime = value; }

        public string Bemerkung { get => memoEditBemerkung.Text; set => memoEditBemerkung.Text = value; }

        /// <summary>
        /// This is null when nothing is selected or when EditValue holds something other than a
        /// Zahlungsart.
        /// </summary>
        public Zahlungsart Zahlungsart => lookUpEditZahlungsart.EditValue as Zahlungsart;

        public bool RechnungErledigen { get => checkEditRechnungErledigen.Checked; set => checkEditRechnungErledigen.Checked = value; }

        /// <summary>
        /// Preselects the method with the given method's Id (the list is loaded in its own session).
        /// </summary>
        public void SetDefaultPaymentMethod(Zahlungsart zahlungsart)
        {
            if (zahlungsart == null)
            {
                return;
            }

            var list = (System.Collections.Generic.List<Zahlungsart>)lookUpEditZahlungsart.Properties.DataSource;
            // If no entry has the same Id, FirstOrDefault yields null, which clears the selection
            // and, through the change handler, keeps OK disabled.
            lookUpEditZahlungsart.EditValue = list.FirstOrDefault(z => z.Id == zahlungsart.Id);
        }
    }
}
