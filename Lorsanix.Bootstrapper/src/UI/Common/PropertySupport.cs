/*
 * Turns a lambda that reads a property into that property's name, rejecting null and any lambda
 * whose body is not a direct property access.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Lorsanix.Bootstrapper.UI.Common
{
    public static class PropertySupport
    {
        /// <summary>
        /// The name of the property that a lambda such as () =&gt; Title reads.
        /// </summary>
        public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException(nameof(propertyExpression));
            }

            // Only the outermost access counts: () => Title.Length gives "Length". A field, a
            // method call or a boxing conversion is rejected.
            if (!(propertyExpression.Body is MemberExpression memberExpression) || !(memberExpression.Member is PropertyInfo property))
            {
                throw new ArgumentException("The expression does not read a property.", nameof(propertyExpression));
            }

            return property.Name;
        }
    }
}
