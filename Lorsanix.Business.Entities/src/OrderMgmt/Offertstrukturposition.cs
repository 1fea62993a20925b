/*
 * Implements a structure node of an offer tree: it holds a title plus opening and closing texts,
 * and groups child positions. Total and TotalDeckungsbeitrag are not stored. They are summed
 * recursively over all Offertposition leaves below the node, passing through any nested
 * containers. On save, a node marked Variante that sits below another node is detached from its
 * parent, so it is saved at the top level.
 */
using System;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using PersistentAttribute = DevExpress.Xpo.PersistentAttribute;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	///     Offertstrukturposition.
	/// </summary>
	[Persistent("AuftragMgmt.OffertenStrukturpositionen")]
	[MapInheritance(MapInheritanceType.ParentTable)]
	[HasSelfValidation]
	public class Offertstrukturposition : OffertContainerposition, IOrderMgmtStructurePosition
	{
		#region Ctor

		public Offertstrukturposition(Session session) : base(session)
		{
		}

		#endregion

		#region Properties

		private string titel;

		private string anfangsText;

		private string schlussText;

		private bool totalisiert;

		private bool variante;

		[Persistent("Titel")]
		[NotNullValidator2]
		public string Titel
		{
			get { return titel; }
			set { SetPropertyValue("Titel", ref titel, value); }
		}

		[Persistent("AnfangsText")]
		public string AnfangsText
		{
			get { return anfangsText; }
			set { SetPropertyValue("AnfangsText", ref anfangsText, value); }
		}

		[Persistent("SchlussText")]
		public string SchlussText
		{
			get { return schlussText; }
			set { SetPropertyValue("SchlussText", ref schlussText, value); }
		}

		[Persistent("Totalisiert")]
		public bool Totalisiert
		{
			get { return totalisiert; }
			set { SetPropertyValue("Totalisiert", ref totalisiert, value); }
		}

		[Persistent("Variante")]
		public bool Variante
		{
			get { return variante; }
			set { SetPropertyValue("Variante", ref variante, value); }
		}

		/// <summary>
		/// Maps the interface text onto Titel, and writes go through Titel's SetPropertyValue
		/// setter.
		/// </summary>
		public override string TextInternal
		{
			get { return Titel; }
			set { Titel = value; }
		}

		#endregion

		#region Calculated

		[NonPersistent]
		public decimal Total
		{
			get { return GetTotal(pos => pos.Total); }
		}

		[NonPersistent]
		public decimal TotalDeckungsbeitrag
		{
			get { return GetTotal(pos => pos.TotalDeckungsbeitrag); }
		}

		private decimal GetTotal(Func<Offertposition, decimal> getValue)
		{
			return GetTotal(this, getValue);
		}

		/// <summary>
		/// Adds getValue for each Offertposition child and recurses into every other child
		/// container. Example: children with Totals 27 and 13, plus a nested structure holding one
		/// position of 5, give 45. The start value is zero with one decimal place, and an empty
		/// Childs collection returns it unchanged. Leaves contribute their stored values, so each
		/// sum reflects the last UpdateTotal of every position.
		/// </summary>
		private decimal GetTotal(OffertContainerposition offerStructure, Func<Offertposition, decimal> getValue)
		{
			var total = new decimal(0, 0, 0, false, 1);

			foreach(OffertContainerposition child in offerStructure.Childs)
			{
				if(child is Offertposition)
				{
					total += getValue(child as Offertposition);
				}
				else
				{
					total += GetTotal(child, getValue);
				}
			}

			return total;
		}

		#endregion

		protected override void OnSaving()
		{
			base.OnSaving();

			// A Level above 1 means the node has a Parent, so a variant is kept only as a root.
			// Removing it from Parent.Childs and clearing Parent makes it a top-level node before
			// it is written. This runs after base.OnSaving, so the self-parent check has already
			// happened.
			if(Level > 1 && Variante)
			{
				if(Parent != null)
				{
					Parent.Childs.Remove(this);
					Parent = null;
				}
			}
		}

		#region IOrderMgmtStructurePosition Members

		bool IOrderMgmtStructurePosition.IsVariation => Variante;

		#endregion

		#region Fields

		public new class FieldsClass : OffertContainerposition.FieldsClass
		{
			#region Ctor

			public FieldsClass()
			{
			}

			public FieldsClass(string propertyName) : base(propertyName)
			{
			}

			#endregion

			public const string TitelFieldName = "Titel";

			public OperandProperty Titel
			{
				get { return new OperandProperty(GetNestedName(TitelFieldName)); }
			}

			public const string AnfangsTextFieldName = "AnfangsText";

			public OperandProperty AnfangsText
			{
				get { return new OperandProperty(GetNestedName(AnfangsTextFieldName)); }
			}

			public const string SchlussTextFieldName = "SchlussText";

			public OperandProperty SchlussText
			{
				get { return new OperandProperty(GetNestedName(SchlussTextFieldName)); }
			}

			public OperandProperty Totalisiert
			{
				get { return new OperandProperty(GetNestedName("Totalisiert")); }
			}

			public OperandProperty Variante
			{
				get { return new OperandProperty(GetNestedName("Variante")); }
			}

			public OperandProperty Total
			{
				get { return new OperandProperty(GetNestedName("Total")); }
			}
		}

		/// <summary>
		/// Created on the first read of Fields and kept for later calls.
		/// </summary>
		private static FieldsClass fields;

		public static new FieldsClass Fields
		{
			get
			{
				if(fields == null)
				{
					fields = new FieldsClass();
				}

				return fields;
			}
		}

		#endregion
	}
}
