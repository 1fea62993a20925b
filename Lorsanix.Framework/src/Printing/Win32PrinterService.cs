using System;
using System.Drawing.Printing;
using System.Management;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Framework.Win32;

namespace Lorsanix.Framework.Printing
{
    /// <summary>
    /// Win32PrinterService provides the functionality to access/retrieve printing information
    /// for the environment.
    /// </summary>
    public sealed class Win32PrinterService : IPrinterService
    {
        /// <summary>
        /// Creates the printer info.
        /// </summary>
        /// <param name="managmentObject">The managment object.</param>
        private static PrinterInfo CreatePrinterInfo(ManagementObject managmentObject)
        {
            // The casts assume WMI returns these properties; a missing boolean value makes the
            // unboxing cast throw.
            var pi = new PrinterInfo
            {
                Name = (string)managmentObject["Name"],
                FullName = (string)managmentObject["Name"],
                Description = (string)managmentObject["Description"],
                Location = (string)managmentObject["Location"],
                Comment = (string)managmentObject["Comment"],

                IsNetworkPrinter = (bool)managmentObject["Network"],
                IsDefaultPrinter = (bool)managmentObject["Default"],
                IsShared = (bool)managmentObject["Shared"],

                PrintServer = (string)managmentObject["ServerName"],
                ShareName = (string)managmentObject["ShareName"],
                PortName = (string)managmentObject["PortName"],
                DriverName = (string)managmentObject["DriverName"],
                PrintProcessorName = (string)managmentObject["PrintProcessor"]
            };

            string status = string.Empty;
            // Maps the numeric Win32_Printer PrinterStatus to text; any other value leaves the
            // status empty.
            switch (managmentObject["PrinterStatus"].ToString())
            {
                case "1":
                    status = "Other";
                    break;

                case "2":
                    status = "Unknown";
                    break;

                case "3":
                    status = "Idle";
                    break;

                case "4":
                    status = "Printing";
                    break;

                case "5":
                    status = "Warmup";
                    break;

                case "6":
                    status = "Stopped";
                    break;

                case "7":
                    status = "Offline";
                    break;
            }
            pi.Status = status;

            // Trays are read through System.Drawing for every printer; an invalid printer name
            // leaves the tray list unset.
            var ps = new PrinterSettings { PrinterName = pi.FullName };
            if (ps.IsValid)
            {
                var printerTrays = new List<string>();
                foreach (PaperSource source in ps.PaperSources)
                {
                    printerTrays.Add(source.SourceName);
                }
                pi.AddTrays(printerTrays);
            }

            return pi;
        }


        #region IPrinterService

        /// <summary>
        /// Gets the printer which is configured the default printer.
        /// </summary>
        /// <returns>The default PrinterInfo.</returns>
        public PrinterInfo GetDefaultPrinter()
        {
            return this.GetInstalledPrinters().Where(x => x.IsDefaultPrinter)
                .FirstOrDefault();
        }

        /// <summary>
        /// Gets all installed system printers, including the default printer.
        /// The network printers are also returned in this list.
        /// </summary>
        public IEnumerable<PrinterInfo> GetInstalledPrinters()
        {
            var printers = new List<PrinterInfo>();

            // Lists every printer known to WMI on this machine, local and connected.
            var objectSearcher = new ManagementObjectSearcher { Query = new SelectQuery { QueryString = "Select * from Win32_Printer" } };
            var objectCollection = objectSearcher.Get();
            foreach (ManagementObject printerObject in objectCollection)
            {
                var printerInfo = CreatePrinterInfo(printerObject);
                // Local printers report no server, so they get this machine's UNC name to keep
                // PrintServer comparable with network printers.
                if (string.IsNullOrEmpty(printerInfo.PrintServer))
                {
                    // local installed printer where no network utilized
                    printerInfo.PrintServer = $"\\\\{Environment.MachineName}";
                }
                printers.Add(printerInfo);
            }

            return printers;
        }

        /// <summary>
        /// Gets all available network printers. This includes all printer
        /// servers/queues that are shared in the domain.
        /// </summary>
        /// <param name="printServer">The print server where the printer resides.</param>
        /// <param name="fillInTrayInformation">if set to <c>true</c> [fill in tray information].</param>
        public IEnumerable<PrinterInfo> GetNetworkPrinters(string printServer, bool fillInTrayInformation = false)
        {
            var printServerFormatted = printServer;
            // Normalised so it compares with PrintServer values such as "\\srv01".
            if (!printServerFormatted.StartsWith(@"\\"))
            {
                printServerFormatted = printServerFormatted.Insert(0, "\\\\");
            }

            // Enumerates all network printers and filters afterwards, so each call costs a full
            // enumeration.
            var allPrinters = this.GetNetworkPrinters(fillInTrayInformation);
            // Lazy filter, evaluated when the caller enumerates; a printer with a null PrintServer
            // throws at that point.
            return allPrinters.Where(x => x.PrintServer.Equals(printServerFormatted, System.StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Gets all available network printers. This includes all printer
        /// servers/queues that are shared in the domain.
        /// </summary>
        /// <param name="fillInTrayInformation">if set to <c>true</c> [fill in tray information].</param>
        public IEnumerable<PrinterInfo> GetNetworkPrinters(bool fillInTrayInformation = false)
        {
            var printers = new List<PrinterInfo>();

            try
            {
                var networkPrinters = Printer.GetNetworkPrinters();
                // A null result is treated as no printers.
                if (networkPrinters == null)
                {
                    return printers;
                }

                foreach (var p in networkPrinters)
                {
                    var pi = new PrinterInfo
                    {
                        DriverName = p.DriverName,
                        Comment = p.Comment,
                        Description = p.Location + ", " + p.PrinterName,
                        FullName = p.PrinterName,
                        PortName = p.PortName,
                        PrintProcessorName = p.PrintProcessor,
                        PrintServer = p.ServerName,
                        ShareName = p.ShareName,
                        Location = p.Location,
                        IsNetworkPrinter = true,
                        IsShared = true,
                    };
                    printers.Add(pi);

                    // Bins are queried by server\share, e.g. "\\srv01\Laser3"; blank bin names are
                    // skipped.
                    if (fillInTrayInformation)
                    {
                        var bins = Printer.GetBins(p.ServerName + "\\" + p.ShareName, pi.PortName);
                        pi.AddTrays(bins.Values.Where(x => !string.IsNullOrWhiteSpace(x)));
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and the printers gathered so far are returned, so the result
                // may be partial.
                this.Log().Error($"Error while enumerating network printers (fillInTrayInformation = '{fillInTrayInformation}').", e);
            }

            return printers;
        }

        /// <summary>
        /// Gets the print servers.
        /// </summary>
        public IEnumerable<PrintServerInfo> GetPrintServers()
        {
            var printServers = new List<PrintServerInfo>();

            var serversList = ServerList.GetServerList(ServerList.SV_101_TYPES.SV_TYPE_PRINTQ_SERVER);
            foreach (var server in serversList)
            {
                printServers.Add(new PrintServerInfo { Name = server.Name });
            }

            return printServers;
        }

        /// <summary>
        /// Gets the printer specified by the server/queue.
        /// </summary>
        /// <param name="printServer">The server that the printer queue is located on.</param>
        /// <param name="printQueue">The print queue to get the printer for.</param>
        public PrinterInfo GetPrinterInfo(string printServer, string printQueue)
        {
            PrinterInfo result = null;
            try
            {
                // Only the queue name is used for the lookup; printServer matters only when
                // building the bin path below.
                var p = Printer.GetPrinterInfo(printQueue);
                result = new PrinterInfo
                {
                    DriverName = p.DriverName,
                    Comment = p.Comment,
                    Description = p.Location + ", " + p.PrinterName,
                    FullName = p.PrinterName,
                    PortName = p.PortName,
                    PrintProcessorName = p.PrintProcessor,
                    PrintServer = p.ServerName,
                    ShareName = p.ShareName,
                    Location = p.Location,
                    IsNetworkPrinter = true,
                    IsShared = true,
                };

                var serverShare = string.Empty;
                // Prefers the server and share reported by the printer; otherwise falls back to
                // the caller's server and queue, e.g. "\\srv01\Laser3".
                if (!string.IsNullOrEmpty(p.ServerName) && !string.IsNullOrEmpty(p.ShareName))
                {
                    serverShare = $"{p.ServerName}\\{p.ShareName}";
                }
                else
                {
                    serverShare = $"{printServer}\\{printQueue}";
                }

                var bins = Printer.GetBins(serverShare, result.PortName);
                result.AddTrays(bins.Values.Where(x => !string.IsNullOrWhiteSpace(x)));
            }
            catch (Exception e)
            {
                this.Log().Error($"Can't get PrinterInfo for printQueue = '{printQueue}' on printServer = '{printServer}'.", e);
            }

            // Null when the lookup failed; the failure is logged rather than thrown.
            return result;
        }

        #endregion IPrinterService

        #region IPrinterServiceAsync

        /// <summary>
        /// Gets the printer which is configured the default printer.
        /// </summary>
        /// <returns>The default PrinterInfo.</returns>
        public Task<PrinterInfo> GetDefaultPrinterAsync()
        {
            return Task.Run<PrinterInfo>(() => { return GetDefaultPrinter(); });
        }

        /// <summary>
        /// Gets all installed system printers, including the default printer.
        /// The network printers are also returned in this list.
        /// </summary>
        public Task<IEnumerable<PrinterInfo>> GetInstalledPrintersAsync()
        {
            return Task.Run<IEnumerable<PrinterInfo>>(() => { return GetInstalledPrinters(); });
        }

        /// <summary>
        /// Gets all available network printers. This includes all printer
        /// servers/queues that are shared in the domain.
        /// </summary>
        public Task<IEnumerable<PrinterInfo>> GetNetworkPrintersAsync(string printServer, bool fillInTrayInformation = false)
        {
            return Task.Run<IEnumerable<PrinterInfo>>(() => { return GetNetworkPrinters(printServer, fillInTrayInformation); });
        }

        /// <summary>
        /// Gets all available network printers. This includes all printer
        /// servers/queues that are shared in the domain.
        /// </summary>
        public Task<IEnumerable<PrinterInfo>> GetNetworkPrintersAsync(bool fillInTrayInformation = false)
        {
            return Task.Run<IEnumerable<PrinterInfo>>(() => { return GetNetworkPrinters(fillInTrayInformation); });
        }

        /// <summary>
        /// Gets the print servers.
        /// </summary>
        public Task<IEnumerable<PrintServerInfo>> GetPrintServersAsync()
        {
            return Task.Run<IEnumerable<PrintServerInfo>>(() => { return GetPrintServers(); });
        }

        /// <summary>
        /// Gets the printer specified by the server/queue.
        /// </summary>
        /// <param name="printServer">The server that the printer queue is located on.</param>
        /// <param name="printQueue">The print queue to get the printer for.</param>
        public Task<PrinterInfo> GetPrinterInfoAsync(string printServer, string printQueue)
        {
            return Task.Run<PrinterInfo>(() => { return GetPrinterInfo(printServer, printQueue); });
        }

        #endregion IPrinterServiceAsync
    }
}
