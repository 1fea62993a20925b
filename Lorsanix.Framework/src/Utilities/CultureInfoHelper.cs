using System.Globalization;
using Lorsanix.Framework.Win32;

namespace Lorsanix.Framework.Utilities
{
    public class CultureInfoHelper
    {
        public static CultureInfo GetLanguageForNonUnicodePrograms()
        {
            // This is kept as the fallback when the LCID call or the culture lookup throws. Every
            // exception is swallowed.
            CultureInfo culture = CultureInfo.InstalledUICulture;
            try
            {
                // Modern applications should use
                // ChangeDisplayLanguage and ChangeInputLanguage.

                // Return the system locale identifier (LCID) that
                // corresponds to the language for non-Unicode programs.
                // Default to the installed UI culture if the call fails.

                culture = CultureInfo.GetCultureInfo((int)Declarations.GetSystemDefaultLCID());
            }
            catch (System.Exception)
            {
            }

            return culture;
        }
    }
}
