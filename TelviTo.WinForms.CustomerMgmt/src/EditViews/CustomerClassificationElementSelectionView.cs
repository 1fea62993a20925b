/*
 * Shows a CustomerClassificationControl with check boxes in a modal dialog with OK and Cancel
 * buttons. The caller creates the dialog, calls LoadClassification for one classification and
 * customer to set the title and the checked state, shows it, and after OK reads the checked
 * elements with GetSelectedCustomerClassificationElements. The dialog itself never writes to the
 * customer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.CustomerMgmt;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    /// <summary>
    /// Dialog to choose the elements of one classification that a customer is linked to.
    /// </summary>
    public class CustomerClassificationElementSelectionView : XtraForm
    {
        private readonly CustomerClassificationControl classificationControl;

        public CustomerClassificationElementSelectionView()
        {
            Text = "Klassierung auswählen";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 450);

            // AllowCheck turns on the check boxes the selection relies on; the control fills what
            // the button panel leaves free.
            classificationControl = new CustomerClassificationControl { Dock = DockStyle.Fill, AllowCheck = true };
            var buttonPanel = new Panel { Dock = DockStyle.Bottom, Size = new System.Drawing.Size(400, 36) };
            // Fixed locations with a right-bottom anchor keep both buttons at the same distance
            // from the right edge when the dialog is resized.
            var buttonOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Bottom, Location = new System.Drawing.Point(232, 6) };
            var buttonCancel = new SimpleButton { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom, Location = new System.Drawing.Point(316, 6) };
            buttonPanel.Controls.Add(buttonOk);
            buttonPanel.Controls.Add(buttonCancel);
            // The button panel is added last, so it is docked first along the bottom and the
            // Fill-docked control takes the rest.
            Controls.Add(classificationControl);
            Controls.Add(buttonPanel);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// Shows the classification's elements with the customer's current ones checked.
        /// </summary>
        public void LoadClassification(KundenKlassierung classification, Kunde customer)
        {
            Text = $"Klassierung auswählen: {classification.Nr} - {classification.Bezeichnung}";
            classificationControl.CustomerClassification = classification;
            // With no customer, an empty link list leaves every element unchecked; otherwise only
            // links whose classification has the same Id are passed on.
            var links = customer == null
                ? Enumerable.Empty<KundenKlassierungsLink>()
                : customer.KlassierungsLinks.Where(x => x.Klassierung.Id == classification.Id).ToList();
            classificationControl.UpdateClassificationElmentsTree(customer, links);
        }

        public IEnumerable<KundenKlassierungsElement> GetSelectedCustomerClassificationElements()
        {
            // Returns exactly what the control reports as checked, so unchecking all elements
            // yields an empty result.
            return classificationControl.GetCheckedElements();
        }
    }
}
