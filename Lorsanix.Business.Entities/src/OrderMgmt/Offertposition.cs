/*
 * Implements the leaf position of an offer tree. An Offertposition carries product, quantity,
 * price, discount and tax references, and is mapped into the table of its base
 * OffertContainerposition. Before each save, OnSaving copies MwstCode from the Offerte.
 * UpdateTotal then rounds the discounted amount into Total and derives the margin figures
 * Deckungsbeitrag and TotalDeckungsbeitrag from it, and only after that do the base save checks
 * run. NettoBetrag is a persistent alias computed from Menge and Preis, so it includes neither
 * discount nor rounding. Structure positions add up the stored Total values of these leaves.
 */
using System;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Business.Entities.MasterDataMgmt;
using PersistentAttribute = DevExpress.Xpo.PersistentAttribute;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	///     Offertposition.
	/// </summary>
	[Persistent("AuftragMgmt.OffertenPositionen")]
	[MapInheritance(MapInheritanceType.ParentTable)]
	[HasSelfValidation]
	public class Offertposition : OffertContainerposition, IOrderMgmtPosition
	{
		#region Ctor

		public Offertposition(Session session) : base(session)
		{
		}

		#endregion

		#region Properties

		private string text;

		private decimal menge;

		private decimal preis;

		private decimal rabattProzent;

		private decimal total;

		private DateTime? lieferdatum;

		private string positionsText;

		private Produkt produkt;

		private MwstSatz mwstSatz;

		private MwstCode mwstCode;

		private bool dokumentenRabattAktiv;

		private decimal einstandspreis;

		private decimal deckungsbeitrag;

		private decimal totalDeckungsbeitrag;

		/// <summary>
		/// Stored in the column ProduktBezeichnung; TextInternal reads this property.
		/// </summary>
		[Persistent("ProduktBezeichnung")]
		[NotNullValidator2]
		public string Text
		{
			get { return text; }
			set { SetPropertyValue("Text", ref text, value); }
		}

		/// <summary>
		/// The declared range has an exclusive lower bound of 0 and no upper bound, so Menge must
		/// be greater than 0.
		/// </summary>
		[Persistent("Menge")]
		[RangeValidator2(typeof(decimal), "0", RangeBoundaryType.Exclusive, "0", RangeBoundaryType.Ignore)]
		public decimal Menge
		{
			get { return menge; }
			set { SetPropertyValue("Menge", ref menge, value); }
		}

		[Persistent("Preis")]
		public decimal Preis
		{
			get { return preis; }
			set { SetPropertyValue("Preis", ref preis, value); }
		}

		/// <summary>
		/// The declared range is 0 to 100, with both bounds inclusive.
		/// </summary>
		[Persistent("RabattProzent")]
		[RangeValidator2(typeof(decimal), "0", RangeBoundaryType.Inclusive, "100", RangeBoundaryType.Inclusive)]
		public decimal RabattProzent
		{
			get { return rabattProzent; }
			set { SetPropertyValue("RabattProzent", ref rabattProzent, value); }
		}

		[Persistent("TotalPosition")]
		public decimal Total
		{
			get { return total; }
			set { SetPropertyValue("Total", ref total, value); }
		}

		/// <summary>
		/// XPO computes this value from the alias expression. It is Menge times Preis with neither
		/// RabattProzent nor rounding applied: Menge 3 and Preis 10 give 30 even when Total is 27.
		/// </summary>
		[PersistentAlias("Menge * Preis")]
		public decimal NettoBetrag
		{
			get { return Convert.ToDecimal(EvaluateAlias(Fields.NettoBetrag.PropertyName)); }
		}

		[Persistent("Lieferdatum")]
		[ValueConverter(typeof(DateTimeToDateConverter))]
		public DateTime? Lieferdatum
		{
			get { return lieferdatum; }
			set { SetPropertyValue("Lieferdatum", ref lieferdatum, value); }
		}

		[Persistent("PositionsText")]
		public string PositionsText
		{
			get { return positionsText; }
			set { SetPropertyValue("PositionsText", ref positionsText, value); }
		}

		[Persistent("Produkt_Fk")]
		[NotNullValidator2]
		public Produkt Produkt
		{
			get { return produkt; }
			set { SetPropertyValue("Produkt", ref produkt, value); }
		}

		[Persistent("MwstSatz_Fk")]
		[NotNullValidator2]
		public MwstSatz MwstSatz
		{
			get { return mwstSatz; }
			set { SetPropertyValue("MwstSatz", ref mwstSatz, value); }
		}

		[Persistent("MwstCode_Fk")]
		[NotNullValidator2]
		public MwstCode MwstCode
		{
			get { return mwstCode; }
			set { SetPropertyValue("MwstCode", ref mwstCode, value); }
		}

		[Persistent("DokumentenRabattAktiv")]
		public bool DokumentenRabattAktiv
		{
			get { return dokumentenRabattAktiv; }
			set { SetPropertyValue("DokumentenRabattAktiv", ref dokumentenRabattAktiv, value); }
		}

		#region Statistische Daten

		[Persistent("Einstandspreis")]
		public decimal Einstandspreis
		{
			get { return einstandspreis; }
			set { SetPropertyValue("Einstandspreis", ref einstandspreis, value); }
		}

		[Persistent("Deckungsbeitrag")]
		public decimal Deckungsbeitrag
		{
			get { return deckungsbeitrag; }
			set { SetPropertyValue("Deckungsbeitrag", ref deckungsbeitrag, value); }
		}

		[Persistent("TotalDeckungsbeitrag")]
		public decimal TotalDeckungsbeitrag
		{
			get { return totalDeckungsbeitrag; }
			set { SetPropertyValue("TotalDeckungsbeitrag", ref totalDeckungsbeitrag, value); }
		}

		#endregion

		/// <summary>
		/// The getter goes through Text, but the setter writes the backing field directly instead
		/// of using SetPropertyValue as the Text setter does.
		/// </summary>
		public override string TextInternal
		{
			get { return Text; }
			set { text = value; }
		}

		#endregion

		#region Nonpersistent

		[NonPersistent]
		public string MengeFormattiert
		{
			// Falls back to decimal.ToString, which uses the current culture, when there is no
			// Produkt or the Produkt has no Einheit.
			get
			{
				var menge = Menge;
				var formattedQuantity = menge.ToString();

				if(Produkt != null && Produkt.Einheit != null)
				{
					formattedQuantity = Produkt.Einheit.GetFormattedQuantity(menge);
				}

				return formattedQuantity;
			}
		}

		#endregion

		/// <summary>
		/// MwstCode is taken from Offerte before UpdateTotal runs, and both run before
		/// base.OnSaving, so the base checks see the updated values. Without an Offerte the
		/// existing MwstCode is kept.
		/// </summary>
		protected override void OnSaving()
		{
			if(Offerte != null)
			{
				MwstCode = Offerte.MwstCode;
			}

			UpdateTotal();

			base.OnSaving();
		}

		#region Fields

		/// <summary>
		/// Extends the container's field handles with this class's properties, including the
		/// non-persistent MengeFormattiert, while inherited handles such as Parent stay available.
		/// </summary>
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

			public OperandProperty Menge
			{
				get { return new OperandProperty(GetNestedName("Menge")); }
			}

			public OperandProperty Preis
			{
				get { return new OperandProperty(GetNestedName("Preis")); }
			}

			public OperandProperty RabattProzent
			{
				get { return new OperandProperty(GetNestedName("RabattProzent")); }
			}

			public OperandProperty Total
			{
				get { return new OperandProperty(GetNestedName("Total")); }
			}

			public OperandProperty NettoBetrag
			{
				get { return new OperandProperty(GetNestedName("NettoBetrag")); }
			}

			public OperandProperty Lieferdatum
			{
				get { return new OperandProperty(GetNestedName("Lieferdatum")); }
			}

			public const string PositionsTextFieldName = "PositionsText";

			public OperandProperty PositionsText
			{
				get { return new OperandProperty(GetNestedName(PositionsTextFieldName)); }
			}

			public Produkt.FieldsClass Produkt
			{
				get { return new Produkt.FieldsClass(GetNestedName("Produkt")); }
			}

			public MwstSatz.FieldsClass MwstSatz
			{
				get { return new MwstSatz.FieldsClass(GetNestedName("MwstSatz")); }
			}

			public MwstCode.FieldsClass MwstCode
			{
				get { return new MwstCode.FieldsClass(GetNestedName("MwstCode")); }
			}

			public OperandProperty DokumentenRabattAktiv
			{
				get { return new OperandProperty(GetNestedName("DokumentenRabattAktiv")); }
			}

			public OperandProperty Einstandspreis
			{
				get { return new OperandProperty(GetNestedName("Einstandspreis")); }
			}

			public OperandProperty Deckungsbeitrag
			{
				get { return new OperandProperty(GetNestedName("Deckungsbeitrag")); }
			}

			public OperandProperty TotalDeckungsbeitrag
			{
				get { return new OperandProperty(GetNestedName("TotalDeckungsbeitrag")); }
			}
			public const string MengeFormattiertFieldName = "MengeFormattiert";

			public OperandProperty MengeFormattiert
			{
				get { return new OperandProperty(GetNestedName(MengeFormattiertFieldName)); }
			}
		}

		/// <summary>
		/// Created on the first read of Fields and reused after that; it hides the Fields of the
		/// base class.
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

		/// <summary>
		/// Recomputes Total from quantity, price and discount, and the margin figures from the
		/// newly computed total.
		/// </summary>
		public void UpdateTotal()
		{
			// Passes the MwstSatz's Rundung as the rounding argument, or 0.05 (5 with scale 2)
			// when no MwstSatz is set. The margin figures always use 0.01.
			var roundingDigit = MwstSatz != null ? MwstSatz.Rundung : new decimal(5, 0, 0, false, 2);
			var roundingDeckungsbeitrag = new decimal(1, 0, 0, false, 2);
			// Example: Menge 3, Preis 10 and RabattProzent 10 give totalRaw 30, and 30 − 3 = 27
			// before rounding. With RabattProzent 0 the raw product is rounded as it is.
			var totalRaw = Menge * Preis;
			var total = RabattProzent > 0 ? Framework.Utilities.Math.Round(totalRaw - totalRaw * RabattProzent / 100, roundingDigit) : Framework.Utilities.Math.Round(totalRaw, roundingDigit);

			// Deckungsbeitrag is a per-unit figure: total divided by Menge, minus Einstandspreis.
			// With total 27, Menge 3 and Einstandspreis 7 it is 9 − 7 = 2, and
			// TotalDeckungsbeitrag is 3 × 2 = 6. A Menge of zero skips the division and sets both
			// figures to 0.
			if(Menge != 0)
			{
				// This reads the newly computed total, not the Total property, which is assigned
				// only below.
				Deckungsbeitrag = Framework.Utilities.Math.Round(total / Menge - Einstandspreis, roundingDeckungsbeitrag);
				TotalDeckungsbeitrag = Framework.Utilities.Math.Round(Menge * Deckungsbeitrag, roundingDeckungsbeitrag);
			}
			else
			{
				TotalDeckungsbeitrag = Deckungsbeitrag = decimal.Zero;
			}

			// Total is assigned only when the rounded value differs from the stored one, so an
			// unchanged total is not written again.
			if(Total != total)
			{
				Total = total;
			}
		}

		#region IOrderMgmtPosition Members

		/// <summary>
		/// Both edit checks return true unconditionally for offer positions.
		/// </summary>
		public bool CanEditPrice()
		{
			return true;
		}

		public bool CanEditQuantity()
		{
			return true;
		}

		#endregion
	}
}
