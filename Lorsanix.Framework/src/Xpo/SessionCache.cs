using System;
using System.Collections;
using System.Collections.Generic;

using DevExpress.Xpo;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Manages a collection of named <see cref="Session"/>s which can be iterated or accessed by name.
    /// </summary>
    public class SessionCache : IEnumerable<Session>, IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SessionCache"/> class.
        /// <param name="sessionStore">
        /// The session store holding sessions for this session cache.
        /// </param>
        /// </summary>
        public SessionCache(ISessionStore sessionStore)
        {
            cache = new Dictionary<string, Session>();
            this.sessionStore = sessionStore;
        }

        /// <summary>
        /// Gets the session with the given name.
        ///<para>
        ///If there is no session with the given name yet, a new session will be created.</para>
        /// </summary>
        /// <param name="name">The name, to identify the session in this session cache.</param>
        public Session this[string name]
        {
            get
            {
                Session session = null;
                // Names are lower-cased, so "Main" and "main" return the same session; a null name
                // throws NullReferenceException.
                var sessionId = name.ToLower();
                if(cache.ContainsKey(sessionId))
                {
                    session = cache[sessionId];
                }
                else
                {
                    // A missing session is created on first access and cached; the store must
                    // already be initialized or CreateSession throws.
                    session = sessionStore.CreateSession();
                    cache[sessionId] = session;
                }
                return session;
            }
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
                    // Sessions are disposed before the cache is dropped; after this the indexer
                    // and ClearCache throw because the fields are null.
                    foreach (var session in this)
                    {
                        session.Dispose();
                    }
                    cache.Clear();
                    cache = null;
                    sessionStore = null;
                }
                disposed = true;
            }
        }

        /// <summary>
        /// Clears the cache and optionally disposes the cached sessions.
        /// </summary>
        /// <param name="disposeSessions">
        /// True to dispose the cached sessions before they are removed.
        /// </param>
        public void ClearCache(bool disposeSessions = true)
        {
            // With false the sessions stay alive but are no longer tracked, so the caller owns
            // their disposal.
            if (disposeSessions)
            {
                foreach (var session in this)
                {
                    session.Dispose();
                }
            }
            // Clearing makes the next access by name create a new session.
            cache.Clear();
        }
        #region Private Fields

        private bool disposed;
        private ISessionStore sessionStore;
        private IDictionary<string, Session> cache;

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Gets an enumerator for iterating all generated <see cref="Session"/>s.
        /// </summary>
        /// <returns>An enumerator for iterating all generated sessions.</returns>
        public IEnumerator<Session> GetEnumerator()
        {
            return cache.Values.GetEnumerator();
        }

        /// <summary>
        /// Gets an enumerator for iterating all generated <see cref="Session"/>s.
        /// </summary>
        /// <returns>An enumerator for iterating all generated sessions.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return cache.Values.GetEnumerator();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases all sessions held by this cache.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
