/*
 * Maps an integer result code to text: 0 gives "SUCCESS" and every other code gives "Unknown".
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System;

namespace Lorsanix.Bootstrapper
{
    public class BootstrapperResult
    {
        public static String ResultDescription(int code)
        {
            String description = "Unknown";
            if (code == 0)
            {
                description = "SUCCESS";
                return description;
            }
            else 
            {
                return description; 
            }
        }
    }
}
