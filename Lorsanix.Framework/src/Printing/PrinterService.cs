/*
 * Describes printers as PrinterInfo objects. Locally installed printers come from WMI's
 * Win32_Printer class. Printers on a print server come from System.Printing queues, and failures
 * there go to a Win32-based fallback service. Print servers are discovered through ServerList.
 * Each Async method runs its synchronous counterpart on the thread pool.
 */
using Lorsanix.Framework.Win32;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Printing;
using System.Threading.Tasks;
using System.Xml;

namespace Lorsanix.Framework.Printing
{
    public sealed class PrinterService : IPrinterService
    {
        private IPrinterService fallbackPrinterService;
        public IPrinterService FallbackPrinterService
        {
            // The fallback is created on first use and then reused for later calls.
            get { if (fallbackPrinterService == null) { fallbackPrinterService = new Win32PrinterService(); } return fallbackPrinterService; }
        }

        #region Private Methods

        private PrinterInfo CreatePrinterInfo(PrintQueue queue, bool fillInTrayInformation)
        {
            PrinterInfo info = new PrinterInfo
            {
                Name = queue.Name,
                FullName = queue.FullName,
                Description = queue.Description,
                Location = queue.Location,
                Status = queue.QueueStatus.ToString(),
                IsNetworkPrinter = queue.IsShared
            };

            // Trays is set only when requested. Otherwise the property stays null.
            if (fillInTrayInformation == true)
            {
                List<string> trays = GetInputBinOptions(queue);
                info.AddTrays(trays);
            }

            return info;
        }

        /// <summary>
        /// Name and FullName both take the WMI Name property. FullName is then used as the printer
        /// name when trays are looked up.
        /// </summary>
        private PrinterInfo CreatePrinterInfo(ManagementObject managmentObject)
        {
            PrinterInfo info = new PrinterInfo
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

            string statusText = string.Empty;
            // Maps the WMI PrinterStatus code to text. For example, "3" becomes "Idle". Any code
            // outside 1 through 7 leaves Status as an empty string.
            switch (managmentObject["PrinterStatus"].ToString())
            {
                case ("1"): { statusText = "Other"; break; }
                case ("2"): { statusText = "Unknown"; break; }
                case ("3"): { statusText = "Idle"; break; }
                case ("4"): { statusText = "Printing"; break; }
                case ("5"): { statusText = "Warmup"; break; }
                case ("6"): { statusText = "Stopped"; break; }
                case ("7"): { statusText = "Offline"; break; }
            }

            info.Status = statusText;

            // Find trays supported by the printer.
            PrinterSettings pSettings = new PrinterSettings() {  PrinterName = info.FullName };
            // An invalid printer name leaves Trays null rather than empty.
            if (pSettings.IsValid == true)
            {
                List<string> traySources = new List<string>();
                foreach (PaperSource ps in pSettings.PaperSources)
                { traySources.Add(ps.SourceName); }

                info.AddTrays(traySources);
            }

            return info;
        }

        /// <summary>
        /// Reads the tray names from the queue's PrintCapabilities XML, taking the option values of
        /// the JobInputBin feature.
        /// </summary>
        private List<string> GetInputBinOptions(PrintQueue queue)
        {
            List<string> trays = new List<string>();
            // A null queue throws before the try block, so that error is not swallowed.
            if (queue == null) { throw new ArgumentNullException("queue"); }
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(queue.GetPrintCapabilitiesAsXml());

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xml.NameTable);
                // Only the root element's prefix is registered. The psf: steps in the XPath
                // therefore match only when the root uses that prefix.
                nsmgr.AddNamespace(xml.DocumentElement.Prefix, xml.DocumentElement.NamespaceURI);

                string jobInputBin = "psk:JobInputBin";
                string xpath = $"//psf:Feature[@name='{jobInputBin}']/psf:Option/psf:Property/psf:Value";
                XmlNodeList nodes = xml.SelectNodes(xpath, nsmgr);
                if (nodes != null)
                {
                    foreach (var node in nodes)
                    {
                        if (node is XmlElement xmlElement)
                        {
                            trays.Add(xmlElement.InnerText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse or query failure is logged, and the trays collected so far are
                // returned, possibly none.
                this.Log().Error("!!! Unspecified Error !!!", ex);
            }
            return trays;
        }
        #endregion

        public PrinterInfo GetDefaultPrinter()
        {
            // Enumerates every installed printer through WMI and returns null when none is marked
            // default.
            return this.GetInstalledPrinters().Where(x => x.IsDefaultPrinter).FirstOrDefault();
        }

        public IEnumerable<PrinterInfo> GetInstalledPrinters()
        {
            List<PrinterInfo> printers = new List<PrinterInfo>();

            SelectQuery searchQuery = new SelectQuery("Select * from Win32_Printer");

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(searchQuery);
            foreach (ManagementObject mo in searcher.Get())
            {
                PrinterInfo p = CreatePrinterInfo(mo);
                // An empty ServerName is treated as local, so it is filled with this machine's UNC
                // name, for example "\\PC01".
                if (string.IsNullOrEmpty(p.PrintServer)) { p.PrintServer = $"\\\\{System.Environment.MachineName}"; }

                printers.Add(p);
            }

            return printers;
        }

        public IEnumerable<PrinterInfo> GetNetworkPrinters(string server, bool fillInTrayInformation = false)
        {
            List<PrinterInfo> printers = new List<PrinterInfo>();

            string printServerFullName = server;
            // Normalises to UNC form, so "srv01" becomes "\\srv01". A null server throws here,
            // outside the try block.
            if (printServerFullName.StartsWith("\\\\") == false)
            {
                printServerFullName = $"\\\\{printServerFullName}";
            }

            try
            {
                // Try C# API first. We can only get shared printers.
                using (PrintServer local = new PrintServer(printServerFullName, PrintSystemDesiredAccess.EnumerateServer))
                {
                    // Only shared queues are listed.
                    var queues = local.GetPrintQueues(new[] { EnumeratedPrintQueueTypes.Shared });
                    foreach (var queue in queues)
                    {
                        PrinterInfo info = CreatePrinterInfo(queue, fillInTrayInformation);
                        info.PrintServer = local.Name;
                        printers.Add(info);
                    }
                }
            }
            catch (MethodAccessException) { }
            catch (Exception) { return FallbackPrinterService.GetNetworkPrinters(server, fillInTrayInformation); }

            return printers;
        }

        public IEnumerable<PrinterInfo> GetNetworkPrinters(bool fillInTrayInformation = false)
        {
            List<PrinterInfo> printers = new List<PrinterInfo>();

            // Queries each discovered print server in turn and concatenates the results. A server
            // that fails may still contribute through the fallback.
            var printServers = ServerList.GetServerList(ServerList.SV_101_TYPES.SV_TYPE_PRINTQ_SERVER);
            foreach(var printServer in printServers)
            {
                var queues = GetNetworkPrinters(printServer.Name, fillInTrayInformation);
                printers.AddRange(queues);
            }
            
            return printers;
        }

        public IEnumerable<PrintServerInfo> GetPrintServers()
        {
            List<PrintServerInfo> printServerInfoList = new List<PrintServerInfo>();

            // Only the server names are copied.
            var printServers = ServerList.GetServerList(ServerList.SV_101_TYPES.SV_TYPE_PRINTQ_SERVER);
            foreach(var printServer in printServers)
            {
                printServerInfoList.Add(new PrintServerInfo() { Name = printServer.Name });
            }

            return printServerInfoList;
        }

        public PrinterInfo GetPrinterInfo(string server, string queue)
        {
            PrinterInfo info = null;
            try
            {
                // Try C# API first. We can only get shared printers.
                string printServerFullName = server;
                if (printServerFullName.StartsWith("\\\\") == false)
                {
                    printServerFullName = $"\\\\{printServerFullName}";
                }

                using (PrintServer local = new PrintServer(printServerFullName, PrintSystemDesiredAccess.EnumerateServer))
                {
                    // Matches the queue against each queue's FullName, ignoring case under the
                    // current culture. All queue types are enumerated here, not only shared ones.
                    var printQueue = local.GetPrintQueues().Where(x => x.FullName.Equals(queue, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                    if (printQueue != null)
                    {
                        // Tray information is always filled in for a single printer. The method
                        // returns null when no queue matches.
                        info = CreatePrinterInfo(printQueue, true);
                    }
                }
            }
            catch (MethodAccessException e)
            {
                // Both failure kinds defer to the fallback. Access errors are logged as warnings
                // and other errors as errors.
                this.Log().Warn("!!! Unspecified Warning !!!", e);
                return FallbackPrinterService.GetPrinterInfo(server, queue);
            }
            catch (Exception e)
            {
                this.Log().Error("!!! Unspecified Error !!!", e);
                return FallbackPrinterService.GetPrinterInfo(server, queue);
            }

            return info;
        }

        public Task<PrinterInfo> GetDefaultPrinterAsync()
        {
            // Each Async method only wraps its synchronous version in Task.Run, so the exceptions
            // it does not catch surface through the returned task.
            return Task.Run(() => GetDefaultPrinter());
        }

        public Task<IEnumerable<PrinterInfo>> GetInstalledPrintersAsync()
        {
            return Task.Run(() => GetInstalledPrinters());
        }

        public Task<IEnumerable<PrinterInfo>> GetNetworkPrintersAsync(string printServer, bool fillInTrayInformation = false)
        {
            return Task.Run(() => GetNetworkPrinters(printServer, fillInTrayInformation));
        }

        public Task<IEnumerable<PrinterInfo>> GetNetworkPrintersAsync(bool fillInTrayInformation = false)
        {
            return Task.Run(() => GetNetworkPrinters(fillInTrayInformation));
        }

        public Task<IEnumerable<PrintServerInfo>> GetPrintServersAsync()
        {
            return Task.Run(() => GetPrintServers());
        }

        public Task<PrinterInfo> GetPrinterInfoAsync(string printServer, string printQueue)
        {
            return Task.Run(() => GetPrinterInfo(printServer, printQueue));
        }
    }
}
