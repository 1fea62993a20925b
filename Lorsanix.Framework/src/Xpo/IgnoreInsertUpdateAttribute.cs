using System;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Attribute to mark a <see cref="System.Reflection.PropertyInfo"/> or <see cref="System.Reflection.FieldInfo"/> to be ignored
    /// while changes are saved.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IgnoreInsertUpdateAttribute : Attribute
    {
    }
}
