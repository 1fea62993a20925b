using System;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using System.Runtime.Serialization;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Ausnahme, die wird geworfen, wenn versucht wird, auf einen nicht vorhandenen Datenserver 
    /// zuzugreifen.
    /// </summary>
    [Serializable]
    public class NoDataLayerException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoDataLayerException"/> class.
        /// </summary>
        public NoDataLayerException() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoDataLayerException"/> class.
        /// </summary>
        /// <param name="name">Der Name des Datenlayers.</param>
        public NoDataLayerException(string name)
            : this(name, string.Empty) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoDataLayerException"/> class.
        /// </summary>
        /// <param name="name">Der Name des Datenlayers.</param>
        /// <param name="message">Die Meldung der Ausnahme.</param>
        public NoDataLayerException(string name, string message) 
            : base(message)
        {
            // Name identifies the data layer even when the message is empty.
            this.Name = name;
        }        

        /// <summary>
        /// Initializes a new instance of the <see cref="NoDataLayerException"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public NoDataLayerException(string name, string message, Exception inner) 
            : base(message, inner)
        {
            this.Name = name;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoDataLayerException"/> class.
        /// </summary>
        protected NoDataLayerException(
          SerializationInfo info,
          StreamingContext context
         ) : base(info, context)
        {
        }

        /// <summary>
        /// Holt den Namen des Datenlayers, der die Ausnahme verursachte.
        /// </summary>
        public string Name { get; }
    }
}
