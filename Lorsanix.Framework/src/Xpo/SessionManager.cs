using DevExpress.Xpo;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Class to manage multiple instances of <see cref="ISessionStore"/>.
    /// </summary>
    public class SessionManager
    {
        /// <summary>
        /// Gets the master session store.
        /// </summary>
        /// <value>The master session store.</value>
        public ISessionStore MasterSessionStore { get; private set; }

        /// <summary>
        /// Gets the client session store.
        /// </summary>
        /// <value>The client session store.</value>
        public ISessionStore ClientSessionStore { get; private set; }

        /// <summary>
        /// Returns the <see cref="ISessionStore"/>-instance with the given name.
        /// </summary>
        /// <param name="sessionStoreName">Name of the session store.</param>
        public ISessionStore this[string sessionStoreName]
        {
            get
            {
                ISessionStore sessionStore = null;
                // Only the names "ClientConnection" and "MasterConnection" match, case-sensitive;
                // any other name returns null.
                switch (sessionStoreName)
                {
                    case "ClientConnection":
                        sessionStore = ClientSessionStore;
                        break;
                    case "MasterConnection":
                        sessionStore = MasterSessionStore;
                        break;
                }
                return sessionStore;
            }
        }

        /// <summary>
        /// Initializes the master session store with a database connection string.
        /// </summary>
        public void InitializeMasterSessionStore(string connection)
        {
            // Reinitializing disposes the old store, with its sessions and connection, before
            // resolving a new one.
            if (MasterSessionStore != null)
            {
                MasterSessionStore.Dispose();
            }

            // A fresh instance is resolved each time because a store can be initialized only once.
            MasterSessionStore = IoC.Resolve<IMasterSessionStore>(null);
            MasterSessionStore.Initialize(connection);
        }

        /// <summary>
        /// Initializes the client session store with a database connection string.
        /// </summary>
        public void InitializeClientSessionStore(string connection)
        {
            if (ClientSessionStore != null)
            {
                ClientSessionStore.Dispose();
            }

            ClientSessionStore = IoC.Resolve<IClientSessionStore>(null);
            ClientSessionStore.Initialize(connection);
        }
    }
}
