using System.Runtime.InteropServices;

namespace Lorsanix.Framework.Win32
{
    /// <summary>Windows API calls of the framework.</summary>
    public static class Declarations
    {
        /// <summary>The system locale (the language for non-Unicode programs).</summary>
        [DllImport("kernel32.dll")]
        public static extern uint GetSystemDefaultLCID();
    }
}
