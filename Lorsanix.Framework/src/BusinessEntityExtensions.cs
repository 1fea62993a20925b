/*
 * Reports whether a business entity is in the New state, treating a null reference as not new so
 * that callers can test it without checking for null first.
 */
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsmethoden für den Typen <see cref="Lorsanix.Framework.Xpo.BusinessEntity">BusinessEntity</see>.
	/// </summary>
	public static class BusinessEntityExtensions
	{
		/// <summary>
		/// Prüft, ob die aktuell zugrunde liegende Objektinstanz ein Neuanlageobject (<see cref="Lorsanix.Framework.Xpo.BusinessEntity"/>) ist.
		/// </summary>
		/// <param name="businessObject">Die zu prüfende <see cref="Lorsanix.Framework.Xpo.BusinessEntity"/> Instanz.</param>
		/// <returns>Gibt einen Wert zurück, ob die aktuelle Objektinstanz ein Neuanlageobject (<see cref="Lorsanix.Framework.Xpo.BusinessEntity"/>) ist (<see langword="true"/>) oder nicht (<see langword="false"/>).</returns>
		public static bool IsNew(this BusinessEntity businessObject)
		{
			bool retVal = false;

			// The null test comes first so that State is only read on a real instance; every other
			// state, and null, leaves the result false.
			if (businessObject != null && businessObject.State == BusinessEntityState.New)
			{
				retVal = true;
			}

			return retVal;
		}
	}
}
