namespace TelviTo.WinForms.ReportMgmt.Views
{
    using System.Windows.Forms;

    using DevExpress.XtraPrinting;

    /// <summary>
    /// Stops a preview command that its printing system does not offer (its visibility is None):
    /// the user is told so instead of the command running.
    /// </summary>
    public class CheckFeatureAvailableCommandHandler : ICommandHandler
    {
        public bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl)
        {
            var printingSystem = printControl?.PrintingSystem;
            return printingSystem != null && printingSystem.GetCommandVisibility(command) == CommandVisibility.None;
        }

        public void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled)
        {
            MessageBox.Show("Diese Funktion steht nicht zur Verfügung.", "Vorschau", MessageBoxButtons.OK, MessageBoxIcon.Information);
            handled = true;
        }
    }
}
