namespace Lorsanix.Framework.ExtensionMethods
{
    public static class ExcelExtensions
    {
        /// <summary>
        /// The 1-based number of an Excel column name: "A" is 1, "Z" 26, "AA" 27.
        /// </summary>
        public static int ExcelColumnNameToNumber(this string columnName)
        {
            int number = 0;
            foreach (char letter in columnName.ToUpperInvariant())
            {
                number = number * 26 + (letter - 'A' + 1);
            }
            return number;
        }
    }
}
