/*
 * Writes one line of text to the log at a given WiX log level.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Interfaces
{
    public interface ILogger
    {
        void Log(LogLevel logLevel, string text);
    }
}
