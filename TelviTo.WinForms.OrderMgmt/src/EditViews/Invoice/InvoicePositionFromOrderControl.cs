/*
 * Edits one invoice line taken over from an order line: a product caption, the text, quantity,
 * price and discount, and a read-only total. The constructor only lays out caption and editor
 * pairs. Init attaches the editors to the detail data manager, binds them to the base-position
 * fields and subscribes to two events. When the current object changes, SetDataBindings rebinds
 * the editors and decides which fields may be edited. Each edit of an amount makes the line
 * recompute its total, which is then written into the total field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using CTRL = Lorsanix.Framework.UI.WinForms.Controls;
using LabelControl = DevExpress.XtraEditors.LabelControl;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    /// <summary>
    /// Editor for an invoice line taken over from an order line (RechnungAuftragsposition), the
    /// sister of InvoicePositionFromDeliveryReceiptControl: the product is shown, text, quantity,
    /// price and discount are edited, and the total follows them.
    /// </summary>
    public class InvoicePositionFromOrderControl : XtraUserControl
    {
        /// <summary>
        /// Owned by this control and handed to the host through Datamanager; its CurrentObject is
        /// the line being shown.
        /// </summary>
        private readonly XpoDetailDataManager datamanager = new XpoDetailDataManager();
        /// <summary>
        /// Gets its business object in SetDataBindings, so every field follows the data manager's
        /// current line.
        /// </summary>
        private readonly Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        private readonly LabelControl labelProdukt = new LabelControl();
        private readonly CTRL.MemoEdit memoEditText = new CTRL.MemoEdit();
        private readonly CTRL.TextEdit textEditMenge = new CTRL.TextEdit();
        private readonly CTRL.TextEdit textEditPreis = new CTRL.TextEdit();
        private readonly CTRL.TextEdit textEditRabatt = new CTRL.TextEdit();
        private readonly CTRL.TextEdit textEditTotal = new CTRL.TextEdit();

        public InvoicePositionFromOrderControl()
        {
            labelProdukt.Location = new Point(12, 12);
            labelProdukt.AutoSize = true;
            Controls.Add(labelProdukt);
            // Rows sit at fixed top offsets, 28 px apart, except after the text: the memo is 60 px
            // high, so the quantity row starts at 108 rather than 68.
            AddRow("Text:", memoEditText, 40);
            memoEditText.Height = 60;
            AddRow("Menge:", textEditMenge, 108);
            AddRow("Preis:", textEditPreis, 136);
            AddRow("Rabatt %:", textEditRabatt, 164);
            AddRow("Total:", textEditTotal, 192);
            // The total is only displayed; AmountChanged writes it and the user never types it.
            textEditTotal.ReadOnly = true;
            datamanager.FirstEditControl = memoEditText;
        }

        /// <summary>
        /// The caption goes at x 12, 3 px lower than the editor so the texts line up; the editor
        /// goes at x 120 and is 300 px wide.
        /// </summary>
        private void AddRow(string caption, Control control, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(120, top);
            control.Width = 300;
            Controls.Add(control);
        }

        public event EventHandler<DataEventArgs<MwstCode>> GetMwstCode;

        public XpoDetailDataManager Datamanager => datamanager;

        /// <summary>
        /// Hides the WinForms BindingContext: the fields are bound in the framework context.
        /// </summary>
        public new Lorsanix.Framework.UI.WinForms.BindingContext BindingContext => bindingContext;

        /// <summary>
        /// Must be called once, after Datamanager.Parent is set.
        /// </summary>
        internal void Init()
        {
            // The read-only total is attached as well, so the data manager handles all five
            // editors the same way.
            foreach (var edit in new IXpoEditable[] { memoEditText, textEditMenge, textEditPreis, textEditRabatt, textEditTotal })
            {
                Datamanager.Attach(edit);
            }
            bindingContext.Add(memoEditText, "EditValue", RechnungBasisposition.Fields.Text);
            bindingContext.Add(textEditMenge, "EditValue", RechnungBasisposition.Fields.Menge);
            bindingContext.Add(textEditPreis, "EditValue", RechnungBasisposition.Fields.Preis);
            bindingContext.Add(textEditRabatt, "EditValue", RechnungBasisposition.Fields.RabattProzent);
            bindingContext.Add(textEditTotal, "EditValue", RechnungBasisposition.Fields.Total);

            // Any current object that is not a RechnungAuftragsposition arrives as null, which
            // empties the product caption and locks price, discount and quantity.
            Datamanager.CurrentObjectChanged += (s, e) => SetDataBindings(e.BusinessObject as RechnungAuftragsposition);
            // Only these three inputs feed the total; text edits do not recompute it, and writing
            // the total does not call AmountChanged again.
            textEditMenge.EditValueChanged += AmountChanged;
            textEditPreis.EditValueChanged += AmountChanged;
            textEditRabatt.EditValueChanged += AmountChanged;
        }

        private void SetDataBindings(RechnungAuftragsposition position)
        {
            bindingContext.BusinessObject = position;
            labelProdukt.Text = position?.Produkt == null ? string.Empty : string.Format("Artikel {0} {1}", position.Produkt.Nr, position.Produkt.Kurzbezeichnung1);
            // Price and discount share one rule and quantity has its own; with no line, all three
            // are read-only.
            var editable = position != null && position.CanEditPrice();
            textEditPreis.ReadOnly = textEditRabatt.ReadOnly = !editable;
            textEditMenge.ReadOnly = position == null || !position.CanEditQuantity();
        }

        /// <summary>
        /// The line computes its own total from quantity, price and discount.
        /// </summary>
        private void AmountChanged(object sender, EventArgs e)
        {
            // Nothing happens unless the current object is an order-based line.
            if (Datamanager.CurrentObject is RechnungAuftragsposition position)
            {
                position.UpdateTotal();
                textEditTotal.EditValue = position.Total;
            }
        }

        /// <summary>
        /// Lets the hosting view supply the tax code; e.Data stays null when nobody handles it.
        /// </summary>
        protected virtual void OnGetMwstCode(DataEventArgs<MwstCode> e)
        {
            // With no subscriber nothing is invoked.
            GetMwstCode?.Invoke(this, e);
        }
    }
}
