/*
 * A composite editor for the header of one customer's invoice in a series. It shows the customer
 * caption and six text editors bound through its own binding context to SerienrechnungsKunde
 * fields. It implements IXpoEditable and IXpoDatabinding so that the series' data manager can
 * treat the whole block as one field. Setting Position rebinds all six editors and refreshes the
 * caption, and ClearValue does the same with null. AnyChange, ReadOnly and Validate are passed
 * through to the inner editors, so the host sees one editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using LabelControl = DevExpress.XtraEditors.LabelControl;
using CTRL = Lorsanix.Framework.UI.WinForms.Controls;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    /// <summary>
    /// Header of one customer's invoice in a series (SerienrechnungsKunde): the customer, and the
    /// texts that the created invoice takes over. Changes are reported to the series' data manager
    /// as AnyChange.
    /// </summary>
    public class InvoiceseriesCutomerInvoiceControl : XtraUserControl, IXpoEditable, IXpoDatabinding
    {
        private readonly Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        private readonly LabelControl labelKunde = new LabelControl();
        private readonly CTRL.TextEdit textEditBezeichnung = new CTRL.TextEdit();
        private readonly CTRL.TextEdit textEditReferenz = new CTRL.TextEdit();
        private readonly CTRL.TextEdit textEditIhrZeichen = new CTRL.TextEdit();
        private readonly CTRL.TextEdit textEditUnserZeichen = new CTRL.TextEdit();
        private readonly CTRL.MemoEdit memoEditAnfangsText = new CTRL.MemoEdit();
        private readonly CTRL.MemoEdit memoEditSchlussText = new CTRL.MemoEdit();
        /// <summary>
        /// The fixed list of the six inner editors; AnyChange forwarding, ReadOnly and Validate all
        /// go through it, so a new editor has to be added here as well.
        /// </summary>
        private readonly IXpoEditable[] editControls;

        public event AnyChangeHandler AnyChange;
        /// <summary>
        /// Starts with an empty handler, so raising it never needs a null check.
        /// </summary>
        public event EventHandler ValueChanged = delegate { };

        public InvoiceseriesCutomerInvoiceControl()
        {
            // The last memo ends at 222 + 62 = 284 px; AutoScroll keeps it reachable when the
            // control is shorter than that.
            AutoScroll = true;
            labelKunde.Location = new Point(12, 12);
            labelKunde.AutoSize = true;
            Controls.Add(labelKunde);
            AddRow("Bezeichnung:", textEditBezeichnung, 40);
            AddRow("Referenz:", textEditReferenz, 68);
            AddRow("Ihr Zeichen:", textEditIhrZeichen, 96);
            AddRow("Unser Zeichen:", textEditUnserZeichen, 124);
            AddRow("Anfangstext:", memoEditAnfangsText, 152);
            AddRow("Schlusstext:", memoEditSchlussText, 222);
            // At 62 px the opening-text memo spans 152 to 214 and stays clear of the closing-text
            // row at 222.
            memoEditAnfangsText.Height = memoEditSchlussText.Height = 62;

            editControls = new IXpoEditable[] { textEditBezeichnung, textEditReferenz, textEditIhrZeichen, textEditUnserZeichen, memoEditAnfangsText, memoEditSchlussText };
            foreach (var edit in editControls)
            {
                // The inner editor is passed on as the sender, not this control.
                edit.AnyChange += (s, e) => AnyChange?.Invoke(s, e);
            }

            bindingContext.Add(textEditBezeichnung, "EditValue", SerienrechnungsKunde.Fields.Bezeichnung);
            bindingContext.Add(textEditReferenz, "EditValue", SerienrechnungsKunde.Fields.Referenz);
            bindingContext.Add(textEditIhrZeichen, "EditValue", SerienrechnungsKunde.Fields.IhrZeichen);
            bindingContext.Add(textEditUnserZeichen, "EditValue", SerienrechnungsKunde.Fields.UnserZeichen);
            bindingContext.Add(memoEditAnfangsText, "EditValue", SerienrechnungsKunde.Fields.AnfangsText);
            bindingContext.Add(memoEditSchlussText, "EditValue", SerienrechnungsKunde.Fields.SchlussText);
        }

        private void AddRow(string caption, Control control, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            control.Location = new Point(120, top);
            control.Width = 400;
            Controls.Add(control);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SerienrechnungsKunde Position
        {
            // Gives null when the bound object is not a SerienrechnungsKunde.
            get => bindingContext.BusinessObject as SerienrechnungsKunde;
            set
            {
                bindingContext.BusinessObject = value;
                // The caption is empty when there is no position or the position has no customer.
                labelKunde.Text = value?.Kunde == null ? string.Empty : string.Format("Kunde {0} {1}", value.Kunde.Nr, value.Kunde.Name);
            }
        }

        /// <summary>
        /// The data manager of the series; the bar manager of the host control is not needed here.
        /// </summary>
        internal void Init(XpoDataManager dataManager, BarManager barManager)
        {
            // The data manager is only stored; the bar manager argument is not used.
            DataManager = dataManager;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XpoDataManager DataManager { get; private set; }

        public bool RaiseAnyChangeEvent { get; set; }
        public bool IgnoreReadOnly { get; set; }
        public object Value { get; set; }
        public bool IgnoreClearValue { get; set; }
        public Validation Validation => null;
        public Lorsanix.Framework.UI.WinForms.Binding Binding { get; set; }

        public bool ReadOnly
        {
            // Reports only the first editor, but the setter sets all six, so they agree unless one
            // is changed on its own.
            get => textEditBezeichnung.ReadOnly;
            set
            {
                foreach (var edit in editControls)
                {
                    edit.ReadOnly = value;
                }
            }
        }

        /// <summary>
        /// Clearing unbinds every field and empties the customer caption.
        /// </summary>
        public void ClearValue() { Position = null; }

        public bool Validate(ValidationSummaryEventArgs summary)
        {
            bool result = true;
            foreach (var edit in editControls)
            {
                // &= rather than && makes every editor validate, so the summary collects all
                // failures, not just the first.
                result &= edit.Validate(summary);
            }
            return result;
        }
    }
}
