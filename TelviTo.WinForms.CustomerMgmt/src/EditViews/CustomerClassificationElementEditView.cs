/*
 * Builds a small modal dialog with a numeric Nr field (two decimals) and a Bezeichnung text field
 * for one element of a customer classification. The constructor takes the classification, the
 * element (null for a new one) and the parent (null for a top-level element), uses them for the
 * title, and prefills both fields. Nr and Bezeichnung read and write the editors directly, so
 * their values are whatever is in the fields at that moment. The OK click handler keeps the dialog
 * open while Bezeichnung is empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using Lorsanix.Business.Entities.CustomerMgmt;
using LayoutControl = Lorsanix.Framework.UI.WinForms.Controls.LayoutControl;
using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    /// <summary>
    /// Dialog for the number and label of a classification element. It changes nothing itself:
    /// the caller reads Nr and Bezeichnung after OK. A new element (element null) is offered the
    /// number after the highest of its siblings.
    /// </summary>
    public class CustomerClassificationElementEditView : XtraForm
    {
        private readonly LayoutControl layoutControlMain = new LayoutControl();
        private readonly TextEdit textEditNr = new TextEdit();
        private readonly TextEdit textEditBezeichnung = new TextEdit();
        /// <summary>
        /// Buttons with a DialogResult close the modal form with that result when clicked, unless a
        /// click handler resets it.
        /// </summary>
        private readonly SimpleButton buttonOk = new SimpleButton { Text = "&Ok", DialogResult = DialogResult.OK };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "&Abbrechen", DialogResult = DialogResult.Cancel };

        public CustomerClassificationElementEditView(KundenKlassierung classification, KundenKlassierungsElement element, KundenKlassierungsElement parent)
        {
            // The parent number is formatted with "#.##" and stray dots are trimmed, so 2.50 shows
            // as 2.5 and a whole number such as 3 shows without a trailing dot.
            Text = parent == null
                ? $"Klassierungs-Element - {classification.Nr} - {classification.Bezeichnung}"
                : $"Klassierungs-Element - {parent.Nr.ToString("#.##").Trim('.')} - {parent.Bezeichnung}";
            ClientSize = new System.Drawing.Size(400, 130);
            StartPosition = FormStartPosition.CenterParent;
            var panelFooter = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            panelFooter.Controls.Add(buttonCancel);
            panelFooter.Controls.Add(buttonOk);
            Controls.Add(panelFooter);
            // Enter triggers the OK button, including its validation, and Esc cancels.
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            textEditNr.Name = "textEditNr";
            // Numeric mask "n2" limits input to numbers with two decimals, and
            // UseMaskAsDisplayFormat shows the same format when the field is not focused.
            textEditNr.Properties.Mask.MaskType = MaskType.Numeric;
            textEditNr.Properties.Mask.EditMask = "n2";
            textEditNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEditBezeichnung.Name = "textEditBezeichnung";
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.AddItem("Nr", textEditNr);
            layoutControlMain.AddItem("Bezeichnung", textEditBezeichnung);
            Controls.Add(layoutControlMain);
            // WinForms docks controls from the back of the z-order to the front, so bringing the
            // Fill-docked layout to the front docks it last and it takes only the space left above
            // the bottom footer.
            layoutControlMain.BringToFront();

            if (element != null)
            {
                Nr = element.Nr;
                Bezeichnung = element.Bezeichnung;
            }
            else
            {
                // Siblings are matched by parent reference; with a null parent this selects the
                // classification's top-level elements.
                var siblings = classification.Elemente.Where(x => x.Parent == parent).ToList();
                // Only the integer part of the highest sibling counts: siblings 1, 2.5 and 3.25
                // give Floor(3.25) + 1 = 4, and no siblings give 1.
                Nr = siblings.Any() ? Math.Floor(siblings.Max(x => x.Nr)) + 1 : 1;
            }

            // The handler is attached after the fields are prefilled, so setting Nr and
            // Bezeichnung above never runs validation.
            buttonOk.Click += buttonOk_Click;
        }

        public decimal Nr
        {
            // A cleared field has a null EditValue, which reads as 0.
            get { return Convert.ToDecimal(textEditNr.EditValue ?? 0m); }
            set { textEditNr.EditValue = value; }
        }

        public string Bezeichnung
        {
            // The value is trimmed, so a label of only spaces counts as empty in the OK check.
            get { return Convert.ToString(textEditBezeichnung.EditValue)?.Trim(); }
            set { textEditBezeichnung.EditValue = value; }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(Bezeichnung))
            {
                Lorsanix.Framework.UI.WinForms.MessageBox.ShowInfoMandatoryField("Bezeichnung");
                // Resetting DialogResult to None cancels the close that the button's OK result
                // would cause, so the user stays in the dialog.
                DialogResult = DialogResult.None;
            }
        }
    }
}
