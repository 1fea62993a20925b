namespace Lorsanix.Framework
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Security;

    /// <summary>
    /// Holds the application, tenant, logged-in user and database credentials for the process;
    /// setters are internal, so only this assembly fills them.
    /// </summary>
    public sealed class ApplContext : IAppContext
    {
        /// <summary>
        /// Bereit gestellte Singleton-Instanz
        /// </summary>
        public static readonly ApplContext SingleInstance = new ApplContext();

        private string databaseUser;
        private SecureString databasePassword;

        private ApplContext()
        {
            // The default password is built once and made read-only, so every reader shares the
            // same instance without being able to change it. Its readers decrypt it, so it is held
            // encrypted.
            this.DefaultDatabasePassword = new SecureString();
            "<DEFAULT_DATABASE_PASSWORD>".Encrypt().ToList().ForEach(x => this.DefaultDatabasePassword.AppendChar(x));
            this.DefaultDatabasePassword.MakeReadOnly();
        }

        /// <summary>
        /// Singleton-Instanz abfragen
        /// </summary>
        public static ApplContext Instance
        {
            get
            {
                return SingleInstance;
            }
        }

        /// <summary>
        /// Default user-name for database connection
        /// </summary>
        public string DefaultDatabaseUser
        {
            get
            {
                return "lorsanix";
            }
        }

        /// <summary>
        /// Default password for database connection
        /// </summary>
        public SecureString DefaultDatabasePassword { get; }

        /// <summary>
        /// User-name for database connection
        /// </summary>
        public string DatabaseUser
        {
            // A null or empty stored user name falls back to DefaultDatabaseUser, so an empty
            // string can't be kept as a real user name.
            get
            {
                string result = this.databaseUser;
                if (string.IsNullOrEmpty(this.databaseUser))
                {
                    result = this.DefaultDatabaseUser;
                }
                return result;
            }

            internal set
            {
                this.databaseUser = value;
            }
        }

        /// <summary>
        /// Passwort for database connection
        /// </summary>
        public SecureString DatabasePassword
        {
            // Only null falls back to the default password; an empty SecureString set through
            // SetPassword is returned as it is.
            get
            {
                SecureString result = this.databasePassword;
                if (this.databasePassword == null)
                {
                    result = this.DefaultDatabasePassword;
                }
                return result;
            }
        }

        /// <summary>
        /// Setzt das Passwort
        /// </summary>
        /// <param name="cleanPassword"></param>
        public void SetPassword(SecureString cleanPassword)
        {
            // A new instance is made each time because the previous one is read-only and can't be
            // appended to.
            this.databasePassword = new SecureString();
            cleanPassword.ConvertToUnsecureString().Encrypt().ToList().ForEach(x => this.databasePassword.AppendChar(x));
            this.databasePassword.MakeReadOnly();
        }

        /// <summary>
        /// Id of the running application 
        /// </summary>
        public Guid ApplicationId { get; internal set; }

        /// <summary>
        /// Name of the running application 
        /// </summary>
        public string ApplicationName { get; internal set; }

        /// <summary>
        /// id of the assigned tenant which data should be loaded
        /// </summary>
        public Guid TenantId { get; internal set; }

        /// <summary>
        /// id of the logged in user
        /// </summary>
        public Guid UserId { get; internal set; }

        /// <summary>
        /// name (full username) of the logged in user
        /// </summary>
        public string UserName { get; internal set; }

        /// <summary>
        /// name (full username) of the logged in user
        /// </summary>
        public string LoginName { get; internal set; }

        /// <summary>
        /// true for administrator and superuser account
        /// </summary>
        public bool IsAdmin { get; internal set; }

        /// <summary>
        /// true if the current user has a valid license
        /// </summary>
        public bool HasValidLicense { get; internal set; }

        /// <summary>
        /// Business objects type of the current application
        /// </summary>
        public Assembly MasterBusinessObjectsAssembly { get; internal set; }

        /// <summary>
        /// Business objects type of the current application
        /// </summary>
        public Assembly ClientBusinessObjectsAssembly { get; internal set; }

        /// <summary>
        /// Database Version of the current application
        /// </summary>
        public int ExpectedMasterDatabaseVersion { get; internal set; }

        /// <summary>
        /// Database Version of the current application
        /// </summary>
        public int ExpectedClientDatabaseVersion { get; internal set; }

        /// <summary>
        /// Gets the current product version of the application based on the assembly based information
        /// </summary>
        public string ApplicationVersion
        {
            // Reads the entry assembly's file, so this throws when there is no entry assembly, for
            // example under some test hosts.
            get
            {
                return FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;
            }
        }
    }
}
