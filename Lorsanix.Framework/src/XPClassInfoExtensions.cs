/*
 * Resolves property paths against XPO class metadata, builds aliased members and checks whether
 * criteria expressions fit a class. IsExpressionValid parses the text, then checks a bare property
 * through IsMemberPathValid and anything else through CriteriaValidatorVisitor. IsMemberPathValid
 * in turn relies on FindMemberByPropertyPath. Both path methods accept names in square brackets by
 * stripping the brackets first. Failures end in null or false and are logged rather than thrown.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using Lorsanix.Framework.Xpo;
using log4net;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsmethoden für den Typen <see cref="DevExpress.Xpo.Metadata.XPClassInfo">XPClassInfo</see>.
	/// </summary>
	public static class XPClassInfoExtensions
	{
		/// <summary>
		/// Sucht anhand der angegebenen Eigenschaften nach der Objekteigenschaft und ist somit in der Lage,
		/// den korrekten Schreibstil für den Namen der Eigenschaft zu ermitteln. 
		/// </summary>
		/// <param name="classInfo">Die <see cref="XPClassInfo"/> Instanz, welche die Eigenschaft aufweist.</param>
		/// <param name="propertyPath">Die gefragte Eigenschaft.</param>
		/// <returns>Gibt das Member als <see cref="XPMemberInfo"/> Object zurück.</returns>
		public static XPMemberInfo FindMemberByPropertyPath(this XPClassInfo classInfo, string propertyPath)
		{
			XPMemberInfo memberInfo = null;

			try
			{
				// All brackets are removed, so "[Customer].[Name]" and "Customer.Name" resolve the
				// same way. A null path throws here and ends in the catch with a null result.
				string realPropertyPath = propertyPath.Replace("[", string.Empty).Replace("]", string.Empty);
				// ParsePath yields one member per path segment; the last one is the member the
				// path ends at, such as Name of the class that Customer refers to.
				memberInfo = MemberInfoCollection.ParsePath(classInfo, realPropertyPath).LastOrDefault();
			}
			catch (Exception exc)
			{
				LoggingExtensions.Log(typeof(XPClassInfoExtensions)).Error("Error while finding member property by path '" + propertyPath + "'.", exc);
			}

			return memberInfo;
		}

		/// <summary>
		/// Sucht anhand der angegebenen Eigenschaften nach der Objekteigenschaft und ist somit in der Lage,
		/// den korrekten Schreibstil für den Namen der Eigenschaft zu ermitteln. 
		/// </summary>
		/// <param name="classInfo">Die <see cref="XPClassInfo"/> Instanz, welche die Eigenschaft aufweist.</param>
		/// <param name="propertyPath">Die gefragte Eigenschaft.</param>
		/// <returns>Gibt das Member als <see cref="XPMemberInfo"/> Object zurück.</returns>
		public static XPMemberInfo FindMemberByPropertyPath_Old(this XPClassInfo classInfo, string propertyPath)
		{
			XPMemberInfo memberInfo = null;

			XPClassInfo parent = classInfo;
			// Segments are split on dots without removing brackets, so bracketed names are looked
			// up as written.
			foreach (string memberName in propertyPath.Split(new char[] { '.' }))
			{
				// Each segment is searched in the class reached so far; a member without
				// ReferenceType leaves that class in place for the next segment.
				memberInfo = parent.FindMember(memberName);
				// When a segment is not found, memberInfo is null and the loop stops, so any
				// unknown segment makes the result null. For "Customer.Name" the result is the
				// Name member of Customer's class.
				if (memberInfo != null)
				{
					if (memberInfo.ReferenceType != null)
						parent = memberInfo.ReferenceType;

					continue;
				}
				else break;
			}

			return memberInfo;
		}

		/// <summary>
		/// Erstellt ein aliasbehaftetes Objektmember (<see cref="XPAliasedMemberInfo"/>) und fügt das Objekt nicht zu den Mitgliedern des Aufrufs <see cref="XPClassInfo"/> Objektes.
		/// </summary>
		/// <param name="self">Die <see cref="XPClassInfo"/> Instanz.</param>
		/// <param name="name">Der Name des Mitgliedes.</param>
		/// <param name="type">Der Datentyp des Mitgliedes.</param>
		/// <param name="expression">Der Aliasname des Mitgliedes.</param>
		public static XPAliasedMemberInfo CreateAliasedMember(this XPClassInfo self, string name, Type type, string expression)
		{
			return self.CreateAliasedMember(name, type, expression, null);
		}

		/// <summary>
		/// Erstellt ein aliasbehaftetes Objektmember (<see cref="XPAliasedMemberInfo"/>) und fügt das Objekt nicht zu den Mitgliedern des Aufrufs <see cref="XPClassInfo"/> Objektes.
		/// </summary>
		/// <param name="self">Die <see cref="XPClassInfo"/> Instanz.</param>
		/// <param name="name">Der Name des Mitgliedes.</param>
		/// <param name="type">Der Datentyp des Mitgliedes.</param>
		/// <param name="expression">Der Aliasname des Mitgliedes.</param>
		/// <param name="attrs">Ein Array der Attribute, die zu dem Mitglied hinzugefügt werden.</param>
		public static XPAliasedMemberInfo CreateAliasedMember(this XPClassInfo self, string name, Type type, string expression, Attribute[] attrs)
		{
			// The member is created for this class with the given name, type and alias expression.
			XPAliasedMemberInfo member = new XPAliasedMemberInfo(self, name, type, expression);

			// A null attribute array is allowed and simply adds nothing.
			if (attrs != null)
			{
				foreach (Attribute attr in attrs)
				{
					member.AddAttribute(attr);
				}
			}

			return member;
		}

		/// <summary>
		/// Prüft, ob der übergebene Ausdruck <paramref name="expression"/> zulässig ist, sowohl von der Syntax
		/// als auch was die Eigenschaftsreferenzen (Aliasname) betrifft.
		/// </summary>
		/// <param name="self">Die <see cref="XPClassInfo"/> Instanz.</param>
		/// <param name="expression">Der zu prüfende Expression-Ausdruck.</param>
		/// <returns>Gibt einen Wert zurück, ob der Ausdruck zulässig ist (<see langword="true"/>) oder nicht (<see langword="false"/>).</returns>
		public static bool IsExpressionValid(this XPClassInfo self, string expression)
		{
			bool result = true;

			// Blank input is rejected before parsing.
			if (string.IsNullOrWhiteSpace(expression))
			{
				return false;
			}

			// Text that yields no operator falls through to the final else branch and is invalid.
			CriteriaOperator criteriaOperator = CriteriaOperator.TryParse(expression);

			// A bare property such as "[Customer.Name]" is only checked for a path that resolves,
			// without the visitor.
			if (criteriaOperator is OperandProperty)
			{
				// Operand Objekt
				var operand = criteriaOperator as OperandProperty;

				// Prüfe Verbindung und den Zugriff auf den Aliassnamen
				result = IsMemberPathValid(self, operand.PropertyName);
			}
			else if (!object.Equals(criteriaOperator, null))
			{
				// Any other expression, for example "[Price] * 2 > 10", is walked by a
				// CriteriaValidatorVisitor built for this class. The errors it collects are logged
				// at debug level together with the expression.
				try
				{
					// Validierung der Eigenschaften und des Erstellens der Kriteriummutationsinstanz
					CriteriaValidatorVisitor criteriaVisitor = new CriteriaValidatorVisitor(self);
					criteriaOperator.Accept(criteriaVisitor);

					if (criteriaVisitor.HasErrors)
					{
						result = false;
						LoggingExtensions.Log(typeof(XPClassInfoExtensions)).DebugFormat("Expression '{0}' has errors: {1}", expression, string.Join(Environment.NewLine, criteriaVisitor.Errors));
					}
				}
				catch (InvalidOperationException)
				{
					// An exception during the walk, whatever its type, makes the expression
					// invalid without being logged.
					result = false;
				}
				catch (DevExpress.Data.Filtering.Exceptions.InvalidPropertyPathException)
				{
					result = false;
				}
				catch (Exception)
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}

			return result;
		}


		/// <summary>
		/// Prüft ob ein/mehrere zulässige Verknüpfungen in der jeweiligen Objektinstanz (<see cref="XPClassInfo"/>) vorhanden sind und damit
		/// auch in weiterer Folge die verknüpften Eigenschaften vorhanden sind.
		/// </summary>
		/// <param name="self">Die <see cref="XPClassInfo"/> Instanz.</param>
		/// <param name="memberPath">Die zu prüfende Eigenschaft.</param>
		/// <returns>Gibt einen Wert zurück, ob das Mitglied (über die möglichen Verknüpfungen) gefunden werden konnte (<see langword="true"/>) oder nicht (<see langword="false"/>).</returns>
		public static bool IsMemberPathValid(this XPClassInfo self, string memberPath)
		{
			if (string.IsNullOrWhiteSpace(memberPath))
			{
				return false;
			}
			
			// Brackets are stripped here as well, so callers may pass either form.
			var realMemberPath = memberPath.Replace("[", string.Empty).Replace("]", string.Empty);

			var foundPath = self.FindMemberByPropertyPath(realMemberPath);

			// A path is valid exactly when a member is found for its last segment.
			return foundPath != null;
		}

		/// <summary>
		/// Prüft ob ein/mehrere zulässige Verknüpfungen in der jeweiligen Objektinstanz (<see cref="XPClassInfo"/>) vorhanden sind und damit
		/// auch in weiterer Folge die verknüpften Eigenschaften vorhanden sind.
		/// </summary>
		/// <param name="self">Die <see cref="XPClassInfo"/> Instanz.</param>
		/// <param name="operandProperty">Die zu prüfende Eigenschafft als <see cref="OperandProperty"/> zusammen mit dem <see cref="PropertyName"/>.</param>
		/// <returns>Gibt einen Wert zurück, ob das Mitglied (über die möglichen Verknüpfungen) gefunden werden konnte (<see langword="true"/>) oder nicht (<see langword="false"/>).</returns>
		public static bool IsMemberPathValid(this XPClassInfo self, OperandProperty operandProperty)
		{
			// A null operand or a blank property name is invalid without any lookup.
			if (operandProperty == null || string.IsNullOrWhiteSpace(operandProperty.PropertyName)) return false;

			return self.IsMemberPathValid(operandProperty.PropertyName);
		}
	}
}
