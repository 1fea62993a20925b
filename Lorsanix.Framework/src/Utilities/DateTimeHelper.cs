using System;
using System.Collections.Generic;
using System.Globalization;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    /// http://stackoverflow.com/questions/12308227/c-sharp-convert-days-number-to-real-date-based-on-weeknumber
    /// </summary>
    public static class DateTimeHelper
    {
        public static bool IsLeapYear(int yyyy)
        {
            return DateTime.IsLeapYear(yyyy);
        }

        // http://msdn.microsoft.com/ru-ru/library/system.date.week%28v=office.12%29
        public static int GetISOWeekNumber(DateTime dt)
        {
            Calendar calendar = CultureInfo.InvariantCulture.Calendar;
            // ISO 8601 in any culture: weeks start on Monday and a week belongs to the year of its
            // Thursday, so Monday to Wednesday are counted as that Thursday (2007-12-31 is week 1).
            DayOfWeek day = calendar.GetDayOfWeek(dt);
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            {
                dt = dt.AddDays(3);
            }

            return calendar.GetWeekOfYear(dt, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// http://stackoverflow.com/questions/623245/how-do-i-convert-a-week-number-into-a-month-week
        /// </summary>
        /// <param name="weekNumber"></param>
        /// <returns></returns>
        public static DateTime GetDate(int weekNumber)
        {
            var result = GetDate(weekNumber, DateTime.Now.Year);
            // If that week's start has already passed this year, next year's date is returned.
            if (Comparer<DateTime>.Default.Compare(result, DateTime.Now) == -1)
            {
                result = GetDate(weekNumber, DateTime.Now.Year + 1);
            }

            return result;
        }

        /// <summary>
        /// http://stackoverflow.com/questions/623245/how-do-i-convert-a-week-number-into-a-month-week
        /// </summary>
        /// <param name="weekNumber"></param>
        /// <returns></returns>
        public static DateTime GetDate(int weekNumber, int year)
        {
            var result = DateTime.MinValue;
            GregorianCalendar gCalendar = new GregorianCalendar(GregorianCalendarTypes.Localized);
            var firstDayOfYear = GetFirstDayOfYear(year);

            // If January 1 does not fall in week 1 under the culture's rule, week 1 is taken to
            // begin one week later.
            if (GetISOWeekNumber(firstDayOfYear) != 1)
            {
                result = firstDayOfYear.AddDays(7);
            }
            else
            {
                result = firstDayOfYear;
            }

            result = gCalendar.AddWeeks(result, weekNumber - 1);
            var dayOfWeek = GetWeekDay(result);

            // Steps back to the Monday of the week (weekday 1).
            if (dayOfWeek != 1)
            {
                result = result.Subtract(new TimeSpan(dayOfWeek - 1, 0, 0, 0));
            }

            return result;
        }

        /// <summary>
        /// http://stackoverflow.com/questions/3047590/getting-week-day-number-from-week-number-and-year
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int GetWeekDay(DateTime dt)
        {
            // Returns 1 for Monday through 7 for Sunday.
            int dominicalLetter;  // Temporary Dominical Letter
            int yearOfCentury;    // Last two digits of the previous year

            // Get year, month, and day as proper integers from a DateTime value
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;

            // Month correction values for a non leap year
            int[] monthCorrection ={ 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };

            // Get Day of Year (i.e. days into year)
            int dayOfYear = day + monthCorrection[month - 1];

            if ((IsLeapYear(year)) && (month > 2))
            {
                dayOfYear += 1;
            }

            // Get Day of Week (i.e. 1st day of week to 7th day of week)
            yearOfCentury = (year - 1) % 100;
            dominicalLetter = yearOfCentury + (yearOfCentury / 4);

            // Weekday of January 1 from the Gregorian 400-year cycle. Example: 2024 gives yearOfCentury =
            // 23, dominicalLetter = 28, century term 0, so wday = 1 (Monday).
            int wday = 1 + (((((((year - 1) - yearOfCentury) / 100) % 4) * 5) + dominicalLetter) % 7);

            // Get Weekday (i.e. day of week where sunday is 7th day)
            int wkday = dayOfYear + (wday - 1);

            return 1 + ((wkday - 1) % 7);
        }

        /// <summary>
        /// Display the year, week, and day of week based on a given DateTime value
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string DisplayISODate(DateTime dt)
        {
            // Get ISO Week
            int year = dt.Year;
            int week;
            int day;

            // Get ISO Week and WeekDay
            week = GetISOWeekNumber(dt);
            day = GetWeekDay(dt);

            return year.ToString("d0") + "-" + week.ToString("d0") + "-" + day.ToString("d0");
        }

        /// <summary>
        /// Returns the first day of the year with the specified <paramref name="year"/>.
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static DateTime GetFirstDayOfYear(int year)
        {
            // The time part is 01:01:01.001, not midnight.
            return new DateTime(year, 1, 1, 1, 1, 1, 1);
        }

        /// <summary>
        /// Returns the last day of the year with the specified <paramref name="year"/>.
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static DateTime GetLastDayOfYear(int year)
        {
            // http://stackoverflow.com/a/2404984/606381
            return new DateTime(year, 12, 31, 23, 59, 59, 900);
        }

        /// <summary>
        /// http://stackoverflow.com/a/1617463
        /// Returns the number of working days between <paramref name="start"/> and <paramref name="end"/> . Saturday and Sunday are excluded in the calculation.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static int GetBusinessDays(DateTime start, DateTime end)
        {
            // A weekend start moves forward to Monday and a weekend end moves back to Friday.
            // Example: Monday to Friday of the same week gives diff 4, result 4.
            bool ordered = start <= end;
            if (start.DayOfWeek == DayOfWeek.Saturday)
            {
                start = start.AddDays(2);
            }
            else if (start.DayOfWeek == DayOfWeek.Sunday)
            {
                start = start.AddDays(1);
            }

            if (end.DayOfWeek == DayOfWeek.Saturday)
            {
                end = end.AddDays(-1);
            }
            else if (end.DayOfWeek == DayOfWeek.Sunday)
            {
                end = end.AddDays(-2);
            }

            if (ordered && end < start)
            {
                return 0;
            }

            int diff = (int)end.Subtract(start).TotalDays;

            int result = diff / 7 * 5 + diff % 7;

            if (end.DayOfWeek < start.DayOfWeek)
            {
                return result - 2;
            }

            return result;
        }
    }
}
