// Stand-in for System.Printing's print servers: this machine's printers, as System.Drawing.Printing lists them.
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace System.Printing
{
    public enum PrintSystemDesiredAccess { None = 0, EnumerateServer = 131076, AdministrateServer = 983041, UsePrinter = 131080, AdministratePrinter = 983052 }

    public enum EnumeratedPrintQueueTypes { Queued = 1, DirectPrinting = 2, Shared = 8, Connections = 4, Local = 64, EnableDevQuery = 128, KeepPrintedJobs = 256, WorkOffline = 1024, EnableBidi = 2048, RawOnly = 4096, PublishedInDirectoryServices = 8192, Fax = 16384, TerminalServer = 32768, PushedUserConnection = 131072, PushedMachineConnection = 262144 }

    public class PrintServer : IDisposable
    {
        /// <summary>
        /// desiredAccess is ignored and nothing is contacted here, whereas the real constructor
        /// throws for an unreachable server.
        /// </summary>
        public PrintServer(string path, PrintSystemDesiredAccess desiredAccess)
        {
            Name = path;
        }

        protected PrintServer() { Name = @"\\" + Environment.MachineName; }

        public string Name { get; }

        /// <summary>The printers installed on this machine; only this machine's server holds queues.</summary>
        public PrintQueueCollection GetPrintQueues() => GetPrintQueues(new EnumeratedPrintQueueTypes[0]);

        public PrintQueueCollection GetPrintQueues(EnumeratedPrintQueueTypes[] enumerationFlag)
        {
            var local = string.Equals(Name.TrimStart('\\'), Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            var shared = enumerationFlag.Contains(EnumeratedPrintQueueTypes.Shared);
            // The real server lists the queues of remote servers and, with the Shared flag, its
            // shared queues; here both give an empty collection.
            var names = local && !shared ? PrinterSettings.InstalledPrinters.Cast<string>() : Enumerable.Empty<string>();
            return new PrintQueueCollection(names.Select(n => new PrintQueue(this, n)).ToList());
        }

        public void Dispose() { }
    }

    public class LocalPrintServer : PrintServer
    {
        public LocalPrintServer(string[] propertiesFilter, PrintSystemDesiredAccess desiredAccess) { }

        public static PrintQueue GetDefaultPrintQueue() => new PrintQueue(new LocalPrintServer(new string[0], PrintSystemDesiredAccess.EnumerateServer), new PrinterSettings().PrinterName);
    }

    public class PrintQueueCollection : IEnumerable<PrintQueue>
    {
        private readonly List<PrintQueue> queues;
        internal PrintQueueCollection(List<PrintQueue> queues) { this.queues = queues; }
        public IEnumerator<PrintQueue> GetEnumerator() => queues.GetEnumerator();
        Collections.IEnumerator Collections.IEnumerable.GetEnumerator() => queues.GetEnumerator();
    }
}
