/*
 * Builds a borderless start screen from code. The form is centred on the screen and does not
 * appear in the taskbar. Product name and version are read from the file version info of the entry
 * assembly, or of the executing assembly. The form only sets up its controls; nothing here updates
 * or closes it.
 */
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.Shell.Views
{
    /// <summary>
    /// The start screen shown while the program boots: product name, version and a progress bar
    /// that runs until the bootstrapper closes it.
    /// </summary>
    public class BaseSplashForm : XtraForm
    {
        public BaseSplashForm()
        {
            // The executing assembly is used when GetEntryAssembly returns null.
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            var versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 160);
            Text = versionInfo.ProductName;

            // When the product name is null or empty, a fixed fallback text is shown instead.
            // Horizontal auto-size lets long names widen the label.
            var labelProduct = new LabelControl
            {
                Text = string.IsNullOrEmpty(versionInfo.ProductName) ? "Auftragsverwaltung" : versionInfo.ProductName,
                Location = new Point(24, 28),
                AutoSizeMode = LabelAutoSizeMode.Horizontal
            };
            labelProduct.Appearance.Font = new Font(Font.FontFamily, 16f, FontStyle.Bold);

            var labelVersion = new LabelControl
            {
                Text = $"Version {versionInfo.FileVersion}",
                Location = new Point(26, 72)
            };

            var labelState = new LabelControl
            {
                Text = "Programm wird gestartet...",
                Location = new Point(26, 100)
            };

            // Marquee style animates without a value, because no code here reports real progress.
            var progressBar = new ProgressBar
            {
                Style = ProgressBarStyle.Marquee,
                Location = new Point(26, 124),
                Size = new Size(368, 14)
            };

            Controls.AddRange(new Control[] { labelProduct, labelVersion, labelState, progressBar });
        }
    }
}
