using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Xml.Linq;
using System.Management;
using System.Threading.Tasks;
using Lorsanix.Framework.Win32;

namespace Lorsanix.Framework.Printing
{
    /// <summary>
    /// Managed printer service built on System.Printing; calls that fail with a general exception
    /// are handed to FallbackPrinterService, created on first use.
    /// </summary>
    public sealed class PrinterService2 : IPrinterService
    {
        #region IPrinterService

        private IPrinterService fallbackPrinterService;

        /// <summary>
        /// Gets the printer which is configured the default printer.
        /// </summary>
        /// <returns>The default PrinterInfo.</returns>
        public PrinterInfo GetDefaultPrinter()
        {
            // Returns null when no installed queue matches the default queue's full name.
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
            // An empty property filter with EnumerateServer access is enough to list queues
            // without administrative rights on the local server.
            var pServer = new LocalPrintServer(new string[0], PrintSystemDesiredAccess.EnumerateServer);
            // Local covers printers installed on this machine and Connections covers per-user
            // connections to shared network queues, so both kinds appear in one list.
            EnumeratedPrintQueueTypes[] enumerationFlags = { EnumeratedPrintQueueTypes.Local , EnumeratedPrintQueueTypes.Connections };
            // Read once before the loop so every queue is compared against the same default.
            var defaultPrintQueue = LocalPrintServer.GetDefaultPrintQueue();
            var availablePrintQueues = pServer.GetPrintQueues(enumerationFlags);
            foreach (var queue in availablePrintQueues)
            {
                var printerInfo = CreatePrinterInfo(queue, true);
                // Compared by FullName with ordinal, case-sensitive equality; a connection whose
                // name differs only in case from the default is not flagged.
                printerInfo.IsDefaultPrinter = queue.FullName.Equals(defaultPrintQueue.FullName);
                printers.Add(printerInfo);
            }
            return printers;
        }

        /// <summary>
        /// Gets all available network printers. This includes all printer
        /// servers/queues that are shared in the domain.
        /// </summary>
        /// <param name="server">The print server where the printer resides.</param>
        /// <param name="fillInTrayInformation">if set to <c>true</c> [fill in tray information].</param>
        public IEnumerable<PrinterInfo> GetNetworkPrinters(string server, bool fillInTrayInformation = false)
        {
            var printers = new List<PrinterInfo>();

            // The PrintServer constructor expects a UNC-style name, so "srv01" becomes "\\srv01";
            // a value already starting with two backslashes is kept as is. A null server throws
            // here, before the try block.
            var printServerFormatted = server;
            if (!printServerFormatted.StartsWith(@"\\"))
            {
                printServerFormatted = @"\\" + printServerFormatted;
            }

            try
            {
                var enumerationFlags = new[] { EnumeratedPrintQueueTypes.Shared };
                using (var localPrintServer = new PrintServer(printServerFormatted, PrintSystemDesiredAccess.EnumerateServer))
                {
                    var queues = localPrintServer.GetPrintQueues(enumerationFlags);
                    foreach (var queue in queues)
                    {
                        var printer = CreatePrinterInfo(queue, fillInTrayInformation);
                        // Overrides the hosting server name set by CreatePrinterInfo with the name
                        // of the server that was actually queried.
                        printer.PrintServer = localPrintServer.Name;
                        printers.Add(printer);
                    }
                }
            }

            catch (MethodAccessException)
            {
            }

            catch (Exception)
            {
                // Retries with the original, unformatted server name; the Win32 service adds the
                // leading backslashes itself. A MethodAccessException does not reach this branch
                // and returns whatever was collected before it.
                return this.FallbackPrinterService.GetNetworkPrinters(server, fillInTrayInformation);
            }

            return printers;
        }

        /// <summary>
        /// Gets all available network printers. This includes all printer
        /// servers/queues that are shared in the domain.
        /// </summary>
        /// <param name="fillInTrayInformation">if set to <c>true</c> [fill in tray information].</param>
        public IEnumerable<PrinterInfo> GetNetworkPrinters(bool fillInTrayInformation = false)
        {
            var printers = new List<PrinterInfo>();

            // Asks the network browse list for machines that announce themselves as print queue
            // servers; each one is then queried in turn.
            var printServers = ServerList.GetServerList(ServerList.SV_101_TYPES.SV_TYPE_PRINTQ_SERVER);
            foreach (var printServer in printServers)
            {
                // Each server goes through its own fallback path, so one unreachable server does
                // not stop the others from being listed.
                var networkPrinters = this.GetNetworkPrinters(printServer.Name, fillInTrayInformation);
                printers.AddRange(networkPrinters);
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
        /// <param name="server">The server that the printer queue is located on.</param>
        /// <param name="queue">The print queue to get the printer for.</param>
        public PrinterInfo GetPrinterInfo(string server, string queue)
        {
            PrinterInfo pi = null;
            // An empty or whitespace server means this machine, e.g. "PC42" becomes "\\PC42"
            // below.
            var formatted = string.IsNullOrWhiteSpace(server) ? Environment.MachineName : server;
            try
            {
                if (!formatted.StartsWith(@"\\"))
                {
                    formatted = @"\\" + formatted;
                }

                using (var printServer = new PrintServer(formatted, PrintSystemDesiredAccess.EnumerateServer))
                {
                    // The queue argument is matched against FullName, not Name, ignoring case.
                    var printQueue = printServer.GetPrintQueues()
                        .Where(x => x.FullName.Equals(queue, StringComparison.CurrentCultureIgnoreCase))
                        .FirstOrDefault();

                    // Returns null when no queue on the server matches; only exceptions trigger
                    // the fallback.
                    if (printQueue != null)
                    {
                        pi = CreatePrinterInfo(printQueue, true);
                    }
                }
            }
            catch (MethodAccessException e)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", e);
                // The formatted name, already carrying the leading backslashes, is what the
                // fallback receives.
                return this.FallbackPrinterService.GetPrinterInfo(formatted, queue);
            }
            catch (Exception exc)
            {
                this.Log().Error("!!! Unspecified Error !!!", exc);
                return this.FallbackPrinterService.GetPrinterInfo(formatted, queue);
            }

            return pi;
        }

        #endregion IPrinterService

        #region IPrinterServiceAsync

        /// <summary>
        /// Gets the printer which is configured the default printer.
        /// </summary>
        /// <returns>The default PrinterInfo.</returns>
        public Task<PrinterInfo> GetDefaultPrinterAsync()
        {
            // Each async method runs its synchronous counterpart on a thread-pool thread;
            // exceptions surface through the returned task.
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
        /// Gets the printer specified by the server/queue..
        /// </summary>
        /// <param name="printServer">The server that the printer queue is located on.</param>
        /// <param name="printQueue">The print queue to get the printer for.</param>
        public Task<PrinterInfo> GetPrinterInfoAsync(string printServer, string printQueue)
        {
            return Task.Run<PrinterInfo>(() => { return GetPrinterInfo(printServer, printQueue); });
        }

        #endregion IPrinterServiceAsync

        /// <summary>
        /// Provides a fall back mechanis based on the Win32 printer APIs.
        /// In case the main NET based printer API does not have the required rights
        /// to enumerate printes this method will be used.
        /// </summary>
        public IPrinterService FallbackPrinterService
        {
            // Lazily created and cached; not guarded against concurrent first access, so two
            // threads may each create an instance.
            get
            {
                if (this.fallbackPrinterService == null)
                {
                    this.fallbackPrinterService = new Win32PrinterService();
                }
                return this.fallbackPrinterService;
            }
        }

        /// <summary>
        /// Creates a printer info object from a PrintQueue.
        /// </summary>
        /// <param name="queue">The queue.</param>
        private PrinterInfo CreatePrinterInfo(PrintQueue queue, bool fillInTrayInformation)
        {
            // HostingPrintServer, QueuePort and QueueDriver can be null, so their names are read
            // conditionally.
            var pi = new PrinterInfo
            {
                Name = queue.Name,
                FullName = queue.FullName,
                PrintServer = queue.HostingPrintServer?.Name,
                Description = queue.Description,
                Location = queue.Location,
                Status = queue.QueueStatus.ToString(),
                IsNetworkPrinter = queue.IsShared,
                PortName = queue.QueuePort?.Name,
                DriverName = queue.QueueDriver != null ? queue.QueueDriver.Name : null,
                ShareName = queue.ShareName
            };

            // fill in the tray/bin information
            if (fillInTrayInformation)
            {
                // Reading print capabilities contacts the driver and can be slow, hence it is
                // optional for network enumeration.
                var sources = GetInputBinOptions(queue);
                pi.AddTrays(sources);
            }

            return pi;
        }

        /// <summary>
        /// Gets the input bin options.
        /// </summary>
        /// <param name="queue">The queue to get information for.</param>
        private List<string> GetInputBinOptions(PrintQueue queue)
        {
            var result = new List<string>();

            // Checked before the try block so a null queue is thrown to the caller rather than
            // logged.
            if (queue == null)
            {
                throw new ArgumentNullException(nameof(queue));
            }

            try
            {
                var capabilities = XElement.Load(queue.GetPrintCapabilitiesAsXml());
                XNamespace psf = "http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework";

                // holds the root collection of the feature nodes
                var features = capabilities.Descendants(psf + "Feature");

                // get the print bin selection features (we take a look at different kinds of options as well)
                var bins = features.FirstOrDefault(x => x.Attribute("name")?.Value == "psk:JobInputBin")
                    ?? features.FirstOrDefault(x => x.Attribute("name")?.Value == "psk:PageInputBin")
                    ?? features.FirstOrDefault(x => x.Attribute("name")?.Value == "psk:DocumentInputBin");

                // parse the sources out 
                var sources = bins?.Descendants(psf + "Option")
                                .Where(x => x.Attribute("constrained")?.Value.Equals("psk:None", System.StringComparison.CurrentCultureIgnoreCase) ?? true)
                                .Select(x => x.Elements(psf + "Property").FirstOrDefault(p => p.Attribute(XNamespace.None + "name")?.Value.Equals("psk:DisplayName") ?? false))
                                .Select(x => x?.Element(psf + "Value")?.Value)
                                .ToList();

                // bins is null when the printer exposes none of the three features, giving an
                // empty tray list.
                result.AddRange(sources ?? Enumerable.Empty<string>());
            }
            catch (Exception exc)
            {
                // Failures are logged and an empty list returned, so a printer without readable
                // capabilities still appears.
                this.Log().Error($"Can't get printer tray information for printer '{queue?.FullName}'", exc);
            }

            return result;
        }
    }
}
