/*
 * A delivery slip attached to a Rechnung, stored in its own table joined to the BasisLieferscheine
 * data and ordered by Nr by default. It adds only the Rechnung reference, which is one end of the
 * named association. Its FieldsClass extends the base slip operands with that reference.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	[Persistent("AuftragMgmt.RechnungLieferscheine")]
	[DefaultOrderProperty("Nr")]
	[MapInheritance(MapInheritanceType.OwnTable)]
	[HasSelfValidation]
	public class RechnungLieferschein : BasisLieferschein
	{
		#region Constructors...

		public RechnungLieferschein(Session session) : base(session)
		{}

		#endregion

		#region Auto-properties

		Rechnung rechnung;
		[Association("RechnungLieferscheine_Rechnung")]
		[Persistent("Rechnung_Fk")]
		public Rechnung Rechnung
		{
			get { return rechnung; }
			set { SetPropertyValue("Rechnung", ref rechnung, value); }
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

		new public class FieldsClass : BasisLieferschein.FieldsClass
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

			public const string RechnungFieldName = "Rechnung";
			/// <summary>
			/// Unlike the other references in these files, this returns a plain operand rather than
			/// Rechnung's FieldsClass. Criteria can compare the reference itself but cannot reach
			/// Rechnung's properties through it.
			/// </summary>
			public OperandProperty Rechnung
			{
				get { return new OperandProperty(GetNestedName(RechnungFieldName)); }
			}
		}

		#endregion
	}
}
