/*
 * Builds the backstage help page from positioned labels. The version text comes from the file
 * version info of the entry assembly, or of the executing assembly when there is no entry
 * assembly. Both links call ApplicationHelp through Open, which shows a wait cursor during the
 * call. Open reports any exception in a dialog instead of letting it escape the click handler.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Framework;
using Lorsanix.Framework.Utilities;

namespace TelviTo.WinForms.Shell.Views
{
    /// <summary>
    /// The help page of the main window's backstage: the program's version and links that open the
    /// help file and the getting-started guide.
    /// </summary>
    public class BackstageHelpView : XtraUserControl
    {
        public BackstageHelpView()
        {
            // GetEntryAssembly can return null, so the executing assembly is used instead.
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            var versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

            var labelTitle = new LabelControl { Text = "Hilfe", Location = new Point(24, 24) };
            // The title uses the control's own font family at 14 points, bold.
            labelTitle.Appearance.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);

            var labelVersion = new LabelControl
            {
                Text = $"{versionInfo.ProductName} Version {versionInfo.FileVersion}\r\n{versionInfo.LegalCopyright}",
                Location = new Point(24, 64)
            };

            var linkHelp = new HyperlinkLabelControl { Text = "Hilfe öffnen", Location = new Point(24, 112) };
            linkHelp.Click += (sender, e) => Open(() => ApplicationHelp.ShowHelp(this));

            var linkGuide = new HyperlinkLabelControl { Text = "Erste Schritte öffnen", Location = new Point(24, 140) };
            linkGuide.Click += (sender, e) => Open(() => ApplicationHelp.ShowGettingStartedGuide(this));

            Controls.AddRange(new Control[] { labelTitle, labelVersion, linkHelp, linkGuide });
        }

        /// <summary>
        /// Runs a help action with a wait cursor. A failure is shown through ExceptionDialog and is
        /// not rethrown.
        /// </summary>
        private void Open(Action show)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                show();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // This runs in finally, so the cursor is reset even after an exception.
                Cursor = Cursors.Default;
            }
        }
    }
}
