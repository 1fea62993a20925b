/*
 * Takes over the preview's Print command when the preview asks whether the handler can handle it.
 * The Form property must be set first. On OK with a chosen printer, a print service comes from IoC
 * and gets the report, the entity, the copies and, optionally, settings. It then prints to the
 * printer's full name and is disposed afterwards.
 */
namespace TelviTo.WinForms.ReportMgmt.Views
{
    using System.Windows.Forms;

    using Lorsanix.Framework;
    using TelviTo.Contracts.ReportMgmt;

    using DevExpress.XtraPrinting;

    /// <summary>
    /// Takes over the preview's Print command: the program's print dialog (printer, trays, copies,
    /// saved settings) opens for the previewed report, and the print service prints it.
    /// </summary>
    internal class PrintCommandHandler : ICommandHandler
    {
        public ReportPrintPreview2 Form { get; set; }

        public bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl)
        {
            // Every other command, or a missing form or report, is left to the preview's own
            // handling.
            return command == PrintingSystemCommand.Print && this.Form?.Report != null;
        }

        public void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled)
        {
            var report = this.Form.Report;
            var reportEntity = this.Form.ReportBO;

            using (var dialog = new ReportPrintDialogView(report, reportEntity, report.DataSource))
            {
                if (dialog.ShowDialog() == DialogResult.OK && dialog.SelectedPrinter != null)
                {
                    using (var printService = IoC.Resolve<IReportPrintService>(null))
                    {
                        printService.BaseReport = report;
                        printService.ReportEntity = reportEntity;
                        // The dialog's local settings are passed on only when the dialog says to
                        // use them; otherwise null is passed.
                        printService.LocalSettings = dialog.UseLocalSettings ? dialog.LocalSettings : null;
                        printService.Copies = dialog.Copies;
                        // Printer settings are kept per printer full name. When the chosen printer
                        // has no entry, the service's PrinterSettings are not set.
                        if (dialog.PrinterSettings.ContainsKey(dialog.SelectedPrinter.FullName))
                        {
                            printService.PrinterSettings = dialog.PrinterSettings[dialog.SelectedPrinter.FullName];
                        }

                        printService.Print(dialog.SelectedPrinter.FullName);
                    }
                }
            }

            // This is set even when the dialog is cancelled, so the preview's built-in print never
            // runs after this handler.
            handled = true;
        }
    }
}
