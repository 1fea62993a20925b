/*
 * Writes public property values to the debug log through reflection, either for one object or side
 * by side for two objects of the same runtime type.
 */
using System.Reflection;
using System;

namespace Lorsanix.Framework.Utilities
{
    public class ObjectDumper
    {
        #region Comparison

        /// <summary>
        /// Does not work for implementations of IXPObjectLite!!!
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public static void CompareObjectsAttributes(object a, object b)
        {
            // Objects of different runtime types produce no output; a null argument throws here.
            if (a.GetType() == b.GetType())
            {
                PropertyInfo[] properties = a.GetType().GetProperties();

                foreach (PropertyInfo pi in properties)
                {
                    try
                    {
                        // Properties whose getter throws, such as indexers that need arguments,
                        // are skipped so that one failure does not stop the rest.
                        typeof(ObjectDumper).Log().Debug(string.Format("{0}: {1} <-> {2}", pi.Name, pi.GetValue(a, null), pi.GetValue(b, null)));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Does not work for implementations of IXPObjectLite!!!
        /// </summary>
        /// <param name="a"></param>
        public static void Dump(object a)
        {
            if (a == null)
            {
                return;
            }

            PropertyInfo[] properties = a.GetType().GetProperties();

            foreach (PropertyInfo pi in properties)
            {
                try
                {
                    // A null object returns before this point, so each logged line pairs a
                    // property name with its current value.
                    typeof(ObjectDumper).Log().Debug(string.Format("{0}: {1}", pi.Name, pi.GetValue(a, null)));
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion
    }
}
