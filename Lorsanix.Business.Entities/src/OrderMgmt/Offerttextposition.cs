/*
 * Persists a text-only position in an Offerte hierarchy, in its own table joined to the
 * OffertContainerposition data. Its only own data is RtfText, stored through SetPropertyValue so
 * that changes are tracked. The nested FieldsClass adds RtfText as a criteria operand to the
 * container position's operands.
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
	[Persistent("AuftragMgmt.OffertenTextpositionen")]
	[HasSelfValidation]
	public class Offerttextposition : OffertContainerposition, IOrderMgmtTextposition, IHierachicalOrderMgmtPosition
	{
		public Offerttextposition(Session session) : base(session)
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

		#region Fields...

		/// <summary>
		/// Created on the first read of Fields and reused after that.
		/// </summary>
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


		new public class FieldsClass : OffertContainerposition.FieldsClass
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
