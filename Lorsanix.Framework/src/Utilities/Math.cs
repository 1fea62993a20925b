using System;

namespace Lorsanix.Framework.Utilities
{
    public static class Math
    {
        /// <summary>
        /// rundung is the rounding step. Example: step 0.05 gives stepsPerUnit = 20, and 1.234 * 20 =
        /// 24.68 rounds to 25, so the result is 1.25. Midpoints round away from zero. A step of 0
        /// returns the value unchanged. Values beyond the Int64 range overflow the cast.
        /// </summary>
        public static decimal Round(this decimal value, decimal rundung)
        {
            decimal result = value;

            decimal stepsPerUnit;
            stepsPerUnit = 0;

            if (rundung != 0)
            {
                stepsPerUnit = 1 / rundung;
                result = ((Int64)(System.Math.Round(result * stepsPerUnit, MidpointRounding.AwayFromZero))) / stepsPerUnit;
            }

            return result;
        }

        public static decimal? Round(decimal? value, decimal rundung)
        {
            // Null is treated as 0, so this overload never returns null.
            return Round(value.GetValueOrDefault(), rundung);
        }

        // http://stackoverflow.com/a/835954/606381
        public static int GetAnzahlNachkommaStellen(decimal val)
        {
            int result = 0;

            // Counts decimals after trimming trailing zeros, e.g. 1.2500 gives 2. The currency
            // separator is matched against the number's default ToString output.
            string sep = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;

            try
            {
                string value = val.ToString();
                bool hasDecimalSeparator = value.Contains(sep);

                if (hasDecimalSeparator)
                {
                    value = value.Substring(value.LastIndexOf(sep) + 1);
                    while(!string.IsNullOrEmpty(value) && value.EndsWith("0"))
                    {
                        value = value.Substring(0, value.Length - 1);
                    }
                    result = value.Length;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        // http://stackoverflow.com/a/281679/606381
        public static string FormatBytes(long bytes)
        {
            string[] Suffix = { "GB", "MB", "KB", "Bytes" };

            // Starts at 1024^3 and divides down. Example: 1536 gives "1.50 KB". The test is
            // strict, so exactly 1024 shows in Bytes. Zero or negative input gives "0 Bytes".
            long highSuffix = (long)System.Math.Pow(1024, Suffix.Length - 1);
            foreach (string s in Suffix)
            {
                if (bytes > highSuffix)
                {
                    return string.Format("{0:#,##0.00} {1}", decimal.Divide(bytes, highSuffix), s);

                }

                highSuffix /= 1024;
            }
            return "0 Bytes";
        }
        public static string FormatBytes(float bytes)
        {
            string[] Suffix = { "GB", "MB", "KB", "Bytes" };

            long highSuffix = (long)System.Math.Pow(1024, Suffix.Length - 1);
            foreach (string s in Suffix)
            {
                if (bytes > highSuffix)
                {
                    return string.Format("{0:#,##0.00} {1}", bytes / highSuffix, s);

                }

                highSuffix /= 1024;
            }
            return "0 Bytes";
        }
    }
}
