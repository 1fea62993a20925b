/*
 * Installs a SQL Server Express instance silently by running a setup executable with a generated
 * command line, and checks the local registry for SQL Server instances that are already installed.
 * Public properties are set after construction. BuildCommandLine turns them into setup switches,
 * and InstallSqlExpressAndWait runs the setup elevated and polls until it exits. BuildCommandLine
 * writes defaults back into InstanceName and SysadminPassword, so later calls reuse the same
 * values. The registry helpers read HKLM\Software\Microsoft\Microsoft SQL Server. They log
 * failures and return false or 0 instead of throwing. EnumSQLInstances feeds
 * IsInstanceNameAlreadyUsed and CanUseDefaultInstance.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace Lorsanix.Database.SqlServer.Installers
{
    [Obsolete("Use SqlServer2012ExpressEmbeddedInstall instead.")]
    public class SqlServer2008R2Express
    {
        /// <summary>
        /// Fallback instance name, used by the constructor, by BuildCommandLine when InstanceName
        /// is empty, and by CanUseDefaultInstance.
        /// </summary>
        private const string SqlExpressDefaultInstanceName = "MYADVICE";

        /// <summary>
        /// Shared buffer for the command line; BuildCommandLine clears it before each build, so
        /// only the latest result is kept.
        /// </summary>
        private readonly StringBuilder _commandLine;

        /// <summary>
        /// Fills every option with a default so that an install can run with no further setup. The
        /// service account and the sysadmin group come from well-known SIDs, translated into
        /// account names on the current machine.
        /// </summary>
        public SqlServer2008R2Express()
        {
            _commandLine = new StringBuilder();

            InstanceName = SqlExpressDefaultInstanceName;
            // If TEMP is unset, concatenating null yields just "\sqlexpr.exe".
            SetupFileLocation = Environment.GetEnvironmentVariable("TEMP") + "\\sqlexpr.exe";
            Features = "SQL";
            AutostartSQLService = true;
            AutostartSQLBrowserService = true;
            UseSQLSecurityMode = true;
            TCPEnabled = true;
            ReportErrors = false; // no dialog appears
            AddCurrentUserAsSqlAdmin = true;
            NamedPipesEnabled = true;
            ServiceUser = GetNetworkServiceName();
            SqlSysAdminAccountsGroup = GetLocalAdministratorsGroup();
        }

        public string InstanceName { get; set; }
        public string SetupFileLocation { get; set; }
        public string Features { get; set; }
        public bool AutostartSQLService { get; set; }
        public bool AutostartSQLBrowserService { get; set; }
        public bool UseSQLSecurityMode { get; set; }
        public string SysadminPassword { get; set; }
        public bool TCPEnabled { get; set; }
        public bool ReportErrors { get; set; }
        public bool AddCurrentUserAsSqlAdmin { get; set; }
        public bool NamedPipesEnabled { get; set; }
        public String ServiceUser { get; set; }
        public String SqlSysAdminAccountsGroup { get; set; }

        /// <summary>
        /// Holds the exception from the most recent install attempt. It is reset to null at the
        /// start of each attempt.
        /// </summary>
        public Exception LastError { get; private set; }

        /// <summary>
        /// Builds the switch string in a fixed order, each switch preceded by a space, for example
        /// ' /ACTION="Install" /IACCEPTSQLSERVERLICENSETERMS /ENU /FEATURES=SQL ...'. String values
        /// are quoted, booleans become 1 or 0, and switches with no value are emitted bare.
        /// </summary>
        private string BuildCommandLine()
        {
            _commandLine.Clear();

            // Writes the default back into the property, so the instance name shown to callers
            // matches the one installed.
            if (String.IsNullOrEmpty(InstanceName))
            {
                InstanceName = SqlExpressDefaultInstanceName;
            }

            AppendStringValue("/ACTION", "Install");
            AppendStringValue("/IACCEPTSQLSERVERLICENSETERMS");
            AppendStringValue("/ENU");
            // The features list goes in unquoted, so a value with spaces would split into separate
            // arguments.
            AppendFeatures(Features);
            AppendStringValue("/INDICATEPROGRESS");
            AppendStringValue("/INSTANCENAME", InstanceName);
            AppendStringValue("/HIDECONSOLE");

            // service account
            AppendStringValue("/AGTSVCACCOUNT", ServiceUser);
            AppendStringValue("/BROWSERSVCSTARTUPTYPE", AutostartSQLBrowserService ? "Automatic" : "Manual");
            // Always emitted as 1, whatever the properties say.
            AppendBooleanValue("/ENABLERANU", true);
            AppendStringValue("/SQLSVCACCOUNT", ServiceUser);
            AppendStringValue("/SQLSVCSTARTUPTYPE", AutostartSQLService ? "Automatic" : "Manual");
            AppendStringValue("/SQLSYSADMINACCOUNTS", SqlSysAdminAccountsGroup);

            AppendStringValue("/ISSVCACCOUNT", ServiceUser);
            AppendBooleanValue("/NPENABLED", NamedPipesEnabled);
            AppendBooleanValue("/TCPENABLED", TCPEnabled);
            AppendStringValue("/RSSVCACCOUNT", ServiceUser);
            AppendBooleanValue("/ERRORREPORTING", ReportErrors);

            // security
            if (UseSQLSecurityMode)
            {
                AppendStringValue("/SECURITYMODE", "SQL");

                // A password is generated only once. After that it stays in SysadminPassword, so a
                // later GetCommandLineInfo or install call uses the same one.
                if (String.IsNullOrEmpty(SysadminPassword))
                {
                    SysadminPassword = GenerateSysadminPassword();
                }

                AppendStringValue("/SAPWD", SysadminPassword);
            }

            if (AddCurrentUserAsSqlAdmin)
            {
                AppendStringValue("/ADDCURRENTUSERASSQLADMIN");
            }

            return _commandLine.ToString();
        }

        /// <summary>
        /// 24 random bytes encode to exactly 32 Base64 characters with no padding, because 24 is a
        /// multiple of 3. With the 4-character prefix the password is 36 characters long. It may
        /// contain '+' and '/', which is safe because AppendStringValue quotes it.
        /// </summary>
        internal static string GenerateSysadminPassword()
        {
            var bytes = new byte[24];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            // prefix guarantees upper case, lower case, digit and symbol for the password policy
            return "Aa1#" + Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Bare switch form; the empty value makes the overload below skip the ="..." part.
        /// </summary>
        private void AppendStringValue(string parameter)
        {
            AppendStringValue(parameter, string.Empty);
        }

        /// <summary>
        /// Null and empty values give the same result: only the switch name is written.
        /// </summary>
        private void AppendStringValue(string parameter, string value)
        {
            _commandLine.Append(String.Format(" {0}", parameter));
            if (!String.IsNullOrEmpty(value))
            {
                _commandLine.Append(String.Format("=\"{0}\"", value));
            }
        }

        private void AppendBooleanValue(string parameter, bool value)
        {
            // Produces for example " /TCPENABLED=1".
            _commandLine.AppendFormat(String.Format(" {0}={1}", parameter, value ? 1 : 0));
        }

        private void AppendFeatures(string features)
        {
            _commandLine.Append(String.Format(" {0}={1}", "/FEATURES", features));
        }

        /// <summary>
        /// Returns the setup exit code, or -1 if anything throws: a failed start, a declined
        /// elevation prompt or a timeout. In that case the exception is kept in LastError instead
        /// of being rethrown.
        /// </summary>
        private int InstallSqlExpressAndWait(bool startSetupUnattended)
        {
            LastError = null;
            int resultCode = 0;
            try
            {
                var process = new Process();
                process.StartInfo.FileName = SetupFileLocation;
                if (startSetupUnattended)
                {
                    // "/QS" is put before the generated switches; SQL Server setup reads it as
                    // quiet mode that shows progress but asks for no input.
                    process.StartInfo.Arguments = "/QS " + BuildCommandLine();
                }
                else
                {
                    process.StartInfo.Arguments = BuildCommandLine();
                }
                // Shell execution is needed for the "runas" verb below to take effect.
                process.StartInfo.UseShellExecute = true;

                // Check for Vista or Higher
                var osVersion = Environment.OSVersion;
                // Version 6 and above includes Vista and later, where "runas" raises the elevation
                // prompt.
                if (osVersion.Version.Major >= 6)
                {
                    // This runs as the Administrator for Vista or Higher
                    process.StartInfo.Verb = "runas";
                }

                process.Start();

                // Polls every 100 ms for up to 120 minutes, about 72,000 checks. After that the
                // TimeoutException is caught below; the wait stops, but nothing here ends the
                // setup process.
                var startTime = DateTime.Now;
                var maxWaitTime = TimeSpan.FromMinutes(120);
                var finishTime = startTime.Add(maxWaitTime);
                while (!process.HasExited)
                {
                    // Timeout to make sure we won't wait forever.
                    if (DateTime.Now > finishTime)
                    {
                        throw new TimeoutException("Der Installationsprozess wurde abgebrochen. (Time out!)");
                    }
                    Thread.Sleep(100);
                }
                resultCode = process.ExitCode;
            }
            catch (Exception ex)
            {
                resultCode = -1;
                LastError = ex;
            }
            return resultCode;
        }

        public int InstallSqlExpressUnattended()
        {
            return InstallSqlExpressAndWait(true);
        }

        public int InstallSqlExpressShowingSetupDialogs()
        {
            return InstallSqlExpressAndWait(false);
        }

        /// <summary>
        /// Returns the command line with the password replaced by asterisks, for display or
        /// logging. BuildCommandLine runs before the replacement pattern is built, so a password
        /// generated during this call is also masked. When SQL security mode is off and no password
        /// is set, the pattern '/SAPWD="' does not occur and the text comes back unchanged.
        /// </summary>
        public string GetCommandLineInfo()
        {
            return BuildCommandLine().Replace("/SAPWD=\"" + SysadminPassword, "/SAPWD=\"*****");
        }

        /// <summary>
        /// True as soon as one matching instance reports the edition "Express Edition". A missing
        /// root key, no subkeys or any exception (logged) all give false.
        /// </summary>
        public bool IsExpressInstalled()
        {
            var installed = false;

            try
            {
                var instanceRegistry = @"Software\Microsoft\Microsoft SQL Server\";
                using (var registryKey = Registry.LocalMachine.OpenSubKey(instanceRegistry, false))
                {
                    if (registryKey == null)
                    {
                        return false;
                    }

                    string[] registrySubkeys = registryKey.GetSubKeyNames();
                    if ((registrySubkeys.Length == 0))
                    {
                        return false;
                    }

                    // handle sql express editions
                    foreach (var registrySubKey in registrySubkeys)
                    {
                        // Keys beginning with "MSSQL.", "MSSQL10." or "MSSQL10_50." are checked.
                        // The edition text must match exactly, including case.
                        if (registrySubKey.StartsWith("MSSQL.") || registrySubKey.StartsWith("MSSQL10.") ||
                            registrySubKey.StartsWith("MSSQL10_50."))
                        {
                            // get edition
                            using (
                                RegistryKey setup = registryKey.OpenSubKey(registrySubKey.ToString() + @"\Setup\",
                                    false))
                            {
                                if ((string)setup.GetValue("Edition") == "Express Edition")
                                {
                                    installed = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while checking if sql express is installed.", ex);
            }

            return installed;
        }

        /// <summary>
        /// Reads each matching instance's Setup\Version and returns true at the first one whose
        /// major version is 10 or higher. For example "10.50.1600.1" parses to major 10. A version
        /// string that fails to parse throws, and the exception is logged, so the result is false
        /// even if a later instance would qualify.
        /// </summary>
        public bool IsSql2008Installed()
        {
            var installed = false;

            try
            {
                var instanceRegistry = @"Software\Microsoft\Microsoft SQL Server\";
                using (var registryKey = Registry.LocalMachine.OpenSubKey(instanceRegistry, false))
                {
                    if (registryKey == null)
                    {
                        return false;
                    }

                    string[] registrySubkeys = registryKey.GetSubKeyNames();
                    if ((registrySubkeys.Length == 0))
                    {
                        return false;
                    }

                    // handle sql express editions
                    foreach (var registrySubKey in registrySubkeys)
                    {
                        if (registrySubKey.StartsWith("MSSQL10.") || registrySubKey.StartsWith("MSSQL.") ||
                            registrySubKey.StartsWith("MSSQL10_50."))
                        {
                            // get edition
                            using (
                                RegistryKey setup = registryKey.OpenSubKey(registrySubKey.ToString() + @"\Setup\",
                                    false))
                            {
                                var version = new Version((string)setup.GetValue("Version"));
                                if (version.Major >= 10)
                                {
                                    installed = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while detecting if sql server 2008 is installed.", ex);
            }

            return installed;
        }

        /// <summary>
        /// Only checks that an "Install" value exists under the key. What that value contains is
        /// not looked at.
        /// </summary>
        public bool IsPowershellV1Installed()
        {
            bool installed = false;
            var powershellRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Powershell\1");
            if (powershellRegKey != null && powershellRegKey.GetValue("Install") != null)
            {
                installed = true;
            }
            return installed;
        }

        /// <summary>
        ///     Enumerate the installed SQL Server Instances.
        /// </summary>
        /// <param name="strInstanceArray">String to populate Instance Array</param>
        /// <param name="strEditionArray">String to populate Edition Array</param>
        /// <param name="strVersionArray">String to populate Version Array</param>
        public int EnumSQLInstances(ref string[] strInstanceArray, ref string[] strEditionArray,
            ref string[] strVersionArray)
        {
            // Works in two passes over the same subkey list. The first counts the matching keys so
            // the arrays can be sized. The second fills them, with the same index i for each
            // instance, so the three arrays stay aligned. The ref arrays are replaced only once a
            // root key with subkeys has been found. On an early return they keep the caller's
            // values, and the count 0 tells callers to ignore them.
            try
            {
                var instanceRegistry = @"Software\Microsoft\Microsoft SQL Server\";
                using (var registryKey = Registry.LocalMachine.OpenSubKey(instanceRegistry, false))
                {
                    if (registryKey == null)
                    {
                        return 0;
                    }

                    string[] registrySubkeys = registryKey.GetSubKeyNames();
                    if ((registrySubkeys.Length == 0))
                    {
                        return 0;
                    }

                    int intSQLInstances = 0;

                    foreach (string registrySubKey in registrySubkeys)
                    {
                        if (registrySubKey.StartsWith("MSSQL.") || registrySubKey.StartsWith("MSSQL10.") ||
                            registrySubKey.StartsWith("MSSQL10_50."))
                        {
                            intSQLInstances += 1;
                        }
                    }

                    strInstanceArray = new string[intSQLInstances];
                    strVersionArray = new string[intSQLInstances];
                    strEditionArray = new string[intSQLInstances];

                    //Assign SQL Instances
                    int i = 0;
                    // The prefix test must match the counting loop exactly; otherwise i could run
                    // past the array length.
                    foreach (string registrySubKey in registrySubkeys)
                    {
                        if (registrySubKey.StartsWith("MSSQL.") || registrySubKey.StartsWith("MSSQL10.") ||
                            registrySubKey.StartsWith("MSSQL10_50."))
                        {
                            //Get Instance Name
                            using (RegistryKey instDir = registryKey.OpenSubKey(registrySubKey.ToString(), false))
                            {
                                // The instance name is the subkey's default value, read by passing
                                // an empty value name.
                                strInstanceArray[i] = (string)instDir.GetValue(string.Empty);
                            }

                            //Get Edition and Version
                            using (
                                RegistryKey setup = registryKey.OpenSubKey(registrySubKey.ToString() + @"\Setup\",
                                    false))
                            {
                                strEditionArray[i] = (string)setup.GetValue("Edition");
                                strVersionArray[i] = (string)setup.GetValue("Version");
                            }
                            i += 1;
                        }
                    }
                    return i;
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while enumerating sql server instances", ex);
            }

            // Reached only when an exception was logged. Arrays that were already allocated may be
            // partly filled, but the 0 returned makes callers skip them.
            return 0;
        }

        public bool IsInstanceNameAlreadyUsed(string instanceName)
        {
            var instanceNameAlreadyUsed = false;

            //Enumerate Instances and Version Arrays
            string[] strInstances = null;
            string[] strEdition = null;
            string[] strVersion = null;
            var instanceCount = EnumSQLInstances(ref strInstances, ref strEdition, ref strVersion);

            for (var i = 0; i < instanceCount; i++)
            {
                // Compared ignoring case under the current culture, so "myadvice" matches
                // "MYADVICE". A null name stored in the array would throw here, because the call
                // is made on the array element.
                if (strInstances[i].Equals(instanceName, StringComparison.CurrentCultureIgnoreCase))
                {
                    instanceNameAlreadyUsed = true;
                    break;
                }
            }

            return instanceNameAlreadyUsed;
        }

        /// <summary>
        /// True when no enumerated instance has the name in SqlExpressDefaultInstanceName. An
        /// enumeration failure returns a count of 0, so it also yields true.
        /// </summary>
        public bool CanUseDefaultInstance()
        {
            return !IsInstanceNameAlreadyUsed(SqlExpressDefaultInstanceName);
        }

        public String GetSystemName()
        {
            // S-1-5-18 is the well-known SID of LocalSystem. Translating it gives the account name
            // localized for the current machine.
            var ntaccount = new SecurityIdentifier("S-1-5-18").Translate(typeof(NTAccount));
            return ntaccount.Value;
        }

        public String GetNetworkServiceName()
        {
            // S-1-5-20 is Network Service. The constructor uses it as the default account for
            // every service switch.
            var ntaccount = new SecurityIdentifier("S-1-5-20").Translate(typeof(NTAccount));
            return ntaccount.Value;
        }

        public String GetLocalAdministratorsGroup()
        {
            // S-1-5-32-544 is the built-in Administrators group. Its translated name becomes the
            // default value for /SQLSYSADMINACCOUNTS.
            var ntaccount = new SecurityIdentifier("S-1-5-32-544").Translate(typeof(NTAccount));
            return ntaccount.Value;
        }
    }
}
