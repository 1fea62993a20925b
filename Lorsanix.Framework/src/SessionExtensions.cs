using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using log4net;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsmethoden für den Typen <see cref="DevExpress.Xpo.Session">Session</see>.
	/// </summary>
	public static class SessionExtensions
	{
		/// <summary>
		/// Findet ein XPObject anhand der angegebenen <paramref name="criteria" /> asynchron.
		/// </summary>
		/// <param name="session">Die <see cref="Session"/> Instanz.</param>
		/// <param name="criteria">Die Bedingung nach der gesucht werden soll.</param>
		/// <returns>Gibt ein <see cref="XPObject"/> zurück, welches <paramref name="criteria" /> entspricht, sonst <see langword="null"/>.</returns>
		public static Task<ClassType> FindObjectTaskAsync<ClassType>(this Session session, CriteriaOperator criteria)
		{
			TaskCompletionSource<ClassType> tcs = new TaskCompletionSource<ClassType>();

			session.FindObjectAsync<ClassType>(criteria, (res, ex) =>
			{
				if (ex == null) tcs.SetResult((ClassType)res);
				else tcs.SetException(ex);

			});

			return tcs.Task;
		}

		/// <summary>
		/// Findet ein XPObject anhand des angegebenen Schlüsselwertes.
		/// </summary>
		/// <param name="session">Die <see cref="Session"/> Instanz.</param>
		/// <param name="key">Den Primärschlüsselwert des gewünschten Objektes.</param>
		/// <returns>Gibt ein <see cref="XPObject"/> anhand des angegebenen Schlüsselwertes.</returns>
		public static Task<ClassType> GetObjectByKeyTaskAsync<ClassType>(this Session session, object key)
		{
			XPClassInfo ci = session.GetClassInfo<ClassType>();
			BinaryOperator bo = new BinaryOperator(ci.KeyProperty.Name, key);

			return session.FindObjectTaskAsync<ClassType>(bo);
		}
		
		/// <summary>
		/// Commit einer Transaction asynchron.
		/// </summary>
		/// <param name="session">Die <see cref="Session"/> Instanz.</param>
		public static Task CommitTransacionTaskAsync(this Session session)
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

			session.CommitTransactionAsync((ex) =>
			{
				if (ex == null) tcs.SetResult(true);
				else tcs.SetException(ex);

			});

			return tcs.Task;
		}

		/// <summary>
		/// Gibt eine Auflistung der XPObjects zurück, die den angegebenen Kriterien entsprechen asynchron.
		/// </summary>
		/// <param name="session">Die <see cref="Session"/> Instanz.</param>
		/// <param name="criteria">Entweder <see langword="null" /> oder ein <see cref="IList"/> angeben. Die Kriterien für die Auswahl der XPObjects.</param>
		/// <param name="sorting">Entweder <see langword="null" /> oder ein <see cref="IList"/> angeben. Die Sortierkriterien für die Reihenfolge der ausgewählten XPObjects.</param>
		/// <param name="skipSelectedRecords">Die Anzahl der XPObjects die über oder unter der ersten ausgewählten Aufzeichnung ausgelassen werden sollen.</param>
		/// <param name="topSelectedRecords">Die Anzahl der XPObjects die als Ergebnis zurückgegeben werden sollen.</param>
		/// <param name="selectDeleted">Ein Flag, ob gelöschte Objekte zurückgegeben werden sollen (<see langword="true"/>) oder nicht (<see langword="false"/>).</param>
		/// <param name="force">Ein Wert, der angibt, ob alle XPObjects aus ihrer letzten gespeicherten Datenbank gelesen oder die ausstehenden Änderungen nach dem Laden beibehalten werden sollen.</param>
		/// <returns>Gibt eine Auflistung der XPObjects zurück, die den angegebenen Kriterien entsprechen.</returns>
		public static Task<IEnumerable<ClassType>> GetObjectsTaskAsync<ClassType>(this Session session, CriteriaOperator criteria, SortingCollection sorting = null, int skipSelectedRecords = 0, int topSelectedRecords = int.MaxValue, bool selectDeleted = false, bool force = true)
		{
			TaskCompletionSource<IEnumerable<ClassType>> tcs = new TaskCompletionSource<IEnumerable<ClassType>>();

			var ci = session.GetClassInfo<ClassType>();
			session.GetObjectsAsync(ci, criteria, sorting, skipSelectedRecords, topSelectedRecords, selectDeleted, force, (res, ex) =>
			{
				if (ex == null && res != null && res.Any())
				{
                    IEnumerable<ClassType> result = res.ElementAt(0).OfType<ClassType>();
					tcs.SetResult(result);
				}
				else tcs.SetException(ex);

			});

			return tcs.Task;
		}

		/// <summary>
		/// Gibt eine Auflistung der XPObjects zurück, die den angegebenen Kriterien entsprechen asynchron.
		/// </summary>
		/// <param name="session">Die <see cref="Session"/> Instanz.</param>
		/// <param name="classInfo">Die <see cref="XPClassInfo"/> mittels der XPObjects gefunden werden sollen.</param>
		/// <param name="criteria">Entweder <see langword="null" /> oder ein <see cref="IList"/> angeben. Die Kriterien für die Auswahl der XPObjects.</param>
		/// <param name="sorting">Entweder <see langword="null" /> oder ein <see cref="IList"/> angeben. Die Sortierkriterien für die Reihenfolge der ausgewählten XPObjects.</param>
		/// <param name="skipSelectedRecords">Die Anzahl der XPObjects die über oder unter der ersten ausgewählten Aufzeichnung ausgelassen werden sollen.</param>
		/// <param name="topSelectedRecords">Die Anzahl der XPObjects die als Ergebnis zurückgegeben werden sollen.</param>
		/// <param name="selectDeleted">Ein Flag, ob gelöschte Objekte zurückgegeben werden sollen (<see langword="true"/>) oder nicht (<see langword="false"/>).</param>
		/// <param name="force">Ein Wert, der angibt, ob alle XPObjects aus ihrer letzten gespeicherten Datenbank gelesen oder die ausstehenden Änderungen nach dem Laden beibehalten werden sollen.</param>
		/// <returns>Gibt eine Auflistung der XPObjects zurück, die den angegebenen Kriterien entsprechen.</returns>
		public static Task<IEnumerable> GetObjectsTaskAsync(this Session session, XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting = null, int skipSelectedRecords = 0, int topSelectedRecords = int.MaxValue, bool selectDeleted = false, bool force = true)
		{
			TaskCompletionSource<IEnumerable> tcs = new TaskCompletionSource<IEnumerable>();

			session.GetObjectsAsync(classInfo, criteria, sorting, skipSelectedRecords, topSelectedRecords, selectDeleted, force, (res, ex) =>
			{
				if (ex == null && res != null && res.Any())
				{
                    ICollection result = res.ElementAt(0);
					tcs.SetResult(result);
				}
				else tcs.SetException(ex);

			});

			return tcs.Task;
		}

		/// <summary>
		/// Liest einen einzelnen Wert aus der Datenbank aus.
		/// </summary>
		/// <typeparam name="T">Der entsprechende Werttyp auf den die Datenbankspalte gemappt wird.</typeparam>
		/// <param name="session">Das <see cref="Session"/> Object.</param>
		/// <param name="table">Die Tabellenbeschreibung, welche die Spalte enthält, die als Resultat ausgelesen werden soll.</param>
		/// <param name="columnToSelect">Die Spalte, die ausgelesen werden soll.</param>
		/// <param name="whereCondition">Die WHERE-Bedingung, die zu erfüllen ist.</param>
		/// <returns>Gibt das ermittelte Resultat zurück.</returns>
		public static T SelectValue<T>(this Session session, XPClassInfo table, OperandProperty columnToSelect, BinaryOperator whereCondition)
		{
			var result = default(T);

			try
			{
				CriteriaOperatorCollection columnsToSelect = new CriteriaOperatorCollection() { columnToSelect }; // select columns
				List<object[]> values = session.SelectData(table, columnsToSelect, whereCondition, false, 1, null); // execute query

				if (values != null)
				{
					object[] firstRow = values.FirstOrDefault();
					if (firstRow != null)
					{
						var o = firstRow.FirstOrDefault();
						if (o != null)
						{
							result = (T)o;
						}
					}
				}
			}
			catch (Exception exc)
			{
				LoggingExtensions.Log(typeof(SessionExtensions)).Error("Error while selecting SQL Value.", exc);
				throw;
			}

			return result;
		}

		/// <summary>
		/// Aktualisiert einen einzelnen Wert in der Datenbank.
		/// </summary>
		/// <typeparam name="T">Der entsprechende Werttyp auf den die Datenbankspalte gemappt wird.</typeparam>
		/// <param name="session">Das <see cref="Session"/> Object.</param>
		/// <param name="table">Die Tabellenbeschreibung, welche die Spalte enthält, die als Resultat ausgelesen werden soll.</param>
		/// <param name="columnToUpdate">Die Spalte, die aktualisiert werden soll.</param>
		/// <param name="whereCondition">Die WHERE-Bedingung, die zu erfüllen ist.</param>
		/// <param name="value">Der Wert.</param>
		/// <returns>Gibt ein Wert zurück, ob die Aktualisierung ausgeführt wurde oder nicht.</returns>
		public static bool UpdateValue<T>(this Session session, XPClassInfo table, OperandProperty columnToUpdate, BinaryOperator whereCondition, T value)
		{
			bool result = true;

			try
			{
				// Bedingung
				UpdateStatement updateValue = new UpdateStatement();
				updateValue.Table = table.Table;
				QueryOperand colToUpdate = new QueryOperand()
				{
					ColumnName = columnToUpdate.PropertyName,
					ColumnType = DBColumn.GetColumnType(typeof(T)), // Type zur Query-Optimierung
				};

				QueryOperand colCriteriaToCheck = new QueryOperand()
				{
					ColumnName = ((OperandProperty)whereCondition.LeftOperand).PropertyName,
					ColumnType = DBColumn.GetColumnType(table.GetMember(((OperandProperty)whereCondition.LeftOperand).PropertyName).MemberType) // Type zur Query-Optimierung
				};

				BinaryOperator newWhereCondition = new BinaryOperator()
				{
					LeftOperand = colCriteriaToCheck,
					OperatorType = whereCondition.OperatorType,
					RightOperand = whereCondition.RightOperand
				};

				updateValue.Operands.Add(colToUpdate); // Wert in Spalte
				updateValue.Parameters.Add(new OperandValue(value));
				updateValue.Condition &= newWhereCondition; // Where Bedingung mittels &&

				session.DataLayer.ModifyData(updateValue);
			}
			catch (Exception exc)
			{
				LoggingExtensions.Log(typeof(SessionExtensions)).Error("Error while updating value.", exc);
				throw;
			}

			return result;
		}
	}
}
