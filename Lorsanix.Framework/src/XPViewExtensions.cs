/*
 * Adds a Task-based load to XPView and a way to get the key of the object behind a view row.
 */
using System.Threading.Tasks;
using DevExpress.Xpo;
using Lorsanix.Framework;

namespace Lorsanix.Framework
{
	public static class XPViewExtensions
	{
		/// <summary>
		/// Lädt die Daten des Views unter Verwendung des Senders asynchron unter Verwendung von TAP.
		/// </summary>
		/// <param name="view">Das <see cref="XPView"/> Objekt.</param>
		/// <returns>Gibt einen <see cref="bool"/> Wert zurück, ob das Laden der Auflistung ausgeführt wurde.</returns>
		public static Task<bool> LoadTaskAsync(this XPView view)
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

			// A false return from LoadAsync means no load was started, and the Task then completes
			// with false at once; otherwise the callback completes it with true or with the
			// exception.
			if (!view.LoadAsync((res, ex) =>
			{
				if (ex == null) tcs.SetResult(true);
				else tcs.SetException(ex);

			}))
			{
				tcs.SetResult(false);
			}

			return tcs.Task;
		}

		/// <summary>
		/// Der Schlüssel des Objekts, aus dem die Zeile des Views gelesen wurde.
		/// </summary>
		public static object GetKeyValue(this ViewRecord record)
		{
			// The row's source object is fetched and its key is read through the view's class
			// info, so the record must belong to a view whose ObjectClassInfo is set.
			return record.View.ObjectClassInfo.GetId(record.GetObject());
		}
	}
}
