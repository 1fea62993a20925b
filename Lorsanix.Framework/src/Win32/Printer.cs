/*
 * Wraps winspool and kernel32 calls to work with printers from managed code.
 * OpenPrinterPropertiesDialog shows the driver's document settings dialog for a PrinterSettings
 * and copies the chosen DEVMODE back into it. GetBins asks the driver for its paper tray ids and
 * names and pairs them by position. GetNetworkPrinters enumerates remote entries as
 * PRINTER_INFO_1, opens one level of container entries, and resolves each printer name to
 * PRINTER_INFO_2 details through GetPrinterInfo. The native calls follow a two-call pattern: ask
 * for the needed size, allocate unmanaged memory, then call again.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Linq;

namespace Lorsanix.Framework.Win32
{
    public class Printer
    {
        #region Win32 API

        /// <summary>
        /// These work on the movable global memory handle that PrinterSettings.GetHdevmode returns.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalUnlock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalFree(IntPtr hMem);

        /// <summary>
        /// Wide-character entry point; fMode 0 makes it return the DEVMODE size in bytes, while
        /// other modes fill pDevModeOutput.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        /// <summary>
        /// No CharSet is given, so strings marshal as ANSI; this is why GetBins reads bin names as
        /// ANSI fields.
        /// </summary>
        [DllImport("winspool.drv", SetLastError = true)]
        static extern int DeviceCapabilities(string device, string port, DeviceCapabilitiesFlags capability, IntPtr outputBuffer, IntPtr deviceMode);

        /// <summary>
        /// Win32 capability codes passed as the capability argument; GetBins uses DC_BINS and
        /// DC_BINNAMES.
        /// </summary>
        public enum DeviceCapabilitiesFlags : short
        {
            DC_FIELDS = 1,
            DC_PAPERS = 2,
            DC_PAPERSIZE = 3,
            DC_MINEXTENT = 4,
            DC_MAXEXTENT = 5,
            DC_BINS = 6,
            DC_DUPLEX = 7,
            DC_SIZE = 8,
            DC_EXTRA = 9,
            DC_VERSION = 10,
            DC_DRIVER = 11,
            DC_BINNAMES = 12,
            DC_ENUMRESOLUTIONS = 13,
            DC_FILEDEPENDENCIES = 14,
            DC_TRUETYPE = 15,
            DC_PAPERNAMES = 16,
            DC_ORIENTATION = 17,
            DC_COPIES = 18,
            DC_BINADJUST = 19,
            DC_EMF_COMPLIANT = 20,
            DC_DATATYPE_PRODUCED = 21,
            DC_COLLATE = 22,
            DC_MANUFACTURER = 23,
            DC_MODEL = 24,
            DC_PERSONALITY = 25,
            DC_PRINTRATE = 26,
            DC_PRINTRATEUNIT = 27,
            DC_PRINTERMEM = 28,
            DC_MEDIAREADY = 29,
            DC_STAPLE = 30,
            DC_PRINTRATEPPM = 31,
            DC_COLORDEVICE = 32,
            DC_NUP = 33,
        }

        /// <summary>
        /// CharSet.Auto selects the wide entry point on current Windows, matching the LPTStr
        /// strings of PRINTER_INFO_1.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool EnumPrinters(PrinterEnumFlags flags, string name, uint level, IntPtr pPrinterEnum, uint cbBuf, ref uint pcbNeeded, ref uint pcReturned);

        /// <summary>
        /// ANSI entry point named exactly, so the printer name is marshalled as ANSI.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", SetLastError = true)]
        static extern int ClosePrinter(IntPtr printerHandle);

        /// <summary>
        /// Also ANSI, which is why PRINTER_INFO_2 declares its strings as LPStr.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "GetPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool GetPrinter(IntPtr hPrinter, Int32 dwLevel, IntPtr pPrinter, Int32 dwBuf, ref Int32 dwNeeded);

        /// <summary>
        /// Bit flags for EnumPrinters and for PRINTER_INFO_1.Flags; CONNECTIONS and FAVORITE share
        /// the value 0x4.
        /// </summary>
        [Flags]
        public enum PrinterEnumFlags
        {
            PRINTER_ENUM_DEFAULT = 0x00000001,
            PRINTER_ENUM_LOCAL = 0x00000002,
            PRINTER_ENUM_CONNECTIONS = 0x00000004,
            PRINTER_ENUM_FAVORITE = 0x00000004,
            PRINTER_ENUM_NAME = 0x00000008,
            PRINTER_ENUM_REMOTE = 0x00000010,
            PRINTER_ENUM_SHARED = 0x00000020,
            PRINTER_ENUM_NETWORK = 0x00000040,
            PRINTER_ENUM_EXPAND = 0x00004000,
            PRINTER_ENUM_CONTAINER = 0x00008000,
            PRINTER_ENUM_ICONMASK = 0x00ff0000,
            PRINTER_ENUM_ICON1 = 0x00010000,
            PRINTER_ENUM_ICON2 = 0x00020000,
            PRINTER_ENUM_ICON3 = 0x00040000,
            PRINTER_ENUM_ICON4 = 0x00080000,
            PRINTER_ENUM_ICON5 = 0x00100000,
            PRINTER_ENUM_ICON6 = 0x00200000,
            PRINTER_ENUM_ICON7 = 0x00400000,
            PRINTER_ENUM_ICON8 = 0x00800000,
            PRINTER_ENUM_HIDE = 0x01000000
        }

        /// <summary>
        /// Layout of one level-1 entry; CreatePrinterInfo steps through a native array of these by
        /// Marshal.SizeOf.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct PRINTER_INFO_1
        {
            public UInt32 Flags;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string Description;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string Name;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string Comment;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct PRINTER_INFO_4
        {
            [MarshalAs(UnmanagedType.LPTStr)]
            public string PrtinerName;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string ServerName;
            public UInt32 Attributes;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct PRINTER_INFO_5
        {
            [MarshalAs(UnmanagedType.LPTStr)]
            public string PrinterName;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string PortName;
            public UInt32 Attributes;
            public UInt32 DeviceNotSelectedTimeout;
            public UInt32 TransmissionRetryTimeout;
        }

        /// <summary>
        /// Declared as a class, so GetPrinterInfo can hand back a default instance when lookup
        /// fails.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PRINTER_INFO_2
        {
            [MarshalAs(UnmanagedType.LPStr)]
            public string ServerName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string PrinterName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string ShareName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string PortName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string DriverName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Comment;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Location;
            public IntPtr DevMode;
            [MarshalAs(UnmanagedType.LPStr)]
            public string SepFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public string PrintProcessor;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Datatype;
            [MarshalAs(UnmanagedType.LPStr)]
            public string Parameters;
            public IntPtr SecurityDescriptor;
            public Int32 Attributes;
            public Int32 Priority;
            public Int32 DefaultPriority;
            public Int32 StartTime;
            public Int32 UntilTime;
            public Int32 Status;
            public Int32 Jobs;
            public Int32 AveragePPM;
        }

        public struct PRINTER_DEFAULTS
        {
            public IntPtr Datatype;
            public IntPtr DevMode;
            public int DesiredAccess;
        }

        #endregion

        #region Win32 private fields

        /// <summary>
        /// Combines DM_IN_BUFFER (8), DM_IN_PROMPT (4) and DM_OUT_BUFFER (2): start from the input
        /// DEVMODE, show the dialog, and write the result to the output buffer.
        /// </summary>
        private const int DM_OUT_BUFFER = 14;
        /// <summary>
        /// Win32 error 122, set when the buffer passed is too small; the call then reports the
        /// needed size.
        /// </summary>
        private const int ERROR_INSUFFICIENT_BUFFER = 0x7A;

        #endregion

        #region Methods

        /// <summary>
        /// This method to create arrays of those structure!
        /// </summary>
        /// <typeparam name="TPrinterInfo">type hold structure</typeparam>
        /// <param name="dataAddress">start address for memory we need to marshalling</param>
        /// <param name="arrayLength">length of arrays to create</param>
        private static IEnumerable<TPrinterInfo> CreatePrinterInfo<TPrinterInfo>(IntPtr dataAddress, uint arrayLength) {
            // The marshalled element type is always PRINTER_INFO_1, so the cast holds only when
            // TPrinterInfo is PRINTER_INFO_1. Entry i sits at dataAddress + i × SizeOf; on 64-bit
            // an entry is 32 bytes (4-byte flags, 4 bytes padding, three 8-byte pointers), so
            // three entries start at 0, 32 and 64. dataAddress is freed before returning, so
            // callers must not read it afterwards.
            var printerInfoList = new TPrinterInfo[arrayLength];

            //starting address for memory we want to marshalling
            var ipIncrement = dataAddress.ToInt64();

            //which structure we want to create
            var type = typeof(PRINTER_INFO_1);

            //size of structure
            var size = Marshal.SizeOf(type);

            //loop to create structure and add to arrays
            for (var i = 0; i < arrayLength; i++) {
                printerInfoList[i] = (TPrinterInfo)Marshal.PtrToStructure(new IntPtr(ipIncrement), type);
                ipIncrement += size;
            }

            //free the memory we have allocated!
            Marshal.FreeHGlobal(dataAddress);

            return printerInfoList;
        }

        /// <summary>
        /// Returns OK unless the user cancels; exceptions from the native or settings calls
        /// propagate after both buffers are freed.
        /// </summary>
        public static DialogResult OpenPrinterPropertiesDialog(PrinterSettings printerSettings, Form parentForm)
        {
            var result = DialogResult.Cancel;

            var hDevMode = IntPtr.Zero;
            var hDevModeNew = IntPtr.Zero;

            try
            {
                var hwnd = parentForm.Handle;

                // GetHdevmode returns a new global DEVMODE copy that this method owns, which is
                // why finally frees it.
                hDevMode = printerSettings.GetHdevmode();
                var pDevMode = GlobalLock(hDevMode);

                var fmode = 0;
                // With fMode 0, DocumentProperties returns the size of the full DEVMODE, including
                // driver-private bytes, and that size is used for the output buffer.
                hDevModeNew = Marshal.AllocHGlobal(DocumentProperties(hwnd, IntPtr.Zero, printerSettings.PrinterName, pDevMode, pDevMode, fmode));

                fmode = DM_OUT_BUFFER;
                // Shows the dialog seeded from the current settings; IDCANCEL (2) means the user
                // cancelled.
                var iRet = DocumentProperties(hwnd, IntPtr.Zero, printerSettings.PrinterName, hDevModeNew, pDevMode, fmode);
                // Unlocked right after the last use of pDevMode, before the settings are changed.
                GlobalUnlock(hDevMode);
                if (iRet != 2)
                {
                    // SetHdevmode copies the buffer's data, so hDevModeNew can still be freed in
                    // finally; both the printer settings and the page settings get the new
                    // DEVMODE.
                    printerSettings.SetHdevmode(hDevModeNew);
                    printerSettings.DefaultPageSettings.SetHdevmode(hDevModeNew);

                    result = DialogResult.OK;
                }
            }
            catch (Exception)
            {
                result = DialogResult.Cancel;

                throw;
            }
            finally
            {
                // Cleanup errors are logged rather than thrown, so they cannot replace an
                // exception already leaving the try block.
                try
                {
                    if (!IntPtr.Zero.Equals(hDevMode))
                    {
                        GlobalFree(hDevMode);
                    }

                    if (!IntPtr.Zero.Equals(hDevModeNew))
                    {
                        Marshal.FreeHGlobal(hDevModeNew);
                    }
                }
                catch (Exception ex)
                {
                    typeof(Printer).Log().Error("Error while releasing printer resources.", ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns tray id mapped to tray name, such as {1:"Upper", 7:"Auto"}; on a negative count
        /// or any exception it returns whatever was collected so far, possibly with empty names.
        /// </summary>
        public static Dictionary<short, string> GetBins(string printerQueueName, string port = null)
        {
            var bins = new Dictionary<short, string>();
            var capability = DeviceCapabilitiesFlags.DC_BINS;

            try
            {
                // With a null buffer DeviceCapabilities returns the entry count; each DC_BINS
                // entry is a 2-byte WORD, hence count × 2 bytes.
                var count = DeviceCapabilities(printerQueueName, port, capability, IntPtr.Zero, IntPtr.Zero);
                var pAddr = Marshal.AllocHGlobal(count * 2);

                count = DeviceCapabilities(printerQueueName, port, capability, pAddr, IntPtr.Zero);
                if (count < 0)
                {
                    return bins;
                }

                var ip = pAddr.ToInt64();
                for (var i = 0; i < count; i++)
                {
                    // Ids become keys in the order the driver lists them, and the names loop below
                    // depends on that order.
                    bins.Add((Int16)Marshal.ReadIntPtr(new IntPtr(ip + (i * 2))), string.Empty);
                }

                Marshal.FreeHGlobal(pAddr);

                capability = DeviceCapabilitiesFlags.DC_BINNAMES;

                count = DeviceCapabilities(printerQueueName, port, capability, IntPtr.Zero, IntPtr.Zero);
                // Each DC_BINNAMES entry is a fixed 24-character ANSI field, so entry i starts at
                // byte i × 24.
                pAddr = Marshal.AllocHGlobal(count * 24);

                count = DeviceCapabilities(printerQueueName, port, capability, pAddr, IntPtr.Zero);
                if (count < 0)
                {
                    return bins;
                }

                ip = pAddr.ToInt64();
                for (var i = 0; i < count; i++)
                {
                    // The driver returns names in the same order as ids, so the i-th name goes to
                    // the i-th added key; this relies on the dictionary enumerating keys in the
                    // order they were added.
                    var key = bins.ElementAt(i).Key;
                    // PtrToStringAnsi stops at the first null byte, so a shorter name is read
                    // without its padding.
                    bins[key] = Marshal.PtrToStringAnsi(new IntPtr(ip + (i * 24)));
                }

                Marshal.FreeHGlobal(pAddr);
            }
            catch (Exception)
            {


            }
            return bins;
        }

        /// <summary>
        /// Returns null when the first size probe already succeeds, an empty list when that probe
        /// fails with any error other than ERROR_INSUFFICIENT_BUFFER, and otherwise the resolved
        /// printers.
        /// </summary>
        public static IEnumerable<PRINTER_INFO_2> GetNetworkPrinters()
        {
            uint needed = 0, returned = 0;
            // PRINTER_ENUM_REMOTE at level 1 lists top-level entries of the network print
            // provider, some of which are containers rather than printers.
            var flags = PrinterEnumFlags.PRINTER_ENUM_REMOTE;
            uint level = 1;
            var printerInfoList = new List<PRINTER_INFO_2>();

            // The probe passes no buffer; failing with ERROR_INSUFFICIENT_BUFFER is the expected
            // path and leaves the byte count in needed.
            if (EnumPrinters(flags, string.Empty, level, IntPtr.Zero, 0, ref needed, ref returned))
            {
                return null;
            }

            var error = Marshal.GetLastWin32Error();
            if (error == ERROR_INSUFFICIENT_BUFFER)
            {
                var pAddr = Marshal.AllocHGlobal((int)needed);

                if (EnumPrinters(flags, string.Empty, level, pAddr, needed, ref needed, ref returned))
                {
                    // CreatePrinterInfo frees pAddr, so the variable is only reused after a fresh
                    // allocation.
                    var printerList = CreatePrinterInfo<PRINTER_INFO_1>(pAddr, returned).ToList();

                    foreach (var printer in printerList)
                    {
                        // A container entry is expanded by enumerating under its name; only this
                        // one level is opened, and its children are resolved as printers without
                        // checking their flags.
                        if ((printer.Flags & (uint)PrinterEnumFlags.PRINTER_ENUM_CONTAINER) == (uint)PrinterEnumFlags.PRINTER_ENUM_CONTAINER)
                        {
                            // Reset because the previous call left counts in them; the probe must
                            // start from a zero-size buffer.
                            needed = returned = 0;
                            if (EnumPrinters(PrinterEnumFlags.PRINTER_ENUM_NAME, printer.Name, level, IntPtr.Zero, needed, ref needed, ref returned))
                            {
                                // A success with no buffer means there is nothing listed under
                                // this name, so it is skipped.
                                continue;
                            }

                            error = Marshal.GetLastWin32Error();
                            if (error == ERROR_INSUFFICIENT_BUFFER)
                            {
                                pAddr = Marshal.AllocHGlobal((int)needed);

                                if (EnumPrinters(PrinterEnumFlags.PRINTER_ENUM_NAME, printer.Name, level, pAddr, needed, ref needed, ref returned))
                                {
                                    foreach (var p in CreatePrinterInfo<PRINTER_INFO_1>(pAddr, returned).ToList())
                                    {
                                        printerInfoList.Add(GetPrinterInfo(p.Name));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A leaf entry is resolved by name; a failed lookup still adds a
                            // default PRINTER_INFO_2.
                            printerInfoList.Add(GetPrinterInfo(printer.Name));
                        }
                    }
                }
                error = Marshal.GetLastWin32Error(); 
            }

            return printerInfoList;
        }

        /// <summary>
        /// Never returns null: if the printer cannot be opened or queried, a new PRINTER_INFO_2
        /// with null strings and zero numbers comes back, and every exception is swallowed.
        /// </summary>
        public static PRINTER_INFO_2 GetPrinterInfo(string printerName)
        {
            PRINTER_INFO_2 printerInfo = new PRINTER_INFO_2();
            IntPtr buffer = IntPtr.Zero;

            try
            {
                
                // Open a handle to the printer.
                OpenPrinter(printerName, out buffer, IntPtr.Zero);

                // Allocate and initialize a 2nd buffer, and populate it.
                int needed = 0;
                // buffer holds the printer handle from OpenPrinter, not data. This size probe
                // reports the bytes needed for level 2, which include the strings the structure
                // points to.
                GetPrinter(buffer, 2, IntPtr.Zero, 0, ref needed);

                if (needed > 0)
                {
                    IntPtr printerData = Marshal.AllocHGlobal(needed);
                    if (GetPrinter(buffer, 2, printerData, needed, ref needed))
                    {
                        // PtrToStructure copies the LPStr strings into managed strings, so
                        // printerData can be freed right after.
                        printerInfo = (PRINTER_INFO_2)Marshal.PtrToStructure(printerData, typeof(PRINTER_INFO_2));
                    }

                    Marshal.FreeHGlobal(printerData);
                }
            }
            catch
            {

            }
            finally
            {
                try
                {
                    // The handle is closed only when one was obtained.
                    if (buffer != IntPtr.Zero)
                    {
                        ClosePrinter(buffer);
                    }
                }
                catch (Exception)
                {

                    
                }
            }

            return printerInfo;
        }

        #endregion
    }
}
