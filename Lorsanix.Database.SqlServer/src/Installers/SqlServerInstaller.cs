/*
 * Drives an installation of a SQL Server Express edition by running a setup executable with a
 * generated argument string and waiting for it to exit. Each of the two classes keeps its settings
 * in public properties, and its constructor fills them with defaults. BuildCommandLine turns those
 * settings into switches through the Append helpers, which all write into one shared
 * StringBuilder. InstallSqlExpressAndWait starts the setup and polls until it exits or 120 minutes
 * pass, returning the exit code, or -1 with LastError set on failure. Other helpers enumerate
 * local servers to check versions and instance names, and translate fixed SIDs into account names
 * used as defaults.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using Lorsanix.Database.SqlServer.Server;

namespace Lorsanix.Database.SqlServer.Installers
{
    /// <summary>
    /// Settings object for one setup run: callers adjust properties after construction, then call
    /// an install method or GetCommandLineInfo, and both rebuild the argument string from the
    /// current property values.
    /// </summary>
    public class SqlServer2019Express
    {
        /// <summary>
        /// Used as the constructor default, as the fallback when InstanceName is null or empty at
        /// build time, and as the name checked by CanUseDefaultInstance.
        /// </summary>
        private const string SqlExpressDefaultInstanceName = "MYADVICE";
        private const int SqlExpress2019_MajorVersion = 15;
                             
        /// <summary>
        /// Reused buffer for the argument string; BuildCommandLine clears it first so each build
        /// starts empty, but overlapping calls on one instance would mix their output.
        /// </summary>
        private StringBuilder _commandLine;

        /// <summary>
        /// The constructor translates SIDs through the Windows account API, so constructing the
        /// object throws if a translation fails, for example with IdentityNotMappedException.
        /// </summary>
        public SqlServer2019Express() {
            _commandLine = new StringBuilder();
            InstanceName = SqlExpressDefaultInstanceName;
            // If TEMP is not set, GetEnvironmentVariable returns null and the path becomes just
            // "\sqlexpr.exe"; the file is not checked here, and a missing file only shows up as a
            // start failure in InstallSqlExpressAndWait.
            SetupFileLocation = Environment.GetEnvironmentVariable("TEMP") + "\\sqlexpr.exe";
            Features = "SQLENGINE,REPLICATION";
            AutostartSQLService = true;
            AutostartSQLBrowserService = true;
            UseSQLSecurityMode = true;
            TCPEnabled = true;
            ReportErrors = false;
            AddCurrentUserAsSqlAdmin = true;
            NamedPipesEnabled = true;
            // This account name is passed to the /AGTSVCACCOUNT, /SQLSVCACCOUNT and /ISSVCACCOUNT
            // switches, and the group name goes into /SQLSYSADMINACCOUNTS.
            ServiceUser = GetSystemName();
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
        public string ServiceUser { get; set; }
        public string SqlSysAdminAccountsGroup { get; set; }
        public bool UpdateEnabled { get; set; }
        /// <summary>
        /// Holds the exception caught by the last install call, or null after a run that produced
        /// an exit code; read it when an install method returns -1.
        /// </summary>
        public Exception LastError { get; private set; } 

        /// <summary> 
        /// Build Command Line of the SQL Server setup 
        /// </summary> 
        private string BuildCommandLine() 
        { 
            // Clearing first lets the method run any number of times, since GetCommandLineInfo and
            // both install methods call it.
            _commandLine.Clear(); 


            // Writes the default back into the property, so an empty name is replaced permanently,
            // not only in this string.
            if (string.IsNullOrEmpty(InstanceName)) { 
                InstanceName = SqlExpressDefaultInstanceName; 
            }


            // Switches are appended in this fixed order, each preceded by a space; with the
            // defaults the string starts ' /ACTION="Install" /IACCEPTSQLSERVERLICENSETERMS /ENU
            // /FEATURES=SQLENGINE,REPLICATION'.
            AppendStringValue("/ACTION", "Install"); 
            AppendStringValue("/IACCEPTSQLSERVERLICENSETERMS"); 
            AppendStringValue("/ENU"); 
            // The feature list goes through AppendFeatures, which writes it without quotes, unlike
            // the string values.
            AppendFeatures(Features); 
            AppendStringValue("/INDICATEPROGRESS"); 
            // The same name is passed both as instance id and as instance name.
            AppendStringValue("/INSTANCEID", InstanceName);
            AppendStringValue("/INSTANCENAME", InstanceName); 
            AppendStringValue("/HIDECONSOLE"); 
            AppendStringValue("/AGTSVCACCOUNT", ServiceUser); 
            AppendStringValue("/BROWSERSVCSTARTUPTYPE", AutostartSQLBrowserService ? "Automatic" : "Manual"); 
            // Always 1, independent of any property; boolean switches are written as 1 or 0, so
            // TCPEnabled true gives ' /TCPENABLED=1'.
            AppendBooleanValue("/ENABLERANU", true); 
            AppendStringValue("/SQLSVCACCOUNT", ServiceUser); 
            AppendStringValue("/SQLSVCSTARTUPTYPE", AutostartSQLService ? "Automatic" : "Manual"); 
            AppendStringValue("/SQLSYSADMINACCOUNTS", SqlSysAdminAccountsGroup); 
            AppendStringValue("/ISSVCACCOUNT", ServiceUser); 
            AppendBooleanValue("/TCPENABLED", TCPEnabled);
            AppendBooleanValue("/ERRORREPORTING", ReportErrors);
            // UpdateEnabled is not set by the constructor, so by default this writes '
            // /UpdateEnabled=0'.
            AppendBooleanValue("/UpdateEnabled", UpdateEnabled);


            // The sa password is added only in SQL security mode; with the mode off, neither
            // /SECURITYMODE nor /SAPWD appears.
            if (UseSQLSecurityMode) { 
                AppendStringValue("/SECURITYMODE", "SQL");

                if (!string.IsNullOrEmpty(SysadminPassword)) { 
                    AppendStringValue("/SAPWD", SysadminPassword); 
                }else{ 
                    // With SQL security mode and no password given, a random password is generated,
                    // stored in SysadminPassword and passed as the sa password.
                    SysadminPassword = SqlServer2008R2Express.GenerateSysadminPassword();
                    AppendStringValue("/SAPWD", SysadminPassword); 
                } 
            } 


            if (AddCurrentUserAsSqlAdmin) {
                AppendStringValue("/ADDCURRENTUSERASSQLADMIN"); 
            } 

            return _commandLine.ToString(); 
        } 

        private void AppendStringValue(string parameter) {
            AppendStringValue(parameter, string.Empty); 
        } 

        /// <summary>
        /// A null or empty value writes only the bare switch, which is how the one-argument
        /// overload produces flags such as ' /ENU'; any other value is wrapped in double quotes as
        /// it stands.
        /// </summary>
        private void AppendStringValue(string parameter, string value) { 
            _commandLine.Append(string.Format(" {0}", parameter));

            if (!string.IsNullOrEmpty(value)) { 
                _commandLine.Append(string.Format("=\"{0}\"", value)); 
            } 
        } 

        /// <summary>
        /// Writes ' /NAME=1' for true and ' /NAME=0' for false.
        /// </summary>
        private void AppendBooleanValue(string parameter, bool value) { 
            _commandLine.AppendFormat(string.Format(" {0}={1}", parameter, value ? 1 : 0)); 
        } 

        /// <summary>
        /// Unlike AppendStringValue, a null or empty list still writes ' /FEATURES=' with nothing
        /// after the equals sign.
        /// </summary>
        private void AppendFeatures(string features) { 
            _commandLine.Append(string.Format(" {0}={1}", "/FEATURES", features)); 
        } 

        /// <summary>
        /// Returns the setup's exit code, or -1 when starting, waiting or reading the code throws,
        /// including the timeout; LastError is cleared first so it only describes this call.
        /// </summary>
        private int InstallSqlExpressAndWait(bool startSetupUnattended) { 
            LastError = null; 

            var exitCode = 0; 

            try { 
                var process = new Process(); 
                process.StartInfo.FileName = SetupFileLocation; 

                // /QS is put in front of the generated arguments, which begin with a space, so the
                // result starts '/QS  /ACTION="Install"'.
                if (startSetupUnattended) { 
                    process.StartInfo.Arguments = "/QS " + BuildCommandLine(); 
                }else{ 
                    process.StartInfo.Arguments = BuildCommandLine(); 
                }


                // Shell execution is needed for the runas verb to take effect; the verb, which
                // asks Windows to start setup elevated, is set only when the reported OS major
                // version is 6 or higher.
                process.StartInfo.UseShellExecute = true;
                if (Environment.OSVersion.Version.Major >= 6) {
                    process.StartInfo.Verb = "runas";
                }

                process.Start();

                // The deadline uses local wall-clock time, 120 minutes after the start.
                var start = DateTime.Now;
                var maxTime = TimeSpan.FromMinutes(120);

                var end = start.Add(maxTime);

                // Polls every 100 ms and blocks the calling thread until setup exits; past the
                // deadline a TimeoutException is thrown and caught below, so the call returns -1
                // and the started process is not stopped.
                while (!process.HasExited) {
                    if (DateTime.Now > end) {
                        throw new TimeoutException("Der Installationsprozess wurde abgebrochen. (Time out!)");
                    }

                    System.Threading.Thread.Sleep(100);
                } 

                // ExitCode is read only after HasExited is true, which Process requires.
                exitCode = process.ExitCode; 
            } catch (Exception e) {
                exitCode = -1; 
                LastError = e; 
            } 

            return exitCode; 
        }


        /// <summary>
        /// Blocks until setup finishes and returns its exit code or -1, as described for
        /// InstallSqlExpressAndWait.
        /// </summary>
        public int InstallSqlExpressUnattended() { 
            return InstallSqlExpressAndWait(true); 
        } 

        /// <summary>
        /// Same as the unattended call, but without /QS in front of the arguments.
        /// </summary>
        public int InstallSqlExpressShowingSetupDialogs() { 
            return InstallSqlExpressAndWait(false); 
        } 

        /// <summary>
        /// Builds the same string an install would use, with the same side effects, so a password
        /// generated here stays in SysadminPassword and a later install reuses it.
        /// </summary>
        public string GetCommandLineInfo() { 
            // Masks the password only when it appears exactly after /SAPWD="; an empty
            // SysadminPassword is replaced by a generated one before masking.
            return BuildCommandLine().Replace("/SAPWD=\"" + SysadminPassword, "/SAPWD=\"*****");
        }


        /// <summary>
        /// Runs the asynchronous enumeration on the thread pool and blocks on it so it can be
        /// called from synchronous code; the result is true only if some server found has major
        /// version 15.
        /// </summary>
        public bool IsSql2019Installed()
        {
            bool erg = false;

            try
            {
                var serverTask = Task.Run(async () => {
                    var sqlServerEnumerator = new SqlServerEnumerator();
                    return await sqlServerEnumerator.EnumerateServerAsync(true);
                });

                // Wait rethrows a failed enumeration wrapped in AggregateException; the catch logs
                // it and the method returns false, so a failed check looks like 'not installed'.
                serverTask.Wait();

                erg = serverTask.Result.Any(x => x.Version.Major == SqlExpress2019_MajorVersion);
            }
            catch(Exception e)
            {
                this.Log().Error("Error while checking if sql server 2019 is installed", e);
            }

            return erg;
        }


        public bool IsInstanceNameAlreadyUsed(string instanceName)
        {
            bool erg = false;

            try
            {
                var serverTask = Task.Run(async () => {
                    var sqlServerEnumerator = new SqlServerEnumerator();
                    return await sqlServerEnumerator.EnumerateServerAsync(true);
                });

                serverTask.Wait();

                // The comparison ignores case under the current culture, so 'myadvice' matches
                // 'MYADVICE'; errors are logged and give false, so a failed enumeration reports
                // the name as free.
                erg = serverTask.Result.Any(x => x.Instance.Equals(instanceName, StringComparison.CurrentCultureIgnoreCase));
            }
            catch(Exception e)
            {
                this.Log().Error("Error while checking if sql instance name '" + instanceName + "' is already used.", e);
            }

            return erg;
        }


        /// <summary>
        /// Returns true when the enumeration fails, because IsInstanceNameAlreadyUsed then returns
        /// false.
        /// </summary>
        public bool CanUseDefaultInstance() {
            return !IsInstanceNameAlreadyUsed(SqlExpressDefaultInstanceName);
        }


        /// <summary>
        /// Translates a fixed SID to its account name on this machine, which yields the name in the
        /// system's language rather than a hard-coded string.
        /// </summary>
        public string GetSystemName()
        {
            var sid = new SecurityIdentifier("S-1-5-18");
            var account = sid.Translate(typeof(NTAccount));
        
            return account.Value;
        }


        /// <summary>
        /// Same SID-to-name translation with a different fixed SID; the 2012 class uses this result
        /// as its default service account.
        /// </summary>
        public string GetNetworkServiceName()
        {
            var sid = new SecurityIdentifier("S-1-5-20");
            var account = sid.Translate(typeof(NTAccount));
        
            return account.Value;
        }


        /// <summary>
        /// Same translation again; the result is the default SqlSysAdminAccountsGroup in both
        /// classes.
        /// </summary>
        public string GetLocalAdministratorsGroup()
        {
            var sid = new SecurityIdentifier("S-1-5-32-544");
            var account = sid.Translate(typeof(NTAccount));
        
            return account.Value;
        }
    }


    /// <summary>
    /// Same workflow as the class above; its argument list omits /INSTANCEID and adds /NPENABLED
    /// and /RSSVCACCOUNT, and its defaults use GetNetworkServiceName and the features 'SQL,SSMS'.
    /// </summary>
    public class SqlServer2012Express
    {
        private const string SqlExpressDefaultInstanceName = "MYADVICE";
                             
        private StringBuilder _commandLine;

        public SqlServer2012Express() {
            _commandLine = new StringBuilder();
            InstanceName = SqlExpressDefaultInstanceName;
            SetupFileLocation = Environment.GetEnvironmentVariable("TEMP") + "\\sqlexpr.exe";
            // The comma-separated list contains no spaces because it is passed unquoted.
            Features = "SQL,SSMS";
            AutostartSQLService = true;
            AutostartSQLBrowserService = true;
            UseSQLSecurityMode = true;
            TCPEnabled = true;
            ReportErrors = false;
            AddCurrentUserAsSqlAdmin = true;
            NamedPipesEnabled = true;
            // This default differs from the 2019 class, which uses GetSystemName for the service
            // account.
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
        public string ServiceUser { get; set; }
        public string SqlSysAdminAccountsGroup { get; set; }
        public bool UpdateEnabled { get; set; }
        public Exception LastError { get; private set; } 

        /// <summary> 
        /// Build Command Line of the SQL Server setup 
        /// </summary> 
        private string BuildCommandLine() 
        { 
            _commandLine.Clear(); 


            if (string.IsNullOrEmpty(InstanceName)) { 
                InstanceName = SqlExpressDefaultInstanceName; 
            }


            AppendStringValue("/ACTION", "Install"); 
            AppendStringValue("/IACCEPTSQLSERVERLICENSETERMS"); 
            AppendStringValue("/ENU"); 
            AppendFeatures(Features); 
            AppendStringValue("/INDICATEPROGRESS"); 
            // Only the instance name is passed; no /INSTANCEID switch is written here.
            AppendStringValue("/INSTANCENAME", InstanceName); 
            AppendStringValue("/HIDECONSOLE"); 
            AppendStringValue("/AGTSVCACCOUNT", ServiceUser); 
            AppendStringValue("/BROWSERSVCSTARTUPTYPE", AutostartSQLBrowserService ? "Automatic" : "Manual"); 
            AppendBooleanValue("/ENABLERANU", true); 
            AppendStringValue("/SQLSVCACCOUNT", ServiceUser); 
            AppendStringValue("/SQLSVCSTARTUPTYPE", AutostartSQLService ? "Automatic" : "Manual"); 
            AppendStringValue("/SQLSYSADMINACCOUNTS", SqlSysAdminAccountsGroup); 
            AppendStringValue("/ISSVCACCOUNT", ServiceUser); 
            // Only this class passes NamedPipesEnabled to setup; with the default true it writes '
            // /NPENABLED=1'.
            AppendBooleanValue("/NPENABLED", NamedPipesEnabled); 
            AppendBooleanValue("/TCPENABLED", TCPEnabled); 
            AppendStringValue("/RSSVCACCOUNT", ServiceUser); 
            AppendBooleanValue("/ERRORREPORTING", ReportErrors);
            AppendBooleanValue("/UpdateEnabled", UpdateEnabled);


            if (UseSQLSecurityMode) { 
                AppendStringValue("/SECURITYMODE", "SQL"); 

                if (!string.IsNullOrEmpty(SysadminPassword)) { 
                    AppendStringValue("/SAPWD", SysadminPassword); 
                }else{ 
                    // With SQL security mode and no password given, a random password is generated,
                    // stored in SysadminPassword and passed as the sa password.
                    SysadminPassword = SqlServer2008R2Express.GenerateSysadminPassword();
                    AppendStringValue("/SAPWD", SysadminPassword); 
                } 
            } 


            if (AddCurrentUserAsSqlAdmin) {
                AppendStringValue("/ADDCURRENTUSERASSQLADMIN"); 
            } 

            return _commandLine.ToString(); 
        } 

        private void AppendStringValue(string parameter) {
            AppendStringValue(parameter, string.Empty); 
        } 

        private void AppendStringValue(string parameter, string value) { 
            _commandLine.Append(string.Format(" {0}", parameter)); 

            if (!string.IsNullOrEmpty(value)) { 
                _commandLine.Append(string.Format("=\"{0}\"", value)); 
            } 
        } 

        private void AppendBooleanValue(string parameter, bool value) { 
            _commandLine.AppendFormat(string.Format(" {0}={1}", parameter, value ? 1 : 0)); 
        } 

        private void AppendFeatures(string features) { 
            _commandLine.Append(string.Format(" {0}={1}", "/FEATURES", features)); 
        } 

        private int InstallSqlExpressAndWait(bool startSetupUnattended) { 
            LastError = null; 

            var exitCode = 0; 

            try { 
                var process = new Process(); 
                process.StartInfo.FileName = SetupFileLocation; 

                if (startSetupUnattended) { 
                    process.StartInfo.Arguments = "/QS " + BuildCommandLine(); 
                }else{ 
                    process.StartInfo.Arguments = BuildCommandLine(); 
                }


                process.StartInfo.UseShellExecute = true;
                if (Environment.OSVersion.Version.Major >= 6) {
                    process.StartInfo.Verb = "runas";
                }

                process.Start();

                var start = DateTime.Now;
                var maxTime = TimeSpan.FromMinutes(120);

                var end = start.Add(maxTime);

                while (!process.HasExited) {
                    if (DateTime.Now > end) {
                        throw new TimeoutException("Der Installationsprozess wurde abgebrochen. (Time out!)");
                    }

                    System.Threading.Thread.Sleep(100);
                } 

                exitCode = process.ExitCode; 
            } catch (Exception e) {
                exitCode = -1; 
                LastError = e; 
            } 

            return exitCode; 
        }


        public int InstallSqlExpressUnattended() { 
            return InstallSqlExpressAndWait(true); 
        } 

        public int InstallSqlExpressShowingSetupDialogs() { 
            return InstallSqlExpressAndWait(false); 
        } 

        /// <summary>
        /// Masks the password the same way as the 2019 class and has the same side effect: a
        /// generated sa password is stored and reused by a later install.
        /// </summary>
        public string GetCommandLineInfo() { 
            return BuildCommandLine().Replace("/SAPWD=\"" + SysadminPassword, "/SAPWD=\"*****");
        }


        public bool IsSql2012Installed()
        {
            bool erg = false;

            try
            {
                var serverTask = Task.Run(async () => {
                    var sqlServerEnumerator = new SqlServerEnumerator();
                    return await sqlServerEnumerator.EnumerateServerAsync(true);
                });

                serverTask.Wait();

                // True only when a server found reports major version 11; errors are logged and
                // give false.
                erg = serverTask.Result.Any(x => x.Version.Major == 11);
            }
            catch(Exception e)
            {
                this.Log().Error("Error while checking if sql server 2012 is installed", e);
            }

            return erg;
        }


        public bool IsInstanceNameAlreadyUsed(string instanceName)
        {
            bool erg = false;

            try
            {
                var serverTask = Task.Run(async () => {
                    var sqlServerEnumerator = new SqlServerEnumerator();
                    return await sqlServerEnumerator.EnumerateServerAsync(true);
                });

                serverTask.Wait();

                erg = serverTask.Result.Any(x => x.Instance.Equals(instanceName, StringComparison.CurrentCultureIgnoreCase));
            }
            catch(Exception e)
            {
                this.Log().Error("Error while checking if sql instance name '" + instanceName + "' is already used.", e);
            }

            return erg;
        }


        public bool CanUseDefaultInstance() {
            return !IsInstanceNameAlreadyUsed(SqlExpressDefaultInstanceName);
        }


        public string GetSystemName()
        {
            var sid = new SecurityIdentifier("S-1-5-18");
            var account = sid.Translate(typeof(NTAccount));
        
            return account.Value;
        }


        public string GetNetworkServiceName()
        {
            var sid = new SecurityIdentifier("S-1-5-20");
            var account = sid.Translate(typeof(NTAccount));
        
            return account.Value;
        }


        public string GetLocalAdministratorsGroup()
        {
            var sid = new SecurityIdentifier("S-1-5-32-544");
            var account = sid.Translate(typeof(NTAccount));
        
            return account.Value;
        }
    }
}
