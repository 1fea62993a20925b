using System;
using System.Data.SqlClient;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Base class for implementations of <see cref="ISessionStore"/>.
    /// </summary>
    public abstract class SessionStoreBase : ISessionStore
    {
        /// <summary>
        /// Creates the reflection dictionary.
        /// </summary>
        /// <returns>The <see cref="ReflectionDictionary"/> instance.</returns>
        protected abstract ReflectionDictionary CreateReflectionDictionaryCore();

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionStoreBase"/> class.
        /// </summary>
        protected SessionStoreBase()
        {
            // The cache creates its sessions through this store, so they share its object layer.
            SessionCache = new SessionCache(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources. 
        /// </summary>
        /// <param name="disposing">
        /// True to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed == false)
            {
                if (disposing)
                {
                    // The data layer and cached sessions are released before the SQL connection is
                    // closed.
                    DataLayer?.Dispose();
                    SessionCache?.Dispose();
                    var sqlProvider = DataStore as ConnectionProviderSql;
                    if (sqlProvider?.Connection != null)
                    {
                        try
                        {
                            // Errors while closing the connection are ignored so disposal always
                            // finishes and the fields are reset.
                            sqlProvider.Connection.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    DataStore = null;
                    DataLayer = null;
                    ObjectLayer = null;
                    SessionCache = null;
                }
                disposed = true;
            }
        }

        /// <summary>
        /// Creates the XPO TrackingInfo columns for all <see cref="XPClassInfo"/> instances associated with this dictionary
        /// </summary>
        /// <param name="dictionary">The reflection dictionary to create the columns for.</param>
        protected virtual void CreateTrackingInfoColumns(ReflectionDictionary dictionary)
        {
            CreateTrackingInfoTask task = new CreateTrackingInfoTask(dictionary);
            task.Execute();
        }

        /// <summary>
        /// Eases the process of creating user defined fields (e.g. extensions for predefined entities)
        /// </summary>
        /// <param name="dictionary">The <see cref="ReflectionDictionary"/> to create the fields on</param>
        /// <param name="session">The <see cref="Session"/> that was already created with the dictionary that was build with
        /// <see cref="CreateReflectionDictionaryCore"/></param>
        protected virtual void CreateUserFields(ReflectionDictionary dictionary, Session session)
        {
        }

        #region Private Fields

        private bool disposed;

        #endregion

        #region ISessionStore implementation
        /// <summary>
        /// Gets the connection string to the database.
        /// </summary>
        public string ConnectionString { get; private set; }

        /// <summary>
        /// Gets the server url.
        /// </summary>
        public string Server { get; private set; }

        /// <summary>
        /// Gets the database.
        /// </summary>
        public string Database { get; private set; }

        /// <summary>
        /// XPO <see cref="IDataLayer"/> to the database.
        /// </summary>
        /// <remarks>
        /// <para>
        /// It is associated with the <see cref="CustomeObjectLayer"/>.
        /// </para>
        /// </remarks>
        public IDataLayer DataLayer { get; private set; }

        /// <summary>
        /// XPO <see cref="DevExpress.Xpo.DB.IDataStore"/> to the database.
        /// </summary>
        public IDataStore DataStore { get; private set; }

        /// <summary>
        /// Gets the <see cref="IObjectLayer"/> instance.
        /// </summary>
        public IObjectLayer ObjectLayer { get; private set; }


        /// <summary>
        /// Gets the state indicating whether this store was already initialized.
        /// </summary>
        /// <value><c>true</c> if this instance is initialized; otherwise, <c>false</c>.</value>
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Initializes this session store.
        /// <para>
        /// This session store must only be initialized once.
        /// </para>
        /// </summary>
        /// <param name="connection">Database connection string.</param>
        /// <returns>
        /// <see langword="true"/> if all worked well and <see langword="false"/> otherwise.
        /// </returns>
        /// <exception cref="InvalidOperationException">If the session store was initiaized already.</exception>
        public bool Initialize(string connection)
        {
            // A second call throws; to change the connection a new store is needed.
            if (IsInitialized)
            {
                throw new InvalidOperationException("Das Objekt kann nur einnmal initialisiert werden.");
            }
            bool succeeded = false;

            try
            {
                ReflectionDictionary dictionary = CreateReflectionDictionaryCore();
                // The tracking columns are added to the dictionary before any data layer uses it.
                CreateTrackingInfoColumns(dictionary);
                // AutoCreateOption.None keeps the schema from being created or altered
                // automatically.
                DataStore = XpoDefault.GetConnectionProvider(connection, AutoCreateOption.None);

                // A temporary layer and session let CreateUserFields read the database and extend
                // the dictionary before the final data layer is built on it.
                using (SimpleDataLayer tempDataLayer = new SimpleDataLayer(dictionary, DataStore))
                using (Session tempSession = new Session(tempDataLayer))
                {
                    CreateUserFields(dictionary, tempSession);
                }

                DataLayer = new SimpleDataLayer(dictionary, DataStore);
                ObjectLayer = new CustomeObjectLayer(DataLayer);
                // Initialization is flagged before the connection string is parsed; a string
                // SqlConnectionStringBuilder rejects leaves server and database unset.
                IsInitialized = succeeded = true;
                ConnectionString = connection;
                // Server and database are read with SQL Server key names; other providers' strings
                // leave them empty.
                try
                {
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connection);
                    Server = builder.DataSource;
                    Database = builder.InitialCatalog;
                }
                catch (ArgumentException)
                {
                }
            }
            catch (Exception error)
            {
                this.Log().Error("Error while initializing session store.", error);
                // The error is logged and rethrown, so the method never returns false.
                throw;
            }

            return succeeded;
        }

        /// <summary>
        /// Creates the session.
        /// </summary>
        public Session CreateSession()
        {
            if (IsInitialized == false)
            {
                throw new InvalidOperationException("Sessions können erst erstellt werden, wenn das Objekt richtig initialisiert wurde.");
            }
            // Every session runs through the CustomeObjectLayer so its commits send the saved and
            // deleted messages.
            return new XpoSession(ObjectLayer);
        }

        /// <summary>
        /// Gets the session cache.
        /// </summary>
        public SessionCache SessionCache { get; private set; }

        #region IDisposable Members

        /// <summary>
        /// Releases the data layer, the session cache and the database connection.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion


        #endregion
    }
}
