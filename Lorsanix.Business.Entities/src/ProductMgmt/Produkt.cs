/*
 * Defines the XPO-persisted product record: its identifier and number, several sets of short,
 * print and line texts, bookkeeping accounts and a cost centre, references to a VAT group, unit,
 * type, category and user fields, and a collection of dated price entries. Price getters pick the
 * newest entry in Ansaetze of a given kind that is valid on a date and return its net or gross
 * amount, falling back to 0. Properties ending in 2 return the product's own value and fall back
 * to the Kategorie's matching value when it is blank or unset. AdjustPrices rewrites every price
 * entry to the net or gross form chosen by AnsaetzeInklusiv. The lifecycle hooks keep a
 * ProduktUserfields object sharing the product's Id, and the nested FieldsClass builds criteria
 * operands for queries.
 */
using System;
using System.Linq;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using DevExpress.Data.Filtering;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Entities.ProductMgmt
{
	/// <summary>
	/// Maps to the table ProduktMgmt.Produkte, checks concurrent edits through the Locking column,
	/// runs self-validation, names the columns that tracking writes, and sorts lists by Nr by
	/// default.
	/// </summary>
	[Persistent("ProduktMgmt.Produkte")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfoAttribute(InactiveFlag = "Inactive", InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[DefaultOrderProperty("Nr")]
	public class Produkt : BusinessEntity
	{
		/// <summary>
		/// XPO needs this session constructor to create and load instances; setup for new objects
		/// happens in AfterConstruction, not here.
		/// </summary>
		public Produkt(Session session)	: base(session) { }

		#region [ Properties ]

		/// <summary>
		/// Key(false) turns off key generation by XPO, so the Guid has to be set in code;
		/// AfterConstruction assigns it.
		/// </summary>
		private Guid id;
		[Persistent("Id")]
		[Key(false)]
		public Guid Id
		{
			get { return id; }
			set { Set(ref id, value, "Id"); }
		}

		/// <summary>
		/// Validation accepts only 1 through long.MaxValue, so the default of 0 on a new object
		/// fails until a number is assigned.
		/// </summary>
		private long nr;
		[Persistent("Nr")]
		[RangeValidator2(1L, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
		public long Nr
		{
			get { return nr; }
			set { Set(ref nr, value, "Nr"); }
		}

		/// <summary>
		/// This first short name is required, with 1 to 40 characters; the other five below allow
		/// an empty value, up to 40 characters.
		/// </summary>
		private string kurzbezeichnung1;
		[Persistent("Kurzbezeichnung$1")]
		[StringLengthValidator2(1, 40)]
		public string Kurzbezeichnung1
		{
			get { return kurzbezeichnung1; }
			set { Set(ref kurzbezeichnung1, value, "Kurzbezeichnung1"); }
		}

		/// <summary>
		/// Each property passes its own name to Set, and these names must match the FieldsClass
		/// constants used to build criteria.
		/// </summary>
		private string kurzbezeichnung2;
		[Persistent("Kurzbezeichnung$2")]
		[StringLengthValidator2(0, 40)]
		public string Kurzbezeichnung2
		{
			get { return kurzbezeichnung2; }
			set { Set(ref kurzbezeichnung2, value, "Kurzbezeichnung2"); }
		}

		private string kurzbezeichnung3;
		[Persistent("Kurzbezeichnung$3")]
		[StringLengthValidator2(0, 40)]
		public string Kurzbezeichnung3
		{
			get { return kurzbezeichnung3; }
			set { Set(ref kurzbezeichnung3, value, "Kurzbezeichnung3"); }
		}

		private string kurzbezeichnung4;
		[Persistent("Kurzbezeichnung$4")]
		[StringLengthValidator2(0, 40)]
		public string Kurzbezeichnung4
		{
			get { return kurzbezeichnung4; }
			set { Set(ref kurzbezeichnung4, value, "Kurzbezeichnung4"); }
		}

		private string kurzbezeichnung5;
		[Persistent("Kurzbezeichnung$5")]
		[StringLengthValidator2(0, 40)]
		public string Kurzbezeichnung5
		{
			get { return kurzbezeichnung5; }
			set { Set(ref kurzbezeichnung5, value, "Kurzbezeichnung5"); }
		}

		private string kurzbezeichnung6;
		[Persistent("Kurzbezeichnung$6")]
		[StringLengthValidator2(0, 40)]
		public string Kurzbezeichnung6
		{
			get { return kurzbezeichnung6; }
			set { Set(ref kurzbezeichnung6, value, "Kurzbezeichnung6"); }
		}

		/// <summary>
		/// Only the first print text is checked for null; an empty string still passes, and texts 2
		/// to 6 carry no validator.
		/// </summary>
		private string drucktext1;
		[Persistent("Drucktext$1")]
		[NotNullValidator2]
		public string Drucktext1
		{
			get { return drucktext1; }
			set { Set(ref drucktext1, value, "Drucktext1"); }
		}

		/// <summary>
		/// No length validator applies to the remaining print texts, the line texts or
		/// Beschreibung.
		/// </summary>
		private string drucktext2;
		[Persistent("Drucktext$2")]
		public string Drucktext2
		{
			get { return drucktext2; }
			set { Set(ref drucktext2, value, "Drucktext2"); }
		}

		private string drucktext3;
		[Persistent("Drucktext$3")]
		public string Drucktext3
		{
			get { return drucktext3; }
			set { Set(ref drucktext3, value, "Drucktext3"); }
		}

		private string drucktext4;
		[Persistent("Drucktext$4")]
		public string Drucktext4
		{
			get { return drucktext4; }
			set { Set(ref drucktext4, value, "Drucktext4"); }
		}

		private string drucktext5;
		[Persistent("Drucktext$5")]
		public string Drucktext5
		{
			get { return drucktext5; }
			set { Set(ref drucktext5, value, "Drucktext5"); }
		}

		private string drucktext6;
		[Persistent("Drucktext$6")]
		public string Drucktext6
		{
			get { return drucktext6; }
			set { Set(ref drucktext6, value, "Drucktext6"); }
		}

		/// <summary>
		/// Six line texts, persisted in the columns Positionstext$1 to Positionstext$6, with no
		/// validation.
		/// </summary>
		private string positionstext1;
		[Persistent("Positionstext$1")]
		public string Positionstext1
		{
			get { return positionstext1; }
			set { Set(ref positionstext1, value, "Positionstext1"); }
		}

		private string positionstext2;
		[Persistent("Positionstext$2")]
		public string Positionstext2
		{
			get { return positionstext2; }
			set { Set(ref positionstext2, value, "Positionstext2"); }
		}

		private string positionstext3;
		[Persistent("Positionstext$3")]
		public string Positionstext3
		{
			get { return positionstext3; }
			set { Set(ref positionstext3, value, "Positionstext3"); }
		}

		private string positionstext4;
		[Persistent("Positionstext$4")]
		public string Positionstext4
		{
			get { return positionstext4; }
			set { Set(ref positionstext4, value, "Positionstext4"); }
		}

		private string positionstext5;
		[Persistent("Positionstext$5")]
		public string Positionstext5
		{
			get { return positionstext5; }
			set { Set(ref positionstext5, value, "Positionstext5"); }
		}

		private string positionstext6;
		[Persistent("Positionstext$6")]
		public string Positionstext6
		{
			get { return positionstext6; }
			set { Set(ref positionstext6, value, "Positionstext6"); }
		}

		private string beschreibung;
		[Persistent("Beschreibung")]
		public string Beschreibung
		{
			get { return beschreibung; }
			set { Set(ref beschreibung, value, "Beschreibung"); }
		}

		/// <summary>
		/// A plain flag with no validation and no fallback to Kategorie.
		/// </summary>
		private bool aufLieferschein;
		[Persistent("AufLieferschein")]
		public bool AufLieferschein
		{
			get { return aufLieferschein; }
			set { Set(ref aufLieferschein, value, "AufLieferschein"); }
		}

		/// <summary>
		/// Each account field allows up to 50 characters and may stay empty; AufwandKonto2 and the
		/// other fallback properties read the Kategorie value when it is blank.
		/// </summary>
		private string aufwandKonto;
		[Persistent("AufwandKonto")]
		[StringLengthValidator2(0, 50)]
		public string AufwandKonto
		{
			get { return aufwandKonto; }
			set { Set(ref aufwandKonto, value, "AufwandKonto"); }
		}

		private string ertragsKonto;
		[Persistent("ErtragsKonto")]
		[StringLengthValidator2(0, 50)]
		public string ErtragsKonto
		{
			get { return ertragsKonto; }
			set { Set(ref ertragsKonto, value, "ErtragsKonto"); }
		}

		private string ertragminderungsKonto;
		[Persistent("ErtragminderungsKonto")]
		[StringLengthValidator2(0, 50)]
		public string ErtragminderungsKonto
		{
			get { return ertragminderungsKonto; }
			set { Set(ref ertragminderungsKonto, value, "ErtragminderungsKonto"); }
		}

		private string inventurKonto;
		[Persistent("InventurKonto")]
		[StringLengthValidator2(0, 50)]
		public string InventurKonto
		{
			get { return inventurKonto; }
			set { Set(ref inventurKonto, value, "InventurKonto"); }
		}

		private string kostenstelle;
		[Persistent("Kostenstelle")]
		[StringLengthValidator2(0, 50)]
		public string Kostenstelle
		{
			get { return kostenstelle; }
			set { Set(ref kostenstelle, value, "Kostenstelle"); }
		}

		/// <summary>
		/// Persisted in the column LagerAktiv, while the property name and its FieldsClass operand
		/// use IsLagerAktiv.
		/// </summary>
		private bool isLagerAktiv;
		[Persistent("LagerAktiv")]
		public bool IsLagerAktiv
		{
			get { return isLagerAktiv; }
			set { Set(ref isLagerAktiv, value, "IsLagerAktiv"); }
		}

		/// <summary>
		/// The TrackingInfo attribute on the class names this property as its inactive flag.
		/// </summary>
		private bool inactive;
		[Persistent("Inactive")]
		public bool Inactive
		{
			get { return inactive; }
			set { Set(ref inactive, value, "Inactive"); }
		}

		/// <summary>
		/// The VAT group is required and is passed to the Produktansatz conversion helpers in
		/// AdjustPrices.
		/// </summary>
		private MwstGruppe mwstGruppe;
		[Persistent("MwstGruppe_Fk")]
		[NotNullValidator2]
		public MwstGruppe MwstGruppe
		{
			get { return mwstGruppe; }
			set { Set(ref mwstGruppe, value, "MwstGruppe"); }
		}

		/// <summary>
		/// Required unit reference, stored as a foreign key in Einheit_Fk.
		/// </summary>
		private Einheit einheit;
		[Persistent("Einheit_Fk")]
		[NotNullValidator2]
		public Einheit Einheit
		{
			get { return einheit; }
			set { Set(ref einheit, value, "Einheit"); }
		}

		/// <summary>
		/// Required; forms the product side of the ProduktTypen2Produkte association, so the type's
		/// own collection lists this product.
		/// </summary>
		private Produkttyp typ;
		[Persistent("ProduktTyp_Fk")]
		[Association("ProduktTypen2Produkte")]
		[NotNullValidator2]
		public Produkttyp Typ
		{
			get { return typ; }
			set { Set(ref typ, value, "Typ"); }
		}

		/// <summary>
		/// The dated price entries owned by this product; every price getter and AdjustPrices read
		/// from this collection.
		/// </summary>
		[Association("Produkte2ProduktAnsaetze", typeof(Produktansatz))]
		public XPCollection<Produktansatz> Ansaetze
		{
			get { return GetCollection<Produktansatz>("Ansaetze"); }
		}

		/// <summary>
		/// Decides whether AdjustPrices keeps the gross amounts (true) or the net amounts (false)
		/// on the price entries.
		/// </summary>
		private bool ansaetzeInklusiv;
		[Persistent("AnsaetzeInklusiv")]
		public bool AnsaetzeInklusiv
		{
			get { return ansaetzeInklusiv; }
			set { Set(ref ansaetzeInklusiv, value, "AnsaetzeInklusiv"); }
		}

		/// <summary>
		/// Required; besides grouping the product, it supplies the fallback values for all the
		/// properties ending in 2.
		/// </summary>
		private Kategorie kategorie;
		[Persistent("Kategorie_Fk")]
		[Association("Kategorie_Produkte")]
		[NotNullValidator2]
		public Kategorie Kategorie
		{
			get { return kategorie; }
			set { Set(ref kategorie, value, "Kategorie"); }
		}

		/// <summary>
		/// Five free text fields, each limited to 50 characters.
		/// </summary>
		private string text1;
		[Persistent("Text1")]
		[StringLengthValidator2(0, 50)]
		public string Text1
		{
			get { return text1; }
			set { Set(ref text1, value, "Text1"); }
		}

		private string text2;
		[Persistent("Text2")]
		[StringLengthValidator2(0, 50)]
		public string Text2
		{
			get { return text2; }
			set { Set(ref text2, value, "Text2"); }
		}

		private string text3;
		[Persistent("Text3")]
		[StringLengthValidator2(0, 50)]
		public string Text3
		{
			get { return text3; }
			set { Set(ref text3, value, "Text3"); }
		}

		private string text4;
		[Persistent("Text4")]
		[StringLengthValidator2(0, 50)]
		public string Text4
		{
			get { return text4; }
			set { Set(ref text4, value, "Text4"); }
		}

		private string text5;
		[Persistent("Text5")]
		[StringLengthValidator2(0, 50)]
		public string Text5
		{
			get { return text5; }
			set { Set(ref text5, value, "Text5"); }
		}

		/// <summary>
		/// Five free selections, each referring to a LookupTableValue; none is required.
		/// </summary>
		private LookupTableValue auswahl1;
		[Persistent("Auswahl1")]
		public LookupTableValue Auswahl1
		{
			get { return auswahl1; }
			set { Set(ref auswahl1, value, "Auswahl1"); }
		}

		private LookupTableValue auswahl2;
		[Persistent("Auswahl2")]
		public LookupTableValue Auswahl2
		{
			get { return auswahl2; }
			set { Set(ref auswahl2, value, "Auswahl2"); }
		}

		private LookupTableValue auswahl3;
		[Persistent("Auswahl3")]
		public LookupTableValue Auswahl3
		{
			get { return auswahl3; }
			set { Set(ref auswahl3, value, "Auswahl3"); }
		}

		private LookupTableValue auswahl4;
		[Persistent("Auswahl4")]
		public LookupTableValue Auswahl4
		{
			get { return auswahl4; }
			set { Set(ref auswahl4, value, "Auswahl4"); }
		}

		private LookupTableValue auswahl5;
		[Persistent("Auswahl5")]
		public LookupTableValue Auswahl5
		{
			get { return auswahl5; }
			set { Set(ref auswahl5, value, "Auswahl5"); }
		}

		/// <summary>
		/// Nullable on purpose: null means no setting on the product, which makes
		/// DokumentenRabattAktiv2 use the Kategorie value instead.
		/// </summary>
		private bool? dokumentenRabattAktiv;
		[Persistent("DokumentenRabattAktiv")]
		public bool? DokumentenRabattAktiv
		{
			get { return dokumentenRabattAktiv; }
			set { Set(ref dokumentenRabattAktiv, value, "DokumentenRabattAktiv"); }
		}

		/// <summary>
		/// Not validated, but AfterConstruction and OnLoaded create one whenever it is missing, so
		/// the reference is normally set.
		/// </summary>
		private ProduktUserfields userfields;
		[Persistent("ProduktUserfields_Fk")]
		public ProduktUserfields Userfields
		{
			get { return userfields; }
			set { Set(ref userfields, value, "Userfields"); }
		}

		/// <summary>
		/// Invoice positions that point at this product through the Rechnungspositionen_Produkt
		/// association; nothing in this class writes to it.
		/// </summary>
		[Association("Rechnungspositionen_Produkt")]
		public XPCollection<RechnungBasisposition> Rechnungspositionen
		{
			get { return GetCollection<RechnungBasisposition>("Rechnungspositionen"); }
		}

		/// <summary>
		/// The three transport cost fields are nullable so that null defers to Kategorie through
		/// the matching properties ending in 2.
		/// </summary>
		private bool? transportKostenAktiv;
		[Persistent("TransportKostenAktiv")]
		public bool? TransportKostenAktiv
		{
			get { return transportKostenAktiv; }
			set { Set(ref transportKostenAktiv, value, "TransportKostenAktiv"); }
		}

		/// <summary>
		/// Null means the product sets no calculation method; TransportKostenTyp2 then asks the
		/// Kategorie.
		/// </summary>
		private TransportkostenBerechnungsmethode? transportKostenTyp;
		[Persistent("TransportKostenTyp")]
		public TransportkostenBerechnungsmethode? TransportKostenTyp
		{
			get { return transportKostenTyp; }
			set { Set(ref transportKostenTyp, value, "TransportKostenTyp"); }
		}

		/// <summary>
		/// Null means no amount of its own; TransportKosten2 then falls back to the Kategorie
		/// amount.
		/// </summary>
		private decimal? transportKosten;
		[Persistent("TransportKosten")]
		public decimal? TransportKosten
		{
			get { return transportKosten; }
			set { Set(ref transportKosten, value, "TransportKosten"); }
		}

		/// <summary>
		/// Criteria alias: the inner part takes the latest GueltigAb among entries of one fixed
		/// AnsatzArt Id whose GueltigAb is not after Now(), and the outer part selects the entry of
		/// that kind with exactly that GueltigAb. It compares full date and time, whereas
		/// GetVerkaufsAnsatz compares calendar days only.
		/// </summary>
		[PersistentAlias("Ansaetze[GueltigAb = ^.Ansaetze[GueltigAb <= Now() And Lower([AnsatzArt].[Id]) = '44f433e7-640c-4982-bb52-c144e7639626'].Max(GueltigAb) \r\n                                  And Lower([AnsatzArt].[Id]) = '44f433e7-640c-4982-bb52-c144e7639626'].Single()")]
		public Produktansatz AktuellerVerkaufspreis
		{
			get { return EvaluateAlias<Produktansatz>("AktuellerVerkaufspreis", null); }
		}

		/// <summary>
		/// Same shape as AktuellerVerkaufspreis, but filters on a different fixed AnsatzArt Id
		/// literal.
		/// </summary>
		[PersistentAlias("Ansaetze[GueltigAb = ^.Ansaetze[GueltigAb <= Now() And Lower([AnsatzArt].[Id]) = 'ca2f4cd8-65b7-4305-89c9-0b92e8d46ea2'].Max(GueltigAb) \r\n                                  And Lower([AnsatzArt].[Id]) = 'ca2f4cd8-65b7-4305-89c9-0b92e8d46ea2'].Single()")]
		public Produktansatz AktuellerEinkaufspreis
		{
			get { return EvaluateAlias<Produktansatz>("AktuellerEinkaufspreis", null); }
		}

		/// <summary>
		/// Not stored; evaluates the price at the current moment each time it is read, so the value
		/// can change between reads as entries become valid.
		/// </summary>
		[NonPersistent]
		public decimal AktuellerVerkaufsPreisExklusiv
		{
			get { return GetVerkaufsPreisExklusiv(DateTime.Now); }
		}

		/// <summary>
		/// Gross counterpart of AktuellerVerkaufsPreisExklusiv; it returns 0 when no entry applies.
		/// </summary>
		[NonPersistent]
		public decimal AktuellerVerkaufsPreisInklusiv
		{
			get { return GetVerkaufsPreisInklusiv(DateTime.Now); }
		}

		/// <summary>
		/// Purchase side, built from GetEinkaufsAnsatz at DateTime.Now.
		/// </summary>
		[NonPersistent]
		public decimal AktuellerEinkaufsPreisExklusiv
		{
			get { return GetEinkaufsPreisExklusiv(DateTime.Now); }
		}

		/// <summary>
		/// Gross purchase price at the current moment, or 0 when no entry applies.
		/// </summary>
		[NonPersistent]
		public decimal AktuellerEinkaufsPreisInklusiv
		{
			get { return GetEinkaufsPreisInklusiv(DateTime.Now); }
		}

		/// <summary>
		/// Fallback chain: an AufwandKonto that is null, empty or only whitespace gives way to
		/// Kategorie.AufwandKonto2; for example, "  " returns the category value. If Kategorie is
		/// null, the blank value is returned unchanged.
		/// </summary>
		[NonPersistent]
		public string AufwandKonto2
		{
			get
			{
				string result = AufwandKonto;
				if (string.IsNullOrWhiteSpace(result) && this.Kategorie != null)
					result = this.Kategorie.AufwandKonto2;
				return result;
			}
		}

		/// <summary>
		/// Same fallback as AufwandKonto2, applied to ErtragsKonto.
		/// </summary>
		[NonPersistent]
		public string ErtragsKonto2
		{
			get
			{
				string result = ErtragsKonto;
				if (string.IsNullOrWhiteSpace(result) && this.Kategorie != null)
					result = this.Kategorie.ErtragsKonto2;
				return result;
			}
		}

		/// <summary>
		/// Same blank-value fallback to Kategorie, for ErtragminderungsKonto.
		/// </summary>
		[NonPersistent]
		public string ErtragminderungsKonto2
		{
			get
			{
				string result = ErtragminderungsKonto;
				if (string.IsNullOrWhiteSpace(result) && this.Kategorie != null)
					result = this.Kategorie.ErtragminderungsKonto2;
				return result;
			}
		}

		/// <summary>
		/// Same blank-value fallback to Kategorie, for InventurKonto.
		/// </summary>
		[NonPersistent]
		public string InventurKonto2
		{
			get
			{
				string result = InventurKonto;
				if (string.IsNullOrWhiteSpace(result) && this.Kategorie != null)
					result = this.Kategorie.InventurKonto2;
				return result;
			}
		}

		/// <summary>
		/// Same blank-value fallback to Kategorie, for Kostenstelle.
		/// </summary>
		[NonPersistent]
		public string Kostenstelle2
		{
			get
			{
				string result = Kostenstelle;
				if (string.IsNullOrWhiteSpace(result) && this.Kategorie != null)
					result = this.Kategorie.Kostenstelle2;
				return result;
			}
		}

		/// <summary>
		/// Only null triggers the fallback; an explicit false on the product wins over a true on
		/// the Kategorie.
		/// </summary>
		[NonPersistent]
		public bool? DokumentenRabattAktiv2
		{
			get
			{
				bool? result = DokumentenRabattAktiv;
				if (!result.HasValue && this.Kategorie != null)
					result = this.Kategorie.DokumentenRabattAktiv2;
				return result;
			}
		}

		/// <summary>
		/// Null on the product falls back to Kategorie.TransportKostenAktiv2; a set value, true or
		/// false, is kept.
		/// </summary>
		[NonPersistent]
		public bool? TransportKostenAktiv2
		{
			get
			{
				bool? result = TransportKostenAktiv;
				if (!result.HasValue && this.Kategorie != null)
					result = this.Kategorie.TransportKostenAktiv2;
				return result;
			}
		}

		/// <summary>
		/// Falls back to the Kategorie only when the product has no method set.
		/// </summary>
		[NonPersistent]
		public TransportkostenBerechnungsmethode? TransportKostenTyp2
		{
			get
			{
				TransportkostenBerechnungsmethode? result = TransportKostenTyp;
				if (!result.HasValue && this.Kategorie != null)
					result = this.Kategorie.TransportKostenTyp2;
				return result;
			}
		}

		/// <summary>
		/// An explicit amount of 0 on the product is kept; only null defers to the Kategorie.
		/// </summary>
		[NonPersistent]
		public decimal? TransportKosten2
		{
			get
			{
				decimal? result = TransportKosten;
				if (!result.HasValue && this.Kategorie != null)
					result = this.Kategorie.TransportKosten2;
				return result;
			}
		}

		#endregion

		/// <summary>
		/// Dispatches to the gross or net sales price for dueDate; both paths use the same entry
		/// from GetVerkaufsAnsatz.
		/// </summary>
		public decimal GetVerkaufspreis(DateTime dueDate, bool taxIncluded)
		{
			if (taxIncluded)
				return GetVerkaufsPreisInklusiv(dueDate);
			else
				return GetVerkaufsPreisExklusiv(dueDate);
		}

		/// <summary>
		/// Returns the net amount of the sales entry valid on date, and 0 when there is no entry or
		/// its net amount is null; a net amount cleared by AdjustPrices therefore reads as 0.
		/// </summary>
		public decimal GetVerkaufsPreisExklusiv(DateTime date)
		{
			decimal result = 0;

			var verkaufsAnsatz = GetVerkaufsAnsatz(date);
			if (verkaufsAnsatz != null)
				result = verkaufsAnsatz.AnsatzExklusiv.GetValueOrDefault();

			return result;
		}

		/// <summary>
		/// Same lookup as the net version but reads AnsatzInklusiv, so it returns 0 after
		/// AdjustPrices has cleared the gross amounts.
		/// </summary>
		public decimal GetVerkaufsPreisInklusiv(DateTime date)
		{
			decimal result = 0;

			var verkaufsAnsatz = GetVerkaufsAnsatz(date);
			if (verkaufsAnsatz != null)
				result = verkaufsAnsatz.AnsatzInklusiv.GetValueOrDefault();

			return result;
		}

		/// <summary>
		/// Returns the newest entry whose AnsatzArt Id equals Produktansatzart.VerkaufId and whose
		/// valid-from day is on or before date's day, or null.
		/// </summary>
		public Produktansatz GetVerkaufsAnsatz(DateTime date)
		{
			Produktansatz result = null;

			try
			{
				// The filter runs in memory over the collection's objects. Only calendar days are
				// compared, so an entry valid from later on the same day still matches. Sorting by
				// the full GueltigAb picks the latest one; for example, with entries from day 1
				// and day 15, a query on day 10 returns the day 1 entry, and a query before day 1
				// returns null.
				result = new XPCollection<Produktansatz>(Ansaetze)
					 .Where(a => a.AnsatzArt.Id == Produktansatzart.VerkaufId
								 && date.Date >= a.GueltigAb.Date)
					 .OrderByDescending(a => a.GueltigAb)
					 .FirstOrDefault();
			}
			catch (Exception ex)
			{
				// Any exception during the lookup, such as an entry with no AnsatzArt, is logged
				// and swallowed, so callers get null and the price methods return 0.
				this.Log().Error(String.Format("Can't get sales price per date '{0}'.", date), ex);
			}

			return result;
		}

		/// <summary>
		/// Purchase-side counterpart of GetVerkaufspreis: it chooses gross or net from taxIncluded.
		/// </summary>
		public decimal GetEinkaufspreis(DateTime dueDate, bool taxIncluded)
		{
			if (taxIncluded)
				return GetEinkaufsPreisInklusiv(dueDate);
			else
				return GetEinkaufsPreisExklusiv(dueDate);
		}

		/// <summary>
		/// Net purchase price on date, or 0 when no entry applies or its net amount is null.
		/// </summary>
		public decimal GetEinkaufsPreisExklusiv(DateTime date)
		{
			decimal result = 0;

			var einkaufsAnsatz = GetEinkaufsAnsatz(date);
			if (einkaufsAnsatz != null)
				result = einkaufsAnsatz.AnsatzExklusiv.GetValueOrDefault();

			return result;
		}

		/// <summary>
		/// Gross purchase price on date, or 0 when no entry applies or its gross amount is null.
		/// </summary>
		public decimal GetEinkaufsPreisInklusiv(DateTime date)
		{
			decimal result = 0;

			var einkaufsAnsatz = GetEinkaufsAnsatz(date);
			if (einkaufsAnsatz != null)
				result = einkaufsAnsatz.AnsatzInklusiv.GetValueOrDefault();

			return result;
		}

		/// <summary>
		/// Same selection rule as GetVerkaufsAnsatz, filtered on Produktansatzart.EinkaufId.
		/// </summary>
		public Produktansatz GetEinkaufsAnsatz(DateTime date)
		{
			Produktansatz result = null;

			try
			{
				// This day-level comparison with newest-first ordering matches the sales lookup,
				// so both sides resolve ties on the same day the same way.
				result = new XPCollection<Produktansatz>(Ansaetze)
					 .Where(a => a.AnsatzArt.Id == Produktansatzart.EinkaufId
								 && date.Date >= a.GueltigAb.Date)
					 .OrderByDescending(a => a.GueltigAb)
					 .FirstOrDefault();
			}
			catch (Exception ex)
			{
				// Errors are logged and swallowed here too, so callers get null and a purchase
				// price of 0.
				this.Log().Error(String.Format("Can't get purchase price per date '{0}'.", date), ex);
			}

			return result;
		}

		#region [ Business ]

		/// <summary>
		/// Turns every price entry into one form only: gross when AnsaetzeInklusiv is true,
		/// otherwise net, computed with the product's MwstGruppe at each entry's GueltigAb.
		/// </summary>
		public void AdjustPrices()
		{
			foreach (var ansatz in this.Ansaetze)
			{
				// The flag is read on each pass, but it does not change inside the loop, so all
				// entries end up in the same form.
				if (this.AnsaetzeInklusiv)
				{
					// The net value must be read before the next line clears it. A missing net
					// value counts as 0, so an entry that already held only a gross amount ends up
					// with a gross amount of 0.
					ansatz.AnsatzInklusiv = Produktansatz.GetAnsatzInklusive(ansatz.AnsatzExklusiv.GetValueOrDefault(), this.MwstGruppe, ansatz.GueltigAb);
					// Clearing the net value leaves one stored form per entry. A second call
					// without changing the flag reads this null and so converts from 0.
					ansatz.AnsatzExklusiv = null;
				}
				else
				{
					// Mirror case: the gross value, or 0 when it is null, is converted to net with
					// the VAT group and date.
					ansatz.AnsatzExklusiv = Produktansatz.GetAnsatzExklusiv(ansatz.AnsatzInklusiv.GetValueOrDefault(), this.MwstGruppe, ansatz.GueltigAb);
					// After this, the gross price getters return 0 for the entry until it is
					// recomputed.
					ansatz.AnsatzInklusiv = null;
				}
			}
		}

		#endregion

		#region [ XAF Methods ]

		/// <summary>
		/// XPO calls this only for newly created objects, not for loaded ones, so the Id and the
		/// user fields are set up once here.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();

			// Needed because the key is not generated by XPO; the user fields created below reuse
			// this value.
			this.Id = Guid.NewGuid();

			// The user fields object gets the same Id as the product, so the two records share one
			// key value.
			if (this.Userfields == null)
				this.Userfields = new ProduktUserfields(this.Session) { Id = this.Id };
		}

        /// <summary>
        /// Removing the product also deletes its user fields object in the same session.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();

            // The base hook runs first, then the linked Userfields is marked for deletion.
            Session.Delete(this.Userfields);
        }

        /// <summary>
        /// Covers records loaded without user fields, so code that reads Userfields on a loaded
        /// product finds an object.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();

            // A loaded product with no user fields gets a new ProduktUserfields in its own
            // session, keyed by the product Id; it is stored only when that session is committed.
            if (this.Userfields == null)
                this.Userfields = new ProduktUserfields(this.Session) { Id = this.Id };
        }

        #endregion

        #region [ Fields Class ]

        /// <summary>
        /// Created on first access and then shared; new hides the base class's Fields so that
        /// Produkt.Fields returns this type's operands.
        /// </summary>
        private static FieldsClass fields;
		public static new FieldsClass Fields
		{
			get
			{
				if (fields == null)
					fields = new FieldsClass();
				return fields;
			}
		}

		/// <summary>
		/// Builds typed criteria operands for Produkt properties. The constructor that takes a
		/// property name is used when another type's FieldsClass reaches a Produkt through a
		/// reference, so that GetNestedName can put that path in front of each name.
		/// </summary>
		public new class FieldsClass : Lorsanix.Framework.Xpo.BusinessEntity.FieldsClass
		{
			public FieldsClass() : base() { }

			public FieldsClass(string propertyName)
				: base(propertyName)
			{
			}

			/// <summary>
			/// These constants must equal the names passed to Set above; a mismatch would make
			/// criteria that use them refer to a property that does not exist.
			/// </summary>
			public const string Kurzbezeichnung1FieldName = "Kurzbezeichnung1";
			public const string Kurzbezeichnung2FieldName = "Kurzbezeichnung2";
			public const string Kurzbezeichnung3FieldName = "Kurzbezeichnung3";
			public const string Kurzbezeichnung4FieldName = "Kurzbezeichnung4";
			public const string Kurzbezeichnung5FieldName = "Kurzbezeichnung5";
			public const string Kurzbezeichnung6FieldName = "Kurzbezeichnung6";

			public const string Drucktext1FieldName = "Drucktext1";
			public const string Drucktext2FieldName = "Drucktext2";
			public const string Drucktext3FieldName = "Drucktext3";
			public const string Drucktext4FieldName = "Drucktext4";
			public const string Drucktext5FieldName = "Drucktext5";
			public const string Drucktext6FieldName = "Drucktext6";

			public const string Positionstext1FieldName = "Positionstext1";
			public const string Positionstext2FieldName = "Positionstext2";
			public const string Positionstext3FieldName = "Positionstext3";
			public const string Positionstext4FieldName = "Positionstext4";
			public const string Positionstext5FieldName = "Positionstext5";
			public const string Positionstext6FieldName = "Positionstext6";

			public const string BeschreibungFieldName = "Beschreibung";

			public const string AufwandKontoFieldName = "AufwandKonto";
			public const string ErtragsKontoFieldName = "ErtragsKonto";
			public const string ErtragminderungsKontoFieldName = "ErtragminderungsKonto";
			public const string InventurKontoFieldName = "InventurKonto";
			public const string KostenstelleFieldName = "Kostenstelle";

			public const string AnsaetzeFieldName = "Ansaetze";

			public const string Text1FieldName = "Text1";
			public const string Text2FieldName = "Text2";
			public const string Text3FieldName = "Text3";
			public const string Text4FieldName = "Text4";
			public const string Text5FieldName = "Text5";

			public const string RechnungspositionenFieldName = "Rechnungspositionen";

			public const string AufwandKonto2FieldName = "AufwandKonto2";
			public const string ErtragsKonto2FieldName = "ErtragsKonto2";
			public const string ErtragminderungsKonto2FieldName = "ErtragminderungsKonto2";
			public const string InventurKonto2FieldName = "InventurKonto2";
			public const string Kostenstelle2FieldName = "Kostenstelle2";

			/// <summary>
			/// Each access returns a new OperandProperty, so operands can be combined into criteria
			/// without sharing state.
			/// </summary>
			public OperandProperty Id { get { return new OperandProperty(GetNestedName("Id")); } }
			public OperandProperty Nr { get { return new OperandProperty(GetNestedName("Nr")); } }

			public OperandProperty Kurzbezeichnung1 { get { return new OperandProperty(GetNestedName(Kurzbezeichnung1FieldName)); } }
			public OperandProperty Kurzbezeichnung2 { get { return new OperandProperty(GetNestedName(Kurzbezeichnung2FieldName)); } }
			public OperandProperty Kurzbezeichnung3 { get { return new OperandProperty(GetNestedName(Kurzbezeichnung3FieldName)); } }
			public OperandProperty Kurzbezeichnung4 { get { return new OperandProperty(GetNestedName(Kurzbezeichnung4FieldName)); } }
			public OperandProperty Kurzbezeichnung5 { get { return new OperandProperty(GetNestedName(Kurzbezeichnung5FieldName)); } }
			public OperandProperty Kurzbezeichnung6 { get { return new OperandProperty(GetNestedName(Kurzbezeichnung6FieldName)); } }

			public OperandProperty Drucktext1 { get { return new OperandProperty(GetNestedName(Drucktext1FieldName)); } }
			public OperandProperty Drucktext2 { get { return new OperandProperty(GetNestedName(Drucktext2FieldName)); } }
			public OperandProperty Drucktext3 { get { return new OperandProperty(GetNestedName(Drucktext3FieldName)); } }
			public OperandProperty Drucktext4 { get { return new OperandProperty(GetNestedName(Drucktext4FieldName)); } }
			public OperandProperty Drucktext5 { get { return new OperandProperty(GetNestedName(Drucktext5FieldName)); } }
			public OperandProperty Drucktext6 { get { return new OperandProperty(GetNestedName(Drucktext6FieldName)); } }

			public OperandProperty Positionstext1 { get { return new OperandProperty(GetNestedName(Positionstext1FieldName)); } }
			public OperandProperty Positionstext2 { get { return new OperandProperty(GetNestedName(Positionstext2FieldName)); } }
			public OperandProperty Positionstext3 { get { return new OperandProperty(GetNestedName(Positionstext3FieldName)); } }
			public OperandProperty Positionstext4 { get { return new OperandProperty(GetNestedName(Positionstext4FieldName)); } }
			public OperandProperty Positionstext5 { get { return new OperandProperty(GetNestedName(Positionstext5FieldName)); } }
			public OperandProperty Positionstext6 { get { return new OperandProperty(GetNestedName(Positionstext6FieldName)); } }

			public OperandProperty Beschreibung { get { return new OperandProperty(GetNestedName(BeschreibungFieldName)); } }
			public OperandProperty AufLieferschein { get { return new OperandProperty(GetNestedName("AufLieferschein")); } }

			public OperandProperty AufwandKonto { get { return new OperandProperty(GetNestedName(AufwandKontoFieldName)); } }
			public OperandProperty ErtragsKonto { get { return new OperandProperty(GetNestedName(ErtragsKontoFieldName)); } }
			public OperandProperty ErtragminderungsKonto { get { return new OperandProperty(GetNestedName(ErtragminderungsKontoFieldName)); } }
			public OperandProperty InventurKonto { get { return new OperandProperty(GetNestedName(InventurKontoFieldName)); } }
			public OperandProperty Kostenstelle { get { return new OperandProperty(GetNestedName(KostenstelleFieldName)); } }

			public OperandProperty IsLagerAktiv { get { return new OperandProperty(GetNestedName("IsLagerAktiv")); } }
			public OperandProperty Inactive { get { return new OperandProperty(GetNestedName("Inactive")); } }

			/// <summary>
			/// Reference properties return the referenced type's FieldsClass, built from this
			/// nested name, so criteria can reach the related object's members, such as a path
			/// through Kategorie.
			/// </summary>
			public MwstGruppe.FieldsClass MwstGruppe { get { return new MwstGruppe.FieldsClass(GetNestedName("MwstGruppe")); } }
			public Einheit.FieldsClass Einheit { get { return new Einheit.FieldsClass(GetNestedName("Einheit")); } }
			public Produkttyp.FieldsClass Typ { get { return new Produkttyp.FieldsClass(GetNestedName("Typ")); } }

			public OperandProperty Ansaetze { get { return new OperandProperty(GetNestedName(AnsaetzeFieldName)); } }
			public OperandProperty AnsaetzeInklusiv { get { return new OperandProperty(GetNestedName("AnsaetzeInklusiv")); } }

			public Kategorie.FieldsClass Kategorie { get { return new Kategorie.FieldsClass(GetNestedName("Kategorie")); } }

			public OperandProperty Text1 { get { return new OperandProperty(GetNestedName(Text1FieldName)); } }
			public OperandProperty Text2 { get { return new OperandProperty(GetNestedName(Text2FieldName)); } }
			public OperandProperty Text3 { get { return new OperandProperty(GetNestedName(Text3FieldName)); } }
			public OperandProperty Text4 { get { return new OperandProperty(GetNestedName(Text4FieldName)); } }
			public OperandProperty Text5 { get { return new OperandProperty(GetNestedName(Text5FieldName)); } }

			public LookupTableValue.FieldsClass Auswahl1 { get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl1")); } }
			public LookupTableValue.FieldsClass Auswahl2 { get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl2")); } }
			public LookupTableValue.FieldsClass Auswahl3 { get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl3")); } }
			public LookupTableValue.FieldsClass Auswahl4 { get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl4")); } }
			public LookupTableValue.FieldsClass Auswahl5 { get { return new LookupTableValue.FieldsClass(GetNestedName("Auswahl5")); } }

			public OperandProperty DokumentenRabattAktiv { get { return new OperandProperty(GetNestedName("DokumentenRabattAktiv")); } }

			public ProduktUserfields.FieldsClass Userfields { get { return new ProduktUserfields.FieldsClass(GetNestedName("Userfields")); } }

			public OperandProperty Rechnungspositionen { get { return new OperandProperty(GetNestedName(RechnungspositionenFieldName)); } }

			public OperandProperty TransportKostenAktiv { get { return new OperandProperty(GetNestedName("TransportKostenAktiv")); } }
			public OperandProperty TransportKostenTyp { get { return new OperandProperty(GetNestedName("TransportKostenTyp")); } }
			public OperandProperty TransportKosten { get { return new OperandProperty(GetNestedName("TransportKosten")); } }

			/// <summary>
			/// The alias properties are also exposed as nested Produktansatz operands, so criteria
			/// can filter on the fields of the current price entry.
			/// </summary>
			public Produktansatz.FieldsClass AktuellerVerkaufspreis { get { return new Produktansatz.FieldsClass(GetNestedName("AktuellerVerkaufspreis")); } }
			public Produktansatz.FieldsClass AktuellerEinkaufspreis { get { return new Produktansatz.FieldsClass(GetNestedName("AktuellerEinkaufspreis")); } }

			/// <summary>
			/// These names point to non-persistent properties that compute prices in code.
			/// </summary>
			public OperandProperty AktuellerVerkaufsPreisExklusiv { get { return new OperandProperty(GetNestedName("AktuellerVerkaufsPreisExklusiv")); } }
			public OperandProperty AktuellerVerkaufsPreisInklusiv { get { return new OperandProperty(GetNestedName("AktuellerVerkaufsPreisInklusiv")); } }
			public OperandProperty AktuellerEinkaufsPreisExklusiv { get { return new OperandProperty(GetNestedName("AktuellerEinkaufsPreisExklusiv")); } }
			public OperandProperty AktuellerEinkaufsPreisInklusiv { get { return new OperandProperty(GetNestedName("AktuellerEinkaufsPreisInklusiv")); } }

			/// <summary>
			/// The fallback properties are also available as operands and are named through the
			/// constants above.
			/// </summary>
			public OperandProperty AufwandKonto2 { get { return new OperandProperty(GetNestedName(AufwandKonto2FieldName)); } }
			public OperandProperty ErtragsKonto2 { get { return new OperandProperty(GetNestedName(ErtragsKonto2FieldName)); } }
			public OperandProperty ErtragminderungsKonto2 { get { return new OperandProperty(GetNestedName(ErtragminderungsKonto2FieldName)); } }
			public OperandProperty InventurKonto2 { get { return new OperandProperty(GetNestedName(InventurKonto2FieldName)); } }
			public OperandProperty Kostenstelle2 { get { return new OperandProperty(GetNestedName(Kostenstelle2FieldName)); } }

			/// <summary>
			/// Operand for the computed discount flag that falls back to the category.
			/// </summary>
			public OperandProperty DokumentenRabattAktiv2 { get { return new OperandProperty(GetNestedName("DokumentenRabattAktiv2")); } }
		}

		#endregion
	}
}
