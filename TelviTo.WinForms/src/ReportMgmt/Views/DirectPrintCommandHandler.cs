namespace TelviTo.WinForms.ReportMgmt.Views
{
    using Lorsanix.Framework;
    using TelviTo.Contracts.ReportMgmt;

    using DevExpress.XtraPrinting;

    /// <summary>
    /// Takes over the preview's quick print: the previewed report goes to the default printer
    /// through the print service, with the preview's printer setting.
    /// </summary>
    internal class DirectPrintCommandHandler : ICommandHandler
    {
        public ReportPrintPreview2 Form { get; set; }

        public bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl)
        {
            return command == PrintingSystemCommand.PrintDirect && this.Form?.Report != null;
        }

        public void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled)
        {
            using (var printService = IoC.Resolve<IReportPrintService>(null))
            {
                printService.BaseReport = this.Form.Report;
                printService.ReportEntity = this.Form.ReportBO;
                printService.LocalSettings = this.Form.PrintSetting;

                printService.PrintToDefaultPrinter();
            }

            handled = true;
        }
    }
}
