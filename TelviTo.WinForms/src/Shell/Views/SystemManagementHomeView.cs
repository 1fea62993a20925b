using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.Shell.Views
{
    /// <summary>
    /// The main window's content in system management mode (no tenant open): tells the user so
    /// and offers the tenant selection through ClientSelectionButton, which the main window
    /// attaches to its change-tenant command.
    /// </summary>
    public class SystemManagementHomeView : XtraUserControl
    {
        public SystemManagementHomeView()
        {
            var labelTitle = new LabelControl
            {
                Text = "Systemverwaltung",
                Location = new Point(24, 24)
            };
            labelTitle.Appearance.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);

            var labelInfo = new LabelControl
            {
                Text = "Es ist kein Mandant geöffnet. Verwalten Sie Benutzer, Rollen, Mandanten und Lizenzen über das Menü,\r\noder wählen Sie einen Mandanten, um mit der Auftragsverwaltung zu arbeiten.",
                Location = new Point(24, 64)
            };

            ClientSelectionButton = new SimpleButton
            {
                Text = "Mandant wählen...",
                Location = new Point(24, 112),
                Size = new Size(160, 28)
            };

            Controls.AddRange(new Control[] { labelTitle, labelInfo, ClientSelectionButton });
        }

        public SimpleButton ClientSelectionButton { get; }
    }
}
