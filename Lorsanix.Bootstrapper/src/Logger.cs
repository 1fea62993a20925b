/*
 * Forwards log text to the WiX engine with a fixed name prefix and swallows any exception from the
 * engine call, so logging never interrupts the caller.
 */
using System;
using System.Diagnostics;

using Lorsanix.Bootstrapper.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper
{
    public class Logger : ILogger
    {
        private readonly Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Engine engine;
        
        public Logger(Engine engine)
        {
            this.engine = engine;
        }

        /// <summary>
        /// Calls to this method are removed by the compiler in builds without the DEBUG symbol.
        /// </summary>
        [Conditional("DEBUG")]
        private void WriteToDebugOutput(LogLevel logLevel, string text)
        {
            
        }
        
        public void Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel logLevel, string text)
        {
            try
            {
                this.engine.Log(logLevel, "Lorsanix.Bootstrapper:  " + text);
            }
            catch (Exception)
            {
            }
        }
    }
}
