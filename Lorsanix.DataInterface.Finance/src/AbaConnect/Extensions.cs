/*
 * Caps string lengths for the booking XML: Limit cuts hard at a size, while Truncate cuts and,
 * where room allows, ends the result with a marker.
 */
namespace Lorsanix.DataInterface.Finance.AbaConnect {
    internal static class Extensions {
        internal static string Limit(this string value, int size) {
            string result = value;
            // Null or empty values are returned unchanged; for example "ABCDEFGHIJKL" with size 10
            // becomes "ABCDEFGHIJ".
            if (!string.IsNullOrEmpty(value) &&value.Length > size) {
                result = value.Substring(0, size);
            }
            return result;
        }

        internal static string Truncate(this string value, int maxChars, bool appendTruncateChars = true, string truncateChars = " ...") {
            string result = value;

            // Blank strings are returned unchanged, even when longer than maxChars.
            if (string.IsNullOrWhiteSpace(result) || result.Length <= maxChars) {
                return result;
            }
            if (appendTruncateChars) {
                // For maxChars 2000 and " ..." (4 characters), 1996 characters plus the marker
                // give exactly 2000. If the marker is not shorter than maxChars, the text is cut
                // without the marker.
                int maxLength = maxChars - truncateChars.Length;
                if (maxLength > 0) {
                    result = value.Substring(0, maxLength) + truncateChars;
                } else {
                    result = value.Substring(0, maxChars);
                }
            } else {
                result = value.Substring(0, maxChars);
            }
            return result;
            }
    }
}
