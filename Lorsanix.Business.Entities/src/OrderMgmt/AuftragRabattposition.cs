/*
 * Persists a discount position that belongs to one Auftrag and provides typed criteria operands
 * for querying it. Instances share the base RabattPosition table (ParentTable mapping) and are
 * ordered by Stufe by default. The Auftrag reference is one end of the named association, so
 * assigning it through SetPropertyValue also updates the Auftrag's side of that association.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	/// Discounts on the entire order or group
	/// </summary>
	[DefaultOrderProperty("Stufe")]
	[MapInheritance(MapInheritanceType.ParentTable)]
	[HasSelfValidation]
	public class AuftragRabattposition : RabattPosition
	{
		public AuftragRabattposition(Session session) : base(session)
		{}

		Auftrag auftrag;
		[Association("AuftragRabattpositionen_Auftrag")]
		[Persistent("Auftrag_Fk")]
		public Auftrag Auftrag
		{
			get { return auftrag; }
			set { SetPropertyValue("Auftrag", ref auftrag, value); }
		}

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

		new public class FieldsClass : RabattPosition.FieldsClass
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
			/// Returns Auftrag's own operands built on this nested path, so criteria can reach
			/// Auftrag's properties through this reference.
			/// </summary>
			public Auftrag.FieldsClass Auftrag
			{
				get { return new Auftrag.FieldsClass(GetNestedName("Auftrag")); }
			}
		}

		#endregion // Fields
	}
}
