using System;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// The XpoSession attribute specifies which XpoSession must be used to update the database.
    /// By default, if the XpoSession attribute does not exists, the MasterConnection is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class XpoSessionAttribute : Attribute
    {
        /// <summary>Name of the master database's session store.</summary>
        public const string MASTER_CONNECTION = XpoSession.MasterConnection;

        /// <summary>Name of the tenant (client) database's session store.</summary>
        public const string CLIENT_CONNECTION = XpoSession.ClientConnection;

        /// <summary>
        /// Represents the xpo session name.
        /// </summary>
        private readonly string xpoSessionName = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public XpoSessionAttribute()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xpoSessionName">The xpo session name.</param>
        public XpoSessionAttribute(string xpoSessionName)
        {
            // A null argument is stored as null, not as the empty default.
            this.xpoSessionName = xpoSessionName;
        }

        /// <summary>
        /// Gets the xpo session name.
        /// </summary>
        /// <value>The name of the xpo session.</value>
        public string XpoSessionName
        {
            // Empty when the parameterless constructor was used.
            get { return xpoSessionName; }
        }
    }
}
