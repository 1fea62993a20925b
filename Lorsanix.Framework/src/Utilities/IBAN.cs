using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    /// http://www.codeproject.com/Articles/1175133/Csharp-IBAN-Validator-API-for-de-DE-fr-FR-and-lv-Lv
    /// </summary>
    public static class IBAN
    {
        /// <summary>
        /// 'A' is code 65, so subtracting 55 maps the letters A..Z to 10..35, the values the IBAN
        /// check uses.
        /// </summary>
        private const int asciiShift = 55;

        /// <summary>
        /// Check if an IBAN is valid
        /// </summary>
        /// <param name="ibanValue"></param>
        /// <returns></returns>
        public static bool IsIbanValid(string ibanValue)
        {
            //Check if it starts from something valid
            if (Regex.IsMatch(ibanValue, "^[A-Z0-9]"))
            {
                //Work with no whitespaces string
                string iban = ibanValue.Replace(" ", string.Empty);
                //Length must be more than 5
                if (iban.Length <= 5)
                    return false;
                //Get new string from fifth symbol to the end and add at the end first four letter
                string ibanModified = iban.Substring(4, iban.Length - 4) + iban.Substring(0, 4);

                //Create new string which will have all letters replaced by digits
                StringBuilder sb = new StringBuilder();
                //Replace all letters with digits
                foreach (var item in ibanModified)
                {
                    // Each letter becomes a two-digit number, e.g. "DE" becomes "1314". Any other
                    // non-digit character makes int.Parse throw.
                    if (Char.IsLetter(item))
                        sb.Append(item - asciiShift);
                    else
                        sb.Append(int.Parse(item.ToString()));
                }
                string newIban = sb.ToString();

                //Get first number with a length of 1
                int remainder = int.Parse(newIban.Substring(0, 1));
                // The expanded number is too long for any integer type, so the remainder mod 97 is
                // built one digit at a time. remainder stays below 97, so remainder * 10 + 9 cannot
                // overflow.
                for (int i = 1; i < newIban.Length; i++)
                {
                    //Get other digits from a string one by one
                    int digit = int.Parse(newIban.Substring(i, 1));

                    //Make mod operation on a temp number after every multiply by 10 and add a new digit

                    remainder *= 10;
                    remainder += digit;
                    remainder %= 97;
                    //Repeat it until it goes through all string
                }

                //If remainder equals to 1, then iban is valid
                return (remainder == 1);
            }

            // A null input throws in Regex.IsMatch instead of reaching this return.
            return false;
        }

        /// <summary>
        /// http://stackoverflow.com/a/36818948
        /// </summary>
        /// <param name="iban"></param>
        /// <returns></returns>
        public static string GetIBANFormatted(string iban)
        {
            // All spaces, dashes and underscores are removed, and the text is then regrouped in
            // blocks of four, e.g. "DE89-3704-0044" becomes "DE89 3704 0044".
            var ibanPlainText = iban
                .Replace("   ", string.Empty)
                .Replace("  ", string.Empty)
                .Replace(" ", string.Empty)
                .Replace("-", string.Empty)
                .Replace("_", string.Empty);

            // Empty or whitespace-only input is returned as the stripped string.
            if (string.IsNullOrWhiteSpace(ibanPlainText))
            {
                return ibanPlainText;
            }

            if (!ibanPlainText.Contains("-"))
            {
                var ibanParts = ibanPlainText
                    .Select((e, i) => new { Item = e, Grouping = i / 4 })
                    .GroupBy(e => e.Grouping)
                    .Select(g => string.Join(string.Empty, g.Select(x => x.Item)));

                ibanPlainText = string.Join(" ", ibanParts);
            }

            return ibanPlainText;
        }
    }
}
