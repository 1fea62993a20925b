/*
 * Exposes DateTimeHelper's leap-year and ISO week-number calculations as extension methods on
 * DateTime, passing the date or its year straight through.
 */
using System;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsmethoden für den Typen <see cref="DateTime"/>.
	/// </summary>
	public static class DateTimeExtensions
	{
		/// <summary>
		/// Prüft, ob ein <see cref="DateTime">Datum</see> in einem Schaltjahr liegt.
		/// </summary>
		/// <param name="date">Das zu prüfende Datum.</param>
		/// <returns>Gibt einen Wert zurück, der angibt, ob <paramref name="date"/> in einem Schaltjahr liegt.</returns>
		public static bool IsLeapYear(this DateTime date)
		{
			// Only the year is passed, so every date of the same year gives the same result.
			return DateTimeHelper.IsLeapYear(date.Year);
		}

		/// <summary>
		/// Gibt den ISO-Wert der Kalenderwoche dieses Datums zurück.
		/// </summary>
		/// <param name="date">Das zu prüfende Datum.</param>
		/// <returns>Gibt einen Wert zurück, der die ISO-Kalenderwoche dieses Datums angibt.</returns>
		public static int GetIsoWeekNumber(this DateTime date)
		{
            // The whole date is passed on, because the week depends on day and month as well as on
            // the year.
            return DateTimeHelper.GetISOWeekNumber(date);
		}
	}
}
