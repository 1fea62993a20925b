using System;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Macht einen Wert zum Standard-Sortierwert 
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class, 
        AllowMultiple = false)]
    public class DefaultOrderPropertyAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultOrderPropertyAttribute"/> class.
        /// </summary>
        /// <param name="propertyName">Der Name des Standardfeldes.</param>
        public DefaultOrderPropertyAttribute(string propertyName)
        {
             // A null name becomes an empty string, so readers never get null.
             this.DefaultOrderProperty = propertyName ?? string.Empty;
        }

        /// <summary>
        /// Holt den Namen der Eigenschaft, nach der sortiert wird, wenn nicht anders bestimmt wird.
        /// </summary>
        public string DefaultOrderProperty { get; }
    }
}
