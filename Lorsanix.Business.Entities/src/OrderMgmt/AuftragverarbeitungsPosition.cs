/*
 * Persists a quantity of one Auftragposition in processing, and can also point to a delivery slip
 * position and an invoice processing position. Rows have a generated Guid key. Optimistic locking
 * on the Locking field makes concurrent saves of the same row conflict instead of silently
 * overwriting each other. The TrackingInfo attribute names the fields that hold creation, change
 * and inactivation data. Validation requires a positive Menge and an assigned Auftragposition; the
 * other two references are optional.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	/// Position der Auftragsverarbeitung, die einer Position der Auftragsabwicklung zugeordnet ist.
	/// </summary>
	[Persistent("AuftragMgmt.AuftragverarbeitungsPositionen")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(ChangeDate = "ChangeDate", InactiveDate = "InactiveDate", InactiveFlag = "Inactive", ChangedBy = "ChangedBy", CreateDate = "CreateDate", CreatedBy = "CreatedBy")]
	public class AuftragverarbeitungsPosition : BusinessEntity
	{
		#region Constructors...

		public AuftragverarbeitungsPosition(Session session) : base(session)
		{ }

		#endregion

		#region Dependencies...

		Guid id;
		/// <summary>
		/// Key(true) lets XPO generate the Guid, so callers need not assign it.
		/// </summary>
		[Persistent("Id"), Key(true)]
		public Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		decimal menge;
		/// <summary>
		/// The lower bound 0 is exclusive and the upper bound is ignored, so any Menge above zero
		/// passes: 0.5 is valid, while 0 and negative amounts fail validation.
		/// </summary>
		[Persistent("Menge"), RangeValidator2(typeof(decimal), "0", RangeBoundaryType.Exclusive, "0", RangeBoundaryType.Ignore)]
		public decimal Menge
		{
			get { return menge; }
			set { SetPropertyValue("Menge", ref menge, value); }
		}

		Auftragposition auftragposition;
		/// <summary>
		/// Required: validation fails while no Auftragposition is assigned. The association name
		/// pairs this reference with a collection on Auftragposition.
		/// </summary>
		[NotNullValidator2]
		[Association("AuftragverarbeitungsPositionen_Auftragposition"), Persistent("Auftragsposition_Fk")]
		public Auftragposition Auftragposition
		{
			get { return auftragposition; }
			set { SetPropertyValue("Auftragposition", ref auftragposition, value); }
		}

		AuftragLieferscheinposition lieferscheinposition;
		/// <summary>
		/// Plain reference with no association and no null check, so a processing position can
		/// exist without a delivery slip position.
		/// </summary>
		[Persistent("AuftragLieferscheinposition_Fk")]
		public AuftragLieferscheinposition Lieferscheinposition
		{
			get { return lieferscheinposition; }
			set { SetPropertyValue("Lieferscheinposition", ref lieferscheinposition, value); }
		}

		RechnungAuftragverarbeitungsPosition rechnungAuftragverarbeitungsPosition;
		/// <summary>
		/// Also optional and without an association, so changing it updates no association-managed
		/// collection on the other object.
		/// </summary>
		[Persistent("RechnungAuftragverarbeitungsPosition_Fk")]
		public RechnungAuftragverarbeitungsPosition RechnungAuftragverarbeitungsPosition
		{
			get { return rechnungAuftragverarbeitungsPosition; }
			set { SetPropertyValue("RechnungAuftragverarbeitungsPosition", ref rechnungAuftragverarbeitungsPosition, value); }
		}
		#endregion // Dependencies

		#region Fields...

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

		new public class FieldsClass : BusinessEntity.FieldsClass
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
			/// Name constants match the persistent property names and serve where a string path is
			/// needed instead of an operand.
			/// </summary>
			public const string IdFieldName = "Id";
			public OperandProperty Id
			{
				get { return new OperandProperty(GetNestedName(IdFieldName)); }
			}

			public const string MengeFieldName = "Menge";
			public OperandProperty Menge
			{
				get { return new OperandProperty(GetNestedName(MengeFieldName)); }
			}

			/// <summary>
			/// Reference properties return the target's FieldsClass built on the nested path, so
			/// criteria can walk into the referenced object's properties.
			/// </summary>
			public Auftragposition.FieldsClass Auftragposition
			{
				get { return new Auftragposition.FieldsClass(GetNestedName("Auftragposition")); }
			}

			public AuftragLieferscheinposition.FieldsClass Lieferscheinposition
			{
				get { return new AuftragLieferscheinposition.FieldsClass(GetNestedName("Lieferscheinposition")); }
			}


			public RechnungAuftragverarbeitungsPosition.FieldsClass RechnungAuftragverarbeitungsPosition
			{
				get { return new RechnungAuftragverarbeitungsPosition.FieldsClass(GetNestedName("RechnungAuftragverarbeitungsPosition")); }
			}
		}

		#endregion // Fields
	}
}
