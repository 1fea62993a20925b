/*
 * An XPO persistent entity for one detail line of a series invoice, stored in its base class's
 * table, with optimistic locking on the "Locking" column and self-validation. Each stored property
 * writes through SetPropertyValue, so the session notices changes and saves them on commit.
 * RabattBetrag and MengeFormattiert are computed on read from the stored quantity, price, product
 * and VAT rate. The static Fields object supplies typed criteria operands for queries. The
 * explicit IOrderMgmtPosition implementation maps some interface members onto these properties and
 * answers others with fixed values.
 */
using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	[OptimisticLocking("Locking", Enabled = true)]
	[MapInheritance(MapInheritanceType.ParentTable)]
	[HasSelfValidation]
	public class SerienrechnungsDetailposition : SerienrechnungsContainerposition, IOrderMgmtPosition, IHierachicalOrderMgmtPosition
	{
			/// <summary>
			/// The object belongs to the given session, and only that session loads, tracks and
			/// saves it.
			/// </summary>
			public SerienrechnungsDetailposition(Session session) : base(session)
		{
		}

		#region Properties

		/// <summary>
		/// NotNullValidator2 is checked during validation, not in the setter, so null can be
		/// assigned and is only reported later.
		/// </summary>
		[Persistent("Text"), NotNullValidator2]
		public string Text
		{
			get { return text; }
			// Writing through SetPropertyValue instead of the field directly is what lets XPO
			// track the change and raise change notification.
			set { SetPropertyValue("Text", ref text, value); }
		}

		[Persistent("PositionsText")]
		public string Positionstext
		{
			get { return positionstext; }
			set { SetPropertyValue("Positionstext", ref positionstext, value); }
		}

		[Persistent("Produkt_Fk"), NotNullValidator2]
		public Produkt Produkt
		{
			get { return produkt; }
			set { SetPropertyValue("Produkt", ref produkt, value); }
		}


		[Persistent("MwstCode_Fk"), NotNullValidator2]
		public MwstCode MwstCode
		{
			get { return mwstCode; }
			set { SetPropertyValue("MwstCode", ref mwstCode, value); }
		}

		[Persistent("MwstSatz_Fk"), NotNullValidator2]
		public MwstSatz MwstSatz
		{
			get { return mwstSatz; }
			set { SetPropertyValue("MwstSatz", ref mwstSatz, value); }
		}

		[Persistent("Menge")]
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
		/// Nullable, so "no discount entered" stays distinct from 0 in storage; RabattBetrag and
		/// the interface view both read null as no discount.
		/// </summary>
		[Persistent("RabattProzent")]
		public decimal? RabattProzent
		{
			get { return rabattProzent; }
			set { SetPropertyValue("RabattProzent", ref rabattProzent, value); }
		}

		/// <summary>
		/// Stored exactly as assigned; nothing in this class recomputes it from Menge, Preis or
		/// RabattProzent, so whoever changes those must also set this.
		/// </summary>
		[Persistent("TotalPosition")]
		public decimal TotalPosition
		{
			get { return totalPosition; }
			set { SetPropertyValue("TotalPosition", ref totalPosition, value); }
		}

		[Persistent("DokumentenRabattAktiv")]
		public bool DokumentenRabattAktiv
		{
			get { return dokumentenRabattAktiv; }
			set { SetPropertyValue("DokumentenRabattAktiv", ref dokumentenRabattAktiv, value); }
		}

		/// <summary>
		/// Gets or sets the ertrags konto.
        /// Pro Serienproduktion kann ein Ertragskonto definiert werden, ansonsten bestimmt sich das Ertragskonto nach dem MwstSatz.
		/// </summary>
		/// <value>The ertrags konto.</value>
		[Persistent("ErtragsKonto")]
		public string ErtragsKonto
		{
			get { return ertragsKonto; }
			set { SetPropertyValue("ErtragsKonto", ref ertragsKonto, value); }
		}

		/// <summary>
		/// Gets or sets the ertragminderungs konto.
        /// Pro Serienproduktion kann ein Ertragminderungskonto definiert werden, ansonsten bestimmt sich das Ertragkonto nach dem MwstSatz.
		/// </summary>
		/// <value>The ertragminderungs konto.</value>
		[Persistent("ErtragminderungsKonto")]
		public string ErtragminderungsKonto
		{
			get { return ertragminderungsKonto; }
			set { SetPropertyValue("ErtragminderungsKonto", ref ertragminderungsKonto, value); }
		}

		/// <summary>
		/// Gets or sets the kostenstelle.
		/// </summary>
		/// <value>The kostenstelle.</value>
		[Persistent("Kostenstelle")]
		public string Kostenstelle
		{
			get { return kostenstelle; }
			set { SetPropertyValue("Kostenstelle", ref kostenstelle, value); }
		}

		/// <summary>
		/// Gets or sets the kunden positionen.
		/// </summary>
		/// <value>
		/// The kunden positionen.
		/// </value>
		[Association("SerienrechnungsDetailposition_SerienrechnungsKundenpositionen")]
		public XPCollection<SerienrechnungsKundenposition> KundenPositionen
		{
			get
			{
				return GetCollection<SerienrechnungsKundenposition>("KundenPositionen");
			}
		}

		#endregion Properties

		#region CustomProperties

		/// <summary>
		/// Gets the rabatt betrag.
		/// </summary>
		[NonPersistent]
		public decimal RabattBetrag
		{
			get
			{
                // Null, zero and negative percentages all skip the block below and return 0.
                decimal rabattBetrag = default(decimal);

				if ((RabattProzent.HasValue) && (RabattProzent.Value > 0))
				{
                    // Step used when no VAT rate is assigned; otherwise the rate's own Rundung
                    // replaces it.
                    decimal rundung = 0.05m;

					if (MwstSatz != null)
					{
						rundung = MwstSatz.Rundung;
					}

					// Example: Menge 3, Preis 19.90, RabattProzent 10 gives a raw 5.97, which is
					// then passed with the step to the framework's Math.Round.
					rabattBetrag = Lorsanix.Framework.Utilities.Math.Round((Menge * Preis * RabattProzent.Value / 100), rundung);
				}

				return rabattBetrag;
			}
		}

		/// <summary>
		/// Gets the menge formattiert.
		/// </summary>
		[NonPersistent]
		public string MengeFormattiert
		{
			get
			{
				decimal menge = Menge;

				// Without a product or unit, the quantity falls back to decimal.ToString, which
				// uses the current culture and the decimal's stored scale.
				string mengeFormattiert = menge.ToString();

				if ((Produkt != null) && (Produkt.Einheit != null))
				{
					mengeFormattiert = Produkt.Einheit.GetFormattedQuantity(menge);
				}

				return mengeFormattiert;
			}
		}

		#endregion CustomProperties


		#region Fields

		public static FieldsClass Fields
		{
			get
			{
				// Created on first access and then reused for every later call.
				if (fields == null)
				{
					fields = new FieldsClass();
				}

				return fields;
			}
		}

		/// <summary>
		/// Extends the base FieldsClass, so the base operands and the ones declared here are
		/// reachable from the same object.
		/// </summary>
		public class FieldsClass : SerienrechnungsContainerposition.FieldsClass
		{
			public FieldsClass()
			{ }

			/// <summary>
			/// The propertyName overload is what the reference getters below use to hand their path
			/// to a nested FieldsClass.
			/// </summary>
			public FieldsClass(string propertyName)
				: base(propertyName)
			{ }

			#region Constants

			public const string TextFieldName = "Text";
			public const string PositionstextFieldName = "Positionstext";
			public const string MengeFieldName = "Menge";
			public const string PreisFieldName = "Preis";
			public const string RabattProzentFieldName = "RabattProzent";
			public const string TotalPositionFieldName = "TotalPosition";
			public const string DokumentenRabattAktivFieldName = "DokumentenRabattAktiv";
			public const string ErtragsKontoFieldName = "ErtragsKonto";
			public const string ErtragminderungsKontoFieldName = "ErtragminderungsKonto";
			public const string KostenstelleFieldName = "Kostenstelle";

			#endregion Constants

			/// <summary>
			/// Each access returns a new operand built from GetNestedName, so a FieldsClass reached
			/// through a path yields operands for that path.
			/// </summary>
			public OperandProperty Text
			{
				get { return new OperandProperty(GetNestedName(TextFieldName)); }
			}

			public OperandProperty Positionstext
			{
				get { return new OperandProperty(GetNestedName(PositionstextFieldName)); }
			}

			/// <summary>
			/// Reference properties return the target entity's FieldsClass, so criteria can reach
			/// into the product's own fields; the literal "Produkt" must match the property name
			/// above.
			/// </summary>
			public Lorsanix.Business.Entities.ProductMgmt.Produkt.FieldsClass Produkt
			{
				get { return new Lorsanix.Business.Entities.ProductMgmt.Produkt.FieldsClass(GetNestedName("Produkt")); }
			}

			public Lorsanix.Business.Entities.MasterDataMgmt.MwstCode.FieldsClass MwstCode
			{
				get { return new Lorsanix.Business.Entities.MasterDataMgmt.MwstCode.FieldsClass(GetNestedName("MwstCode")); }
			}

			public Lorsanix.Business.Entities.MasterDataMgmt.MwstSatz.FieldsClass MwstSatz
			{
				get { return new Lorsanix.Business.Entities.MasterDataMgmt.MwstSatz.FieldsClass(GetNestedName("MwstSatz")); }
			}

			public OperandProperty Menge
			{
				get { return new OperandProperty(GetNestedName(MengeFieldName)); }
			}

			public OperandProperty Preis
			{
				get { return new OperandProperty(GetNestedName(PreisFieldName)); }
			}

			public OperandProperty RabattProzent
			{
				get { return new OperandProperty(GetNestedName(RabattProzentFieldName)); }
			}

			public OperandProperty TotalPosition
			{
				get { return new OperandProperty(GetNestedName(TotalPositionFieldName)); }
			}

			public OperandProperty DokumentenRabattAktiv
			{
				get { return new OperandProperty(GetNestedName(DokumentenRabattAktivFieldName)); }
			}

			public OperandProperty ErtragsKonto
			{
				get { return new OperandProperty(GetNestedName(ErtragsKontoFieldName)); }
			}

			public OperandProperty ErtragminderungsKonto
			{
				get { return new OperandProperty(GetNestedName(ErtragminderungsKontoFieldName)); }
			}

			public OperandProperty Kostenstelle
			{
				get { return new OperandProperty(GetNestedName(KostenstelleFieldName)); }
			}

		}

		#endregion

		#region Fields

		private string text;
		private string positionstext;
		private Produkt produkt;
		private MwstCode mwstCode;
		private MwstSatz mwstSatz;
		private decimal menge;
		private decimal preis;
		private decimal? rabattProzent;
		private decimal totalPosition;
		private bool dokumentenRabattAktiv;
		private string ertragsKonto;
		private string ertragminderungsKonto;
		private string kostenstelle;

			/// <summary>
			/// Static, so one instance is shared by all sessions and threads.
			/// </summary>
			private static FieldsClass fields;

		#endregion Fields

		#region IOrderMgmtPosition implementation

		string IOrderMgmtPosition.PositionsText
		{
			get { return Positionstext; }
			set { Positionstext = value; }
		}

		decimal IOrderMgmtPosition.Einstandspreis
		{
			// Always reports 0 and discards writes, so cost price has no meaning for this position
			// type.
			get { return 0; }
			set { }
		}

		decimal IOrderMgmtPosition.RabattProzent
		{
			// A null percentage is reported as 0, and a write through the interface always stores
			// a non-null value.
			get { return RabattProzent.GetValueOrDefault(); }
			set { RabattProzent = value; }
		}

		decimal IOrderMgmtPosition.NettoBetrag
		{
			// Read-only and fixed at 0; the interface's net amount is never derived from Menge and
			// Preis here.
			get { return 0; }
		}

		decimal IOrderMgmtPosition.Total
		{
			// Passes straight through to the stored TotalPosition with no calculation.
			get { return TotalPosition; }
			set { TotalPosition = value; }
		}

		decimal IOrderMgmtPosition.Deckungsbeitrag
		{
			// Like Einstandspreis, the contribution margins read 0 and ignore assignments.
			get { return 0; }
			set { }
		}

		decimal IOrderMgmtPosition.TotalDeckungsbeitrag
		{
			get { return 0; }
			set { }
		}

		bool IOrderMgmtPosition.CanEditPrice()
		{
			// Price and quantity are reported as editable without any check of the position's
			// state.
			return true;
		}

		bool IOrderMgmtPosition.CanEditQuantity()
		{
			return true;
		}

		/// <summary>
		/// Leaves TotalPosition untouched, so callers that refresh totals through the interface
		/// must set Total themselves.
		/// </summary>
		void IOrderMgmtPosition.UpdateTotal()
		{
		}

		#endregion
	}
}
