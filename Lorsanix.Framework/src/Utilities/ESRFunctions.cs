/*
 * Computes mod-10 check digits with a carry lookup table, offers wrappers that strip spaces or
 * reject non-digits, compares account numbers after padding the part that follows their first two
 * digits, and formats account numbers with dashes.
 */
using System;
using System.Linq;

namespace Lorsanix.Framework.Utilities
{
    public static class ESRFunctions
    {
        static readonly int[] modulo10LookupTable = { 0, 9, 4, 6, 8, 2, 7, 1, 3, 5 };

        /// <summary>
        // https://en.wikipedia.org/wiki/Modulo_10_(Austria)
        // https://de.wikipedia.org/wiki/Postcheckkonto/Kontonummer/Pr%C3%BCfziffern-Algorithmen
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static int Modulo10(string number)
        {
            int result = 0;
            int value = 0;

            foreach (char c in number.ToCharArray())
            {
                value = int.Parse(c.ToString());
                // Example for "12": digit 1 gives table[1] = 9, then digit 2 gives table[(9 + 2) %
                // 10] = table[1] = 9; a non-digit character makes int.Parse throw.
                result = modulo10LookupTable[(result + value) % 10];
            }
            // The final carry of 9 becomes (10 - 9) % 10 = 1; an empty string leaves the carry at
            // 0 and gives 0.
            return (10 - result) % 10;
        }

        // http://stackoverflow.com/a/8234728
        // http://www.melcher-solutions.ch/de/esr
        public static int Modulo10Ex(string number)
        {
            return Modulo10(number.Replace(" ", string.Empty));
        }

        public static bool TryGetModulo10(string number, out int checkDigit)
        {
            checkDigit = -1;

            try
            {
                var trimmed = number.Replace(" ", string.Empty);
                // Rejecting non-digits here keeps int.Parse in Modulo10 from throwing; a null
                // number throws at Replace and ends as false.
                var hasOtherChars = Enumerable.Any(trimmed, c => !char.IsDigit(c));

                if (hasOtherChars)
                {
                    return false;
                }

                checkDigit = Modulo10Ex(trimmed);
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        // http://www.melcher-solutions.ch/de/esr
        public static int ComparePCAccountNumber(string account1, string account2)
        {
            int result = -1;

            // Both empty or only the second empty gives -1, and only the first empty gives 1, so
            // empty accounts sort after filled ones.
            if (string.IsNullOrEmpty(account1) && string.IsNullOrEmpty(account2))
            {
                return -1;
            }
            else if (!string.IsNullOrEmpty(account1) && string.IsNullOrEmpty(account2))
            {
                return -1;
            }
            else if (string.IsNullOrEmpty(account1) && !string.IsNullOrEmpty(account2))
            {
                return 1;
            }

            try
            {
                string acc_1 = account1.Replace("-", string.Empty);
                string acc_2 = account2.Replace("-", string.Empty);

                // "01-1234-5" loses its dashes to "0112345" and pads to "010012345", so it equals
                // "01-001234-5"; fewer than two characters throws and yields -1.
                acc_1 = acc_1.Substring(0, 2) + acc_1.Substring(2).PadLeft(7, '0');
                acc_2 = acc_2.Substring(0, 2) + acc_2.Substring(2).PadLeft(7, '0');

                result = acc_1.CompareTo(acc_2);
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        // http://stackoverflow.com/a/10736315/606381
        public static string GetPCAccountNumberFormatted(string accountNumber)
        {
            string result = accountNumber;

            if (string.IsNullOrWhiteSpace(result))
            {
                return result;
            }

            // http://www.melcher-solutions.ch/de/esr
            if (!result.Contains("-"))
            {
                // Example: "010001234" splits into "01", "000123" and "4" and becomes "01-123-4".
                // Input shorter than three characters throws.
                string leftSide = result.Substring(0, 2);
                string middleSection = result.Substring(2, result.Length - 3);
                string rightSide = result.Last().ToString();

                result = string.Format("{0}-{1}-{2}", leftSide, middleSection.TrimStart(new char[] { '0' }), rightSide);
            }

            return result;
        }
    }
}
