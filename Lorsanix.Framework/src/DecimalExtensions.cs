/*
 * Reads one digit of a decimal: integral digits are counted from the ones place leftward,
 * fractional digits from just after the point.
 */
namespace Lorsanix.Framework
{
    using System;
    using System.Globalization;
    using System.Linq;

    public static class DecimalExtensions
    {
        public static int? IntegralDigitAtPosition(this decimal input, int position)
        {
            // The sign is dropped and the digits are reversed, so for 1234.56 position 0 gives 4
            // and position 3 gives 1; positions outside the digits yield null.
            return Math.Truncate(Math.Abs(input))
                .ToString()
                .Select(x => new int?(int.Parse(x.ToString())))
                .Reverse()
                .ElementAtOrDefault(position);
        }

        public static string IntegralDigitAtPositionAsString(this decimal input, int position)
        {
            int? value = input.IntegralDigitAtPosition(position);

            return value == null ? null : value.ToString();
        }

        public static int? FractionalDigitAtPosition(this decimal input, int position)
        {
            if (position < 0)
            {
                return null;
            }

            var integral = Math.Truncate(input);
            var fractional = Math.Abs(input - integral);

            // For 12.345 the fractional part 0.345 prints as "0.345", leaving "345", so position 0
            // gives 3; a position past the last digit yields 0 rather than null, because the
            // sequence holds plain ints.
            var fractionalPart = fractional.ToString(string.Empty, CultureInfo.InvariantCulture)
                .Replace("0.", string.Empty);

            return fractionalPart
                .Select(x => int.Parse(x.ToString()))
                .ElementAtOrDefault(position);
        }

        public static string FractionalDigitAtPositionAsString(this decimal input, int position)
        {
            int? value = input.FractionalDigitAtPosition(position);

            return value == null ? null : value.ToString();
        }
    }
}
