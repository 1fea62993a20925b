/*
 * Wires the framework's LoggerFactory to log4net and loads a log4net configuration file when one
 * is present.
 */
using Lorsanix.Framework;
using Core;
using Core.Logging;
using log4net;
using System.Diagnostics;
using System.IO;

namespace Core
{
    public static class Log4NetConfigurationExtensions
    {
        private static readonly string defaultConfigFileName = "log4net.config";
        private static readonly string debugConfigFileName = "log4net-DEBUG.config";

        public static void UseLog4Net(this Bootstrapper app)
        {
            LoggerFactory.Configure((type) => new Log4NetLoggerAdapter(LogManager.GetLogger(type)));
            string configFile = GetConfigFile();
            // GetConfigFile returns an empty string when neither file exists, File.Exists then
            // reports false, and log4net reads the application config file instead; a found file
            // is also watched for changes.
            if (File.Exists(configFile))
            {
                log4net.Config.XmlConfigurator.ConfigureAndWatch(new FileInfo(configFile));
            }
            else
            {
                log4net.Config.XmlConfigurator.Configure();
            }
        }

        /// <summary>
        /// The debug file wins over the default one; both names are relative, so they are looked up
        /// in the current working directory.
        /// </summary>
        private static string GetConfigFile()
        {
            string configFile = string.Empty;
            if (File.Exists(debugConfigFileName))
            {
                configFile = debugConfigFileName;
            }
            else
            {
                if (File.Exists(defaultConfigFileName))
                {
                    configFile = defaultConfigFileName;
                }
            }

            return configFile;
        }

        private static bool IsDebugMode()
        {
            return Debugger.IsAttached;
        }
    }
}
