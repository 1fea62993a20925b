/*
 * Makes a shallow copy by creating a new instance of the runtime type, which needs a public
 * parameterless constructor, and copying every public property value; referenced objects are
 * shared.
 */
using System;
using System.Reflection;

namespace Lorsanix.Framework.Utilities
{
    public  static class ObjectCloner
    {
        public static object Clone(object objectToClone)
        {
            object result = null;

            Type type = objectToClone.GetType();

            result = Activator.CreateInstance(type);

            PropertyInfo[] properties = type.GetProperties();

            foreach (PropertyInfo pi in properties)
            {
                try
                {
                    // Properties that are read-only or that throw are skipped silently and keep
                    // their default.
                    pi.SetValue(result, pi.GetValue(objectToClone, null), null);
                }
                catch (Exception)
                { 
                }
            }

            return result;
        }
    }
}
