/*
 * Adds a Task-based load, an in-memory key lookup and an expression-based prefetch to XPO
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Lorsanix.Framework.Xpo;
using log4net;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsmethoden für den Typen <see cref="DevExpress.Xpo.XPBaseCollection">XPBaseCollection</see>.
	/// </summary>
	public static class XPBaseCollectionExtensions
	{
		/// <summary>
		/// Lädt die Daten der Auflistung unter Verwendung des Senders asynchron unter Verwendung von TAP.
		/// </summary>
		/// <param name="collection">Das <see cref="XPBaseCollection"/> Objekt.</param>
		/// <returns>Gibt einen <see cref="bool"/> Wert zurück, ob das Laden der Auflistung ausgeführt wurde.</returns>
		public static Task<bool> LoadTaskAsync(this XPBaseCollection collection)
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

			// A false return from LoadAsync means no load was started, so the Task completes with
			// false at once. Otherwise the callback completes it with true or with the exception.
			if (!collection.LoadAsync((res, ex) =>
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
		/// Erfolgt das Suchen nach enem <see cref="BusinessEntity"/> Object mittels eines übergebenen Primärschlüssels (<paramref name="keyValue"/>).
		/// </summary>
		/// <param name="collection">Die Kanditatenliste, in welcher nach dem Primärschlüssel gesucht wird.</param>
		/// <param name="keyValue">Der Wert des Primärschlüssels.</param>
		/// <returns>Gibt ein <see cref="BusinessEntity"/> Object zurück oder <see langword="null"/>, falls das Objekt nicht gefunden wird.</returns>
		public static BusinessEntity Lookup(this XPBaseCollection collection, object keyValue)
		{
			BusinessEntity foundedObject = null;

			if (keyValue == null) return foundedObject;

			try
			{
				// Cast is lazy, so an element that is not a BusinessEntity throws only inside Any
				// or FirstOrDefault. That happens within the try, and the method then logs and
				// returns null.
				IEnumerable<BusinessEntity> objects = collection.Cast<BusinessEntity>();

				if (objects != null && objects.Any())
				{
					// Matching uses Equals on the key objects, so their types must agree: a key
					// stored as int 5 does not match a long 5. Elements are searched in collection
					// order and the first match wins.
					foundedObject = objects.FirstOrDefault(x => x.GetKeyValue().Equals(keyValue));
				}
			}
			catch (Exception exc)
			{
				LoggingExtensions.Log(typeof(XPBaseCollectionExtensions)).Error(string.Format("Error while getting BusinessEntity object out of XPBaseCollection based on the key value '{0}'.", keyValue), exc);
			}

			return foundedObject;
		}

		public static void PreFetch<T>(this XPCollection<T> collection, params Expression<Func<T, object>>[] propertyExpressions)
		{
			var prefetchProperties = new List<string>();
			foreach (Expression<Func<T, object>> exppropertyExpression in propertyExpressions)
			{
				// Only plain member access is taken: x => x.Customer yields "Customer", while a
				// value-typed property boxed to object produces a Convert node and is skipped. For
				// x => x.Customer.Address only the last name, "Address", is kept.
				if (exppropertyExpression.Body.NodeType == ExpressionType.MemberAccess)
				{
					string memberName = ((MemberExpression)exppropertyExpression.Body).Member.Name;
					prefetchProperties.Add(memberName);
				}
			}

			// The collection's own PreFetch runs only when at least one name was collected.
			if (prefetchProperties.Any())
				collection.PreFetch(prefetchProperties.ToArray());
		}
	}
}
