// Stand-in for System.Printing's print queue: one printer of this machine, with its paper sources as print capabilities.
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace System.Printing
{
    [Flags]
    public enum PrintQueueStatus { None = 0, Paused = 1, Error = 2, Offline = 128, NotAvailable = 4096 }

    public class PrintPort { public string Name { get; internal set; } }

    public class PrintDriver { public string Name { get; internal set; } }

    public class PrintQueue
    {
        internal PrintQueue(PrintServer server, string name)
        {
            HostingPrintServer = server;
            Name = name;
        }

        public string Name { get; }
        public string FullName => Name;
        public PrintServer HostingPrintServer { get; }
        public string Description => Name;
        public string Location => string.Empty;
        public string ShareName => string.Empty;
        public bool IsShared => false;
        /// <summary>
        /// The real System.Printing queue returns its port and driver objects; this stub returns
        /// null for both.
        /// </summary>
        public PrintPort QueuePort => null;
        public PrintDriver QueueDriver => null;
        /// <summary>
        /// Only None or NotAvailable here; the real status also reports paused, error, offline and
        /// other states.
        /// </summary>
        public PrintQueueStatus QueueStatus => new PrinterSettings { PrinterName = Name }.IsValid ? PrintQueueStatus.None : PrintQueueStatus.NotAvailable;

        /// <summary>A print capabilities document whose job input bin options are the printer's paper sources.</summary>
        public MemoryStream GetPrintCapabilitiesAsXml()
        {
            XNamespace psf = "http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework";
            var sources = new PrinterSettings { PrinterName = Name }.PaperSources.Cast<PaperSource>();
            var document = new XElement(psf + "PrintCapabilities",
                new XElement(psf + "Feature", new XAttribute("name", "psk:JobInputBin"),
                    sources.Select(s => new XElement(psf + "Option", new XAttribute("constrained", "psk:None"),
                        new XElement(psf + "Property", new XAttribute("name", "psk:DisplayName"), new XElement(psf + "Value", s.SourceName))))));
            var stream = new MemoryStream();
            document.Save(stream);
            stream.Position = 0;
            return stream;
        }
    }
}
