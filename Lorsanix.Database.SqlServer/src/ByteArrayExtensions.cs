/*
 * Compares two byte arrays by content. Two nulls count as equal, while exactly one null or
 * different lengths count as unequal. Otherwise every position must match.
 */
namespace Lorsanix.Database.SqlServer
{
    public static class ByteArrayExtensions
    {
        public static bool IsEqualTo(this byte[] array1, byte[] array2)
        {
            var result = false;
            if ((array1 == null) && (array2 == null))
            {
                result = true;
            }
            else if ((array1 != null) &&
                     (array2 != null) &&
                     (array1.Length == array2.Length))
            {
                result = true;
                for (var i = 0; i < array1.Length; i++)
                {
                    // Stops at the first differing byte; e.g. {1,2,3} against {1,9,3} returns
                    // false at index 1 without checking index 2.
                    if (array2[i].CompareTo(array1[i]) != 0)
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }
    }
}
