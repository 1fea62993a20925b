/*
 * Adds duplicate-aware insertion, lookup and copying to XPO's SortingCollection, and maps the
 * database SortDirection to XPO's SortingDirection. Add and Contains compare entries by property
 * name in bracketed form, ignoring case, so Add never inserts a second entry for a property that
 * Contains already reports.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsmethoden für den Typen <see cref="DevExpress.Xpo.SortingCollection">SortingCollection</see>.
	/// </summary>
	public static class SortingCollectionExtensions
	{
		/// <summary>
		/// Fügt eine neue Sortierungsanweisung basierend auf einer Objekteigenschaft (<paramref name="sortProperty"/>) und einer Sortierungsrichtung
		/// (<paramref name="direction"/>) hinzu.
		/// </summary>
		/// <param name="sorting">Das <see cref="SortingCollection"/> Objekt, default <see langword="null" />.</param>
		/// <param name="sortProperty">Die Objekteigenschaft, die zum Sortieren der Objektauflistung verwendet werden soll.</param>
		/// <param name="direction">Das <see cref="SortDirection"/>, welches die Sortierungsrichtung festlegt.</param>
		public static void Add(this SortingCollection sorting, string sortProperty, SortDirection direction)
		{
			// A null collection is ignored rather than created, so the caller's reference stays
			// null.
			if (sorting == null) return;

			// Formatieren des Sortierungsfeldes in die DB Notation
			foreach (SortProperty sortItem in sorting)
			{
				// Entries are matched against the bracketed name under the current culture,
				// ignoring case. For sortProperty "Name", an entry whose PropertyName is "[name]"
				// counts as present, and the new direction is then dropped rather than applied.
				if (sortItem.PropertyName.Equals(string.Format("[{0}]", sortProperty), System.StringComparison.CurrentCultureIgnoreCase))
				{
					return;
				}
			}

			// The property is added with the plain name as given and the mapped direction.
			sorting.Add(new SortProperty(sortProperty, GetDbSorting(direction)));
		}

		/// <summary>
		/// Gibt die sortierungsrichtung des Objektes <see cref="SortingDirection">SortingDirection</see> zurück, basierend auf
		/// der Sortierungsrichtung des Datenbankobjektes <see cref="SortDirection">SortDirection</see>.
		/// </summary>
		/// <param name="direction">Die Datenbank-Sortierungsrichtung.</param>
		/// <returns>Gibt die Objekt-Sortierungsrichtung basierend auf <paramref name="direction"/> zurück.</returns>
		private static SortingDirection GetDbSorting(SortDirection direction)
		{
			// Ascending is the fallback, so every SortDirection other than Descending, such as
			// None, sorts ascending.
			SortingDirection sortDirection = SortingDirection.Ascending;

			if (direction == SortDirection.Descending)
			{
				sortDirection = SortingDirection.Descending;
			}

			return sortDirection;
		}

		/// <summary>
		/// Prüft, ob das Objekt mindestens ein <see cref="SortProperty">SortProperty</see> Element, welches die mittels <paramref name="sortProperty"/> angegebene Eigenschaft hat, enthält.
		/// </summary>
		/// <param name="sorting">Das <see cref="SortingCollection"/> Objekt, default <see langword="null" />.</param>
		/// <param name="sortProperty">Die Objekteigenschaft, die zum Sortieren der Objektauflistung verwendet werden soll.</param>
		/// <returns>Gibt einen Wert zurück, ob ein solches Element enthalten ist (<see langword="true"/>) oder nicht (<see langword="false"/>).</returns>
		public static bool Contains(this SortingCollection sorting, string sortProperty)
		{
			if (sorting == null) return false;

			// Formatieren des Sortierungsfeldes in die DB Notation
			foreach (SortProperty sortItem in sorting)
			{
				// Uses the same matching rule as Add, so the two methods agree on what counts as a
				// duplicate.
				if (sortItem.PropertyName.Equals(string.Format("[{0}]", sortProperty), System.StringComparison.CurrentCultureIgnoreCase))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Erstellt eine Kopie des <see cref="SortingCollection">SortingCollection</see> Objektes.
		/// </summary>
		/// <param name="sorting">Das zu kopierende <see cref="SortingCollection"/> Objekt, default <see langword="null" />.</param>
		/// <returns>Gibt eine Kopie <see cref="SortingCollection"/> der Eingabe <paramref name="sorting"/> zurück.</returns>
		public static SortingCollection Clone(this SortingCollection sorting)
		{
			// Erstellen einer Kopie des Sortierungsfeldes in die DB Notation
			SortingCollection newSorting = new SortingCollection();

			// A null input gives a new empty collection, never null.
			if (sorting == null) return newSorting;

			foreach (SortProperty sortItem in sorting)
			{
				// Each entry is rebuilt from its name and direction into a new collection, so
				// adding to or removing from the clone leaves the original collection unchanged.
				newSorting.Add(new SortProperty(sortItem.PropertyName, sortItem.Direction));
			}

			return newSorting;
		}
	}
}
