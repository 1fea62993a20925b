/*
 * Reads and writes WiX engine numeric, string and version variables by name without letting engine
 * exceptions escape. On a read, both a missing variable and a throwing engine produce a default:
 * 0, an empty string or version 0.0. Only the throwing case is logged. A failed write is logged
 * and the value is dropped. Callers cannot tell a missing variable from one that holds the
 * default.
 */
using System;
using System.Linq;
using Lorsanix.Bootstrapper.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper
{
    public class VariableStore : IVariableStore
    {
        private Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Engine engine;
        private ILogger logger;
        public VariableStore(Engine engine, ILogger logger)
        {
            this.engine = engine;
            this.logger = logger;
        }
        public long GetNumber(string variableName)
        {
            long number = 0;
            try
            {
                // Checking Contains first lets a missing name return the default silently, without
                // logging.
                if (this.engine.NumericVariables.Contains(variableName))
                {
                    number = this.engine.NumericVariables[variableName];
                }
            }
            catch
            {
                number = 0;
                this.logger.Log(LogLevel.Verbose, "GetNumber: returning 0 for: " + variableName);
            }
            return number;
        }

        public string GetString(string variableName)
        {
            string value = string.Empty;
            try
            {
                if (this.engine.StringVariables.Contains(variableName))
                {
                    value = this.engine.StringVariables[variableName];
                }
            }
            catch
            {
                value = string.Empty;
                this.logger.Log(LogLevel.Verbose, "GetString: returning an empty string for: " + variableName);
            }
            return value;
        }

        public Version GetVersion(string variableName)
        {
            // The default Version(0,0) compares lower than any real version with a non-zero part,
            // so version checks against a missing variable treat it as oldest.
            Version value = new Version(0,0);
            try
            {
                if (this.engine.VersionVariables.Contains(variableName))
                {
                    value = this.engine.VersionVariables[variableName];
                }
            }
            catch
            {
                value = new Version(0,0);
                this.logger.Log(LogLevel.Verbose, "GetVersion: Returning 0 subtitle for: " + variableName);
            }
            return value;
        }

        /// <summary>
        /// A setter failure is logged at verbose level only; the caller gets no result or
        /// exception.
        /// </summary>
        public void SetNumber(string variableName, long valueNumber)
        {
            try
            {
                this.engine.NumericVariables[variableName] = valueNumber;
            }
            catch (Exception)
            {
                this.logger.Log(LogLevel.Verbose, string.Format("Unable to set number variable ({0}): {1}", variableName, valueNumber));
            }
        }

        public void SetString(string variableName, string valueString)
        {
            try
            {
                this.engine.StringVariables[variableName] = valueString;
            }
            catch (Exception)
            {
                this.logger.Log(LogLevel.Verbose, "Unable to set string variable (" + variableName + "): " + valueString);
            }
        }

        public void SetVersion(string variableName, Version valueVersion)
        {
            try
            {
                this.engine.VersionVariables[variableName] = valueVersion;
            }
            catch (Exception)
            {
                this.logger.Log(LogLevel.Verbose, string.Format("Unable to set subtitle variable ({0}): {1}", variableName, valueVersion));
            }
        }
    }
}
