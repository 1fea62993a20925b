/*
 * Persists a discount position that belongs to one Offerte and provides typed criteria operands
 * for querying it. Instances share the base RabattPosition table (ParentTable mapping) and are
 * ordered by Stufe by default. The Offerte reference is one end of the named association, so
 * assigning it through SetPropertyValue also updates the Offerte's side of that association.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	/// Discounts on the entire Offert or group
	/// </summary>
	[DefaultOrderProperty("Stufe")]
	[MapInheritance(MapInheritanceType.ParentTable)]
	[HasSelfValidation]
	public class OffertRabattposition : RabattPosition
	{
		public OffertRabattposition(Session session) : base(session)
		{}

		Offerte offerte;
		[Association("OffertRabattpositionen_Offerte")]
		[Persistent("Offerte_Fk")]
		public Offerte Offerte
		{
			get { return offerte; }
			set { SetPropertyValue("Offerte", ref offerte, value); }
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
			/// Returns Offerte's own operands built on this nested path, so criteria can reach
			/// Offerte's properties through this reference.
			/// </summary>
			public Offerte.FieldsClass Offerte
			{
				get { return new Offerte.FieldsClass(GetNestedName("Offerte")); }
			}
		}

		#endregion // Fields
	}
}
