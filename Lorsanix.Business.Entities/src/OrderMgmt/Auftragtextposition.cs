/*
 * Persists a text-only position in an Auftrag hierarchy, in its own table joined to the
 * AuftragContainerposition data. Its only own data is RtfText. IstLeer2 tests that text for
 * emptiness, and the nested FieldsClass adds RtfText as a criteria operand to the container
 * position's operands.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	/// A textual position without prices.
	/// </summary>
	[MapInheritance(MapInheritanceType.OwnTable)]
	[Persistent("AuftragMgmt.AuftragTextpositionen")]
	[HasSelfValidation]
	public class Auftragtextposition : AuftragContainerposition, IOrderMgmtTextposition, IHierachicalOrderMgmtPosition
	{
		public Auftragtextposition(Session session) : base(session)
		{}

		#region Auto-properties

		string rtfText;
		[Persistent("RtfText")]
		public string RtfText
		{
			get { return rtfText; }
			set { SetPropertyValue("RtfText", ref rtfText, value); }
		}

		#endregion // Auto-properties

		/// <summary>
		/// True when the position holds no text at all.
		/// </summary>
		public bool IstLeer2()
		{
			// True for null, empty or whitespace-only RtfText. The raw stored string is checked,
			// so any RTF markup counts as content.
			return string.IsNullOrWhiteSpace(RtfText);
		}

		#region Fields...

		static FieldsClass fields;

		new public static FieldsClass Fields
		{
			get
			{
				if (fields == null)
					fields = new FieldsClass();
				return fields;
			}
		}


		new public class FieldsClass : AuftragContainerposition.FieldsClass
		{
			#region Constructors...

			public FieldsClass()
			{
			}

			public FieldsClass(string propertyName)
				: base(propertyName)
			{
			}

			#endregion // Constructors

			/// <summary>
			/// Equal to the persistent property name, so criteria built from it resolve against
			/// this class.
			/// </summary>
			public const string RtfTextFieldName = "RtfText";
			public OperandProperty RtfText
			{
				get { return new OperandProperty(GetNestedName(RtfTextFieldName)); }
			}
		}

		#endregion // Fields
	}
}
