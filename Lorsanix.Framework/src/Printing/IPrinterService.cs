/*
 * Defines a printer lookup service covering the default printer, installed and network printers,
 * print servers, and a single queue found by server and queue name. Each query comes in both a
 * blocking form and a Task-returning form. The network printer queries take an optional flag for
 * filling in tray information, which defaults to false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lorsanix.Framework.Printing
{
    public interface IPrinterService
    {
        PrinterInfo GetDefaultPrinter();
        IEnumerable<PrinterInfo> GetInstalledPrinters();
        IEnumerable<PrinterInfo> GetNetworkPrinters(string printServer, bool fillInTrayInformation = false);
        IEnumerable<PrinterInfo> GetNetworkPrinters(bool fillInTrayInformation = false);
        IEnumerable<PrintServerInfo> GetPrintServers();
        /// <summary>
        /// Identifies one queue by both its print server and its queue name.
        /// </summary>
        PrinterInfo GetPrinterInfo(string printServer, string printQueue);
        Task<PrinterInfo> GetDefaultPrinterAsync();
        Task<IEnumerable<PrinterInfo>> GetInstalledPrintersAsync();
        Task<IEnumerable<PrinterInfo>> GetNetworkPrintersAsync(string printServer, bool fillInTrayInformation = false);
        Task<IEnumerable<PrinterInfo>> GetNetworkPrintersAsync(bool fillInTrayInformation = false);
        Task<IEnumerable<PrintServerInfo>> GetPrintServersAsync();
        Task<PrinterInfo> GetPrinterInfoAsync(string printServer, string printQueue);
    }
}
