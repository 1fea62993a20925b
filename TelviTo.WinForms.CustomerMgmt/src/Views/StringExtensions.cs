namespace TelviTo.WinForms.CustomerMgmt.Views
{
    internal static class StringExtensions
    {
        /// <summary>
        /// The text itself, or the given default when it is null, empty or only white space
        /// (the import grid shows "-" for a missing name or place).
        /// </summary>
        public static string Default(this string value, string defaultValue)
        {
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value;
        }
    }
}
