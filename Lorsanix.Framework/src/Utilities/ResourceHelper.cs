using System.IO;

namespace Lorsanix.Framework.Utilities
{
    public class ResourceHelper
    {
        /// <summary>
        /// Tidy method to call from dxGridDocument control as ControlTag property
        /// </summary>
        /// <param name="fullResourceName"></param>
        /// <returns></returns>
        public static string GetResourceFile(string fullResourceName)
        {
            // Null or whitespace input is returned unchanged.
            string resource = fullResourceName;

            if(!string.IsNullOrWhiteSpace(fullResourceName))
            {
                // Example: "a.b.Grid.xml" gives "a.b.Grid". Only the last extension is removed.
                resource = Path.GetFileNameWithoutExtension(fullResourceName);
            }

            return resource;
        }

        /// <summary>
        /// Tidy method to call from dxGridDocument control as ControlTag property
        /// </summary>
        /// <param name="fullResourceName"></param>
        /// <returns></returns>
        public static string GetResourceName(string fullResourceName)
        {
            string resource = fullResourceName;

            if (!string.IsNullOrWhiteSpace(fullResourceName))
            {
                // Example: "a.b.Grid.xml" gives "xml". A name without an extension gives an empty
                // string.
                resource = Path.GetExtension(fullResourceName).TrimStart(new char[] { '.' });
            }

            return resource;
        }
    }
}
