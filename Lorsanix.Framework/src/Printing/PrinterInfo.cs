using System.Collections.Generic;

namespace Lorsanix.Framework.Printing
{
    /// <summary>
    /// Setters are internal, so code outside this assembly can only read these values.
    /// </summary>
    public class PrinterInfo
    {
        /// <summary>
        /// Gets the short name of the print queue.
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the fully qualified name of the print queue.
        /// </summary>
        public string FullName { get; internal set; }

        /// <summary>
        /// Gets the host computer name.
        /// </summary>
        public string PrintServer { get; internal set; }

        /// <summary>
        /// Gets the description of the print queue.
        /// </summary>
        public string Description { get; internal set; }

        /// <summary>
        /// Gets the user-defined location for the print queue.
        /// </summary>
        public string Location { get; internal set; }

        /// <summary>
        /// The comment set up for the printer.
        /// </summary>
        public string Comment { get; internal set; }

        /// <summary>
        /// Determines whether or not the printer is a local printer or a network printer.
        /// </summary>
        public bool IsNetworkPrinter { get; internal set; }

        /// <summary>
        /// Determines whether or not this printer is the default Windows printer.
        /// </summary>
        public bool IsDefaultPrinter { get; internal set; }

        /// <summary>
        /// Gets an indication of whether the print queue has been shared.
        /// </summary>
        public bool IsShared { get; internal set; }

        /// <summary>
        /// The name of the print share.
        /// </summary>
        public string ShareName { get; internal set; }

        /// <summary>
        /// The name of the port the printer uses.
        /// </summary>
        public string PortName { get; internal set; }

        /// <summary>
        /// The name of the driver the printer uses.
        /// </summary>
        public string DriverName { get; internal set; }

        /// <summary>
        /// The name of the print processor the printer is using.
        /// </summary>
        public string PrintProcessorName { get; internal set; }

        /// <summary>
        /// The current status of the printer.
        /// <para></para>
        /// Examples are Paused, Printing, etc.
        /// </summary>
        public string Status { get; internal set; }

        /// <summary>
        /// Null until AddTrays is called, so callers must handle null as well as an empty sequence.
        /// </summary>
        public IEnumerable<string> Trays { get; private set; }
        #region Public Methods

        /// <summary>
        /// Replaces any earlier trays rather than appending. The argument is copied, so later
        /// changes to it are not seen here. A null argument throws ArgumentNullException.
        /// </summary>
        public void AddTrays(IEnumerable<string> trays)
        {
            Trays = new List<string>(trays);
        }
        #endregion
    }
}
