/*
 * Unit conversion, HRESULT and elapsed-time helpers used for sizes, logging and timing.
 */
using System;

namespace Lorsanix.Bootstrapper.Utils
{
    internal class Formatter
    {
        /// <summary>
        /// 1073741824 is 1024³, so 1,610,612,736 bytes gives 1.5.
        /// </summary>
        internal static double BytesToGigabytes(long bytes) => bytes / 1073741824d;

        /// <summary>
        /// Integer division truncates: 1,572,864 bytes gives 1, and 1,048,575 gives 0.
        /// </summary>
        internal static long BytesToMegabytes(long bytes) => bytes / 1024 / 1024;

        internal static bool FromYesNoTypeToBool(string yesNoString) => 
	        !string.IsNullOrEmpty(yesNoString) && string.Equals(yesNoString, "yes", StringComparison.OrdinalIgnoreCase);

        internal static double GigabytesToMegabytes(double gigabytes) => gigabytes * 1024;

        internal static string HresultFormat(int code) => "0x" + code.ToString("X");

        /// <summary>
        /// Positive codes are packed into a Win32-facility failure HRESULT, so 5 becomes
        /// 0x80070005; zero and negative values are returned unchanged.
        /// </summary>
        internal static int HresultFromWin32(int win32Error)
        {
            // from http://msdn.microsoft.com/en-us/library/windows/desktop/ms679360%28v=vs.85%29.aspx
            const int UnsignedSignBit = unchecked((int)0x80000000);
            const int UnsignedMaskedErrorCode = 0x0000ffff;
            const int Facility_Win32 = 7; // Facility code for Win32 HRESULTs

            if (win32Error > 0)
            {
                win32Error =
                    UnsignedSignBit | // Set the error bit
                    (Facility_Win32 << 16) | // Set the facility code to Win32
                    (win32Error & UnsignedMaskedErrorCode); // Mask the Win32 error into the low bits
            }
            return win32Error;
        }

        /// <summary>
        /// The cast truncates fractions and measures against local wall-clock time.
        /// </summary>
        internal static uint MilliSecondsTaken(DateTime timeStart) => (uint)(DateTime.Now - timeStart).TotalMilliseconds;

        internal static uint SecondsTaken(DateTime timeStart) => (uint)(DateTime.Now - timeStart).TotalSeconds;
    }
}
