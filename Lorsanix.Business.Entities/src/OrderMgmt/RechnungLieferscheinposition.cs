/*
 * A delivery slip position that links to a RechnungverarbeitungsPosition, stored in its own table
 * joined to the base position data. The link is a plain persistent foreign key without an
 * association. The FieldsClass adds a plain operand for it to the base position's operands.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	[Persistent("AuftragMgmt.RechnungLieferscheinpositionen")]
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	public class RechnungLieferscheinposition : BasisLieferscheinposition
	{
		#region Constructors...

		public RechnungLieferscheinposition(Session session) : base(session)
		{}

		#endregion

		#region Auto-properties

		RechnungverarbeitungsPosition rechnungverarbeitungsPosition;
		/// <summary>
		/// No association attribute, so setting this updates no collection on the referenced
		/// position. It has no validator, so it may stay null.
		/// </summary>
		[Persistent("RechnungverarbeitungsPosition_Fk")]
		public RechnungverarbeitungsPosition RechnungverarbeitungsPosition
		{
			get { return rechnungverarbeitungsPosition; }
			set { SetPropertyValue("RechnungverarbeitungsPosition", ref rechnungverarbeitungsPosition, value); }
		}
		#endregion // Auto-properties

		#region Fields...
		/// <summary>
		/// Created on the first read of Fields and reused after that.
		/// </summary>
		static FieldsClass fields;

		public static new FieldsClass Fields
		{
			get
			{
				if (fields == null)
					fields = new FieldsClass();
				return fields;
			}
		}

		new public class FieldsClass : BasisLieferscheinposition.FieldsClass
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
			/// Matches the property name, so criteria built with it resolve against this class.
			/// </summary>
			public const string RechnungverarbeitungsPositionFieldName = "RechnungverarbeitungsPosition";
			public OperandProperty RechnungverarbeitungsPosition
			{
				get { return new OperandProperty(GetNestedName(RechnungverarbeitungsPositionFieldName)); }
			}
		}

		#endregion // Fields
	}
}
