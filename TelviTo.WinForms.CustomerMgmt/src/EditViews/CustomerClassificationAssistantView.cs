using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Framework.UI.WinForms.Forms;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    /// <summary>
    /// The classification assistant. Its command stays hidden in the classification view (see
    /// CustomerClassificationEditView.Init); the dialog only tells how customers are classified.
    /// </summary>
    public class CustomerClassificationAssistantView : FormXpoOkCancel
    {
        public CustomerClassificationAssistantView()
        {
            Text = "Klassierungs-Assistent";
            ClientSize = new System.Drawing.Size(420, 160);
            var label = new LabelControl
            {
                Dock = DockStyle.Fill,
                AutoSizeMode = LabelAutoSizeMode.None,
                Padding = new Padding(10),
                Text = "Ziehen Sie Kunden aus der Kundenauswahl auf ein Klassierungs-Element, oder wählen Sie Kunden aus und fügen Sie sie über das Kontextmenü hinzu."
            };
            Controls.Add(label);
            label.BringToFront();
            buttonCancel.Visible = false;
        }
    }
}
