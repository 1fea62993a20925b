/*
 * Three XPO persistent product-management entities, each with a nested FieldsClass that builds
 * criteria operands for its properties. Kategorie forms a tree through Parent and Childs, and its
 * properties ending in 2 fill in account, cost-centre, discount and transport settings from the
 * nearest ancestor that sets them. Produktansatz holds a dated price that is kept either
 * tax-exclusive or tax-inclusive. When it is read outside saving, the missing side is computed
 * from the other with the VAT rate of the product's MwstGruppe. OnSaving clears the side that the
 * product's AnsaetzeInklusiv flag does not keep. Each class exposes its FieldsClass through a
 * static Fields property that is created on first access.
 */
namespace Lorsanix.Business.Entities.ProductMgmt
{
	using System;
	using System.Collections.Generic;
	using System.Resources;
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.Metadata;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using Lorsanix.Framework;
	using Lorsanix.Framework.Data.Validation;
	using Lorsanix.Framework.Xpo;
	using Lorsanix.Framework.Utilities;
	using Lorsanix.Business;
	using Lorsanix.Business.Entities.MasterDataMgmt;

	#region Xpo
	/// <summary>
	/// Maps a table that holds only a Guid key. Key is declared without auto-generation, so the
	/// caller has to assign Id before the object is saved.
	/// </summary>
	[Persistent("ProduktMgmt.ProdukteUserfields")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate",
		ChangedBy = "ChangedBy", ChangeDate = "ChangeDate",
		CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	public class ProduktUserfields : BusinessEntity
	{
		public ProduktUserfields(Session session)
			: base(session)
		{
		}

		private Guid id;
		[Persistent("Id"), Key]
		public Guid Id
		{
			get
			{
				return id;
			}
			set
			{
				SetPropertyValue<Guid>("Id", ref id, value);
			}
		}

		/// <summary>
		/// Criteria helper for ProduktUserfields. The parameterless constructor serves root
		/// queries. The propertyName constructor passes a name to the base class, as reference
		/// properties such as Kategorie.FieldsClass.Parent do when they build operands for a path
		/// through a related object.
		/// </summary>
		public class FieldsClass : BusinessEntity.FieldsClass
		{
			public const string IdFieldName = "Id";
			public FieldsClass()
			{
			}

			public FieldsClass(string propertyName)
				: base(propertyName)
			{
			}

			public OperandProperty Id
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.IdFieldName));
				}
			}

		}

		#region Static Meta-Data
		private static FieldsClass fields;

		/// <summary>
		/// Created on the first read and then shared by all later callers. Each operand property
		/// still returns a new OperandProperty on every access.
		/// </summary>
		public static FieldsClass Fields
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

	/// <summary>
	/// Product category. Key(true) lets XPO generate Id on save, and DefaultOrderProperty makes Nr
	/// the default sort order.
	/// </summary>
	[Persistent("ProduktMgmt.Kategorien")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate",
		ChangedBy = "ChangedBy", ChangeDate = "ChangeDate",
		CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[DefaultOrderProperty("Nr")]
	public class Kategorie : BusinessEntity
	{
		public Kategorie(Session session)
			: base(session)
		{
		}

		private Guid id;
		[Persistent("Id"), Key(true)]
		public Guid Id
		{
			get
			{
				return id;
			}
			set
			{
				SetPropertyValue<Guid>("Id", ref id, value);
			}
		}

		/// <summary>
		/// Parent and Childs are the two ends of the single association Kategorien_Hierarchy, so
		/// setting Parent is what places a category in another category's Childs. A root category
		/// has a null Parent, and that null is what ends every upward lookup below.
		/// </summary>
		private Kategorie parent;
		[Persistent("Parent_Fk"), Association("Kategorien_Hierarchy")]
		public Kategorie Parent
		{
			get
			{
				return parent;
			}
			set
			{
				SetPropertyValue<Kategorie>("Parent", ref parent, value);
			}
		}

		[Association("Kategorien_Hierarchy", typeof(Kategorie))]
		public XPCollection<Kategorie> Childs
		{
			get
			{
				return GetCollection<Kategorie>("Childs");
			}
		}

		/// <summary>
		/// Used both as the sort order and, converted to an integer, as the leading part of
		/// Fullname.
		/// </summary>
		private decimal nr;
		[Persistent("Nr")]
		public decimal Nr
		{
			get
			{
				return nr;
			}
			set
			{
				SetPropertyValue<decimal>("Nr", ref nr, value);
			}
		}

		private string name;
		/// <summary>
		/// Name is the only text field here validated with a lower bound of 1; the account and
		/// cost-centre fields below use 0 and may be left blank.
		/// </summary>
		[Persistent("Name"), StringLengthValidator2(1, 50)]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				SetPropertyValue<string>("Name", ref name, value);
			}
		}

		/// <summary>
		/// The account fields and Kostenstelle may stay blank on a subcategory. The matching
		/// property ending in 2 then takes the value from the nearest ancestor that has one.
		/// </summary>
		private string aufwandKonto;
		[Persistent("AufwandKonto"), StringLengthValidator2(0, 50)]
		public string AufwandKonto
		{
			get
			{
				return aufwandKonto;
			}
			set
			{
				SetPropertyValue<string>("AufwandKonto", ref aufwandKonto, value);
			}
		}

		private string ertragsKonto;
		[Persistent("ErtragsKonto"), StringLengthValidator2(0, 50)]
		public string ErtragsKonto
		{
			get
			{
				return ertragsKonto;
			}
			set
			{
				SetPropertyValue<string>("ErtragsKonto", ref ertragsKonto, value);
			}
		}

		private string ertragminderungsKonto;
		[Persistent("ErtragminderungsKonto"), StringLengthValidator2(0, 50)]
		public string ErtragminderungsKonto
		{
			get
			{
				return ertragminderungsKonto;
			}
			set
			{
				SetPropertyValue<string>("ErtragminderungsKonto", ref ertragminderungsKonto, value);
			}
		}

		private string inventurKonto;
		[Persistent("InventurKonto"), StringLengthValidator2(0, 50)]
		public string InventurKonto
		{
			get
			{
				return inventurKonto;
			}
			set
			{
				SetPropertyValue<string>("InventurKonto", ref inventurKonto, value);
			}
		}
		private string kostenstelle;
		[Persistent("Kostenstelle"), StringLengthValidator2(0, 50)]
		public string Kostenstelle
		{
			get
			{
				return kostenstelle;
			}
			set
			{
				SetPropertyValue<string>("Kostenstelle", ref kostenstelle, value);
			}
		}

		/// <summary>
		/// Plain bool with no inheriting counterpart, unlike the nullable flags below, so it always
		/// holds this category's own value.
		/// </summary>
		private bool ansaetzeInklusiv;
		[Persistent("AnsaetzeInklusiv")]
		public bool AnsaetzeInklusiv
		{
			get
			{
				return ansaetzeInklusiv;
			}
			set
			{
				SetPropertyValue<bool>("AnsaetzeInklusiv", ref ansaetzeInklusiv, value);
			}
		}
		/// <summary>
		/// Nullable so that null can mean "not set here" and let DokumentenRabattAktiv2 fall back
		/// to an ancestor. An explicit false counts as a value and stops that search.
		/// </summary>
		private bool? dokumentenRabattAktiv;
		[Persistent("DokumentenRabattAktiv")]
		public bool? DokumentenRabattAktiv
		{
			get
			{
				return dokumentenRabattAktiv;
			}
			set
			{
				SetPropertyValue<bool?>("DokumentenRabattAktiv", ref dokumentenRabattAktiv, value);
			}
		}
		private MwstGruppe mwstGruppe;
		/// <summary>
		/// Validated as required; Produktansatz reads the VAT group through Produkt rather than
		/// through this category.
		/// </summary>
		[Persistent("MwstGruppe_Fk"), NotNullValidator2]
		public MwstGruppe MwstGruppe
		{
			get
			{
				return mwstGruppe;
			}
			set
			{
				SetPropertyValue<MwstGruppe>("MwstGruppe", ref mwstGruppe, value);
			}
		}

		/// <summary>
		/// Other end of the Kategorie_Produkte association, which is declared on Produkt.
		/// </summary>
		[Association("Kategorie_Produkte", typeof(Produkt))]
		public XPCollection<Produkt> Produkte
		{
			get
			{
				return GetCollection<Produkt>("Produkte");
			}
		}


		/// <summary>
		/// Evaluated from the criteria expression. Nr goes through ToInt so no decimal places
		/// appear, e.g. Nr 12 and Name "Getränke" give "12 - Getränke".
		/// </summary>
		[PersistentAlias("Concat(ToStr(ToInt(Nr)), ' - ', Name)")]
		public string Fullname { get { return (string)(EvaluateAlias("Fullname")); } }

		/// <summary>
		/// The three transport settings are inherited independently of each other. A category can
		/// therefore get the flag from its parent and the amount from a higher ancestor.
		/// </summary>
		private bool? transportKostenAktiv;
		[Persistent("TransportKostenAktiv")]
		public bool? TransportKostenAktiv
		{
			get
			{
				return transportKostenAktiv;
			}
			set
			{
				SetPropertyValue<bool?>("TransportKostenAktiv", ref transportKostenAktiv, value);
			}
		}

		private TransportkostenBerechnungsmethode? transportKostenTyp;
		[Persistent("TransportKostenTyp")]
		public TransportkostenBerechnungsmethode? TransportKostenTyp
		{
			get
			{
				return transportKostenTyp;
			}
			set
			{
				SetPropertyValue<TransportkostenBerechnungsmethode?>("TransportKostenTyp", ref transportKostenTyp, value);
			}
		}

		private decimal? transportKosten;
		[Persistent("TransportKosten")]
		public decimal? TransportKosten
		{
			get
			{
				return transportKosten;
			}
			set
			{
				SetPropertyValue<decimal?>("TransportKosten", ref transportKosten, value);
			}
		}

		#region NonPersistent-Properties
		/// <summary>
		/// Returns the category's own AufwandKonto unless it is null, empty or whitespace.
		/// Otherwise it walks Parent upward and takes the first ancestor value that is not blank.
		/// Example: root R has "4000", child A is blank and grandchild B is blank, so
		/// B.AufwandKonto2 is "4000". If no ancestor has a value, B's own blank value, possibly
		/// null, is returned.
		/// </summary>
		[NonPersistent]
		public string AufwandKonto2
		{
			get
			{
				string retVal = this.AufwandKonto;
				if(string.IsNullOrWhiteSpace(retVal))
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(!string.IsNullOrWhiteSpace(current.AufwandKonto))
						{
							retVal = current.AufwandKonto;
							break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// Same upward lookup as AufwandKonto2, applied to ErtragsKonto.
		/// </summary>
		[NonPersistent]
		public string ErtragsKonto2
		{
			get
			{
				string retVal = ErtragsKonto;
				if(string.IsNullOrWhiteSpace(retVal))
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(!string.IsNullOrWhiteSpace(current.ErtragsKonto))
						{
							retVal = current.ErtragsKonto;
							break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// Same upward lookup as AufwandKonto2, applied to ErtragminderungsKonto.
		/// </summary>
		[NonPersistent]
		public string ErtragminderungsKonto2
		{
			get
			{
				string retVal = ErtragminderungsKonto;
				if(string.IsNullOrWhiteSpace(retVal))
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(!string.IsNullOrWhiteSpace(current.ErtragminderungsKonto))
						{
							retVal = current.ErtragminderungsKonto;
							break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// Same upward lookup as AufwandKonto2, applied to InventurKonto.
		/// </summary>
		[NonPersistent]
		public string InventurKonto2
		{
			get
			{
				string retVal = InventurKonto;
				if(string.IsNullOrWhiteSpace(retVal))
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(!string.IsNullOrWhiteSpace(current.InventurKonto))
						{
							retVal = current.InventurKonto;
							break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// Same upward lookup as AufwandKonto2, applied to Kostenstelle.
		/// </summary>
		[NonPersistent]
		public string Kostenstelle2
		{
			get
			{
				string retVal = Kostenstelle;
				if(string.IsNullOrWhiteSpace(retVal))
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(!string.IsNullOrWhiteSpace(current.Kostenstelle))
						{
							retVal = current.Kostenstelle;
							break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// For the nullable settings only null counts as unset. If B has false and its parent has
		/// true, the result is false and the walk never starts. The result is null only when the
		/// whole chain up to the root is null.
		/// </summary>
		[NonPersistent]
		public bool? DokumentenRabattAktiv2
		{
			get
			{
				bool? retVal = DokumentenRabattAktiv;
				if(retVal == null)
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(current.DokumentenRabattAktiv != null)
						{
							retVal = current.DokumentenRabattAktiv;
							break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// Same null-based upward lookup as DokumentenRabattAktiv2.
		/// </summary>
		[NonPersistent]
		public bool? TransportKostenAktiv2
		{
			get
			{
				bool? retVal = TransportKostenAktiv;
				if(retVal == null)
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(current.TransportKostenAktiv != null)
						{
							retVal = current.TransportKostenAktiv;
							break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// Same null-based upward lookup, applied to the calculation method.
		/// </summary>
		[NonPersistent]
		public TransportkostenBerechnungsmethode? TransportKostenTyp2
		{
			get
			{
				TransportkostenBerechnungsmethode? retVal = TransportKostenTyp;
				if(retVal == null)
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(current.TransportKostenTyp != null)
						{
							retVal = current.TransportKostenTyp;
							break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// Same null-based upward lookup, applied to the amount. A stored 0 counts as set and is
		/// returned as is.
		/// </summary>
		[NonPersistent]
		public decimal? TransportKosten2
		{
			get
			{
				decimal? retVal = TransportKosten;
				if(retVal == null)
				{
					for(Kategorie current = this.Parent; current != null; current = current.Parent)
					{
						if(current.TransportKosten != null)
						{
							retVal = current.TransportKosten;
							break;
						}
					}
				}
				return retVal;
			}
		}

		#endregion


		/// <summary>
		/// Operands for criteria on Kategorie. Parent and MwstGruppe return the related entity's
		/// FieldsClass so that paths can continue through the reference. The names ending in 2
		/// point at NonPersistent properties that have no column behind them.
		/// </summary>
		public class FieldsClass : BusinessEntity.FieldsClass
		{
			public const string ChildsFieldName = "Childs";
			public const string NameFieldName = "Name";
			public const string AufwandKontoFieldName = "AufwandKonto";
			public const string ErtragsKontoFieldName = "ErtragsKonto";
			public const string ErtragminderungsKontoFieldName = "ErtragminderungsKonto";
			public const string InventurKontoFieldName = "InventurKonto";
			public const string KostenstelleFieldName = "Kostenstelle";
			public const string ProdukteFieldName = "Produkte";
			public const string FullnameFieldName = "Fullname";
			public const string AufwandKonto2FieldName = "AufwandKonto2";
			public const string ErtragsKonto2FieldName = "ErtragsKonto2";
			public const string ErtragminderungsKonto2FieldName = "ErtragminderungsKonto2";
			public const string InventurKonto2FieldName = "InventurKonto2";
			public const string Kostenstelle2FieldName = "Kostenstelle2";

			public FieldsClass()
			{
			}

			public FieldsClass(string propertyName)
				: base(propertyName)
			{
			}

			public OperandProperty Id
			{
				get
				{
					return new OperandProperty(this.GetNestedName("Id"));
				}
			}
			/// <summary>
			/// Builds a nested Kategorie operand set for the parent, so chains like
			/// Fields.Parent.Parent.Name are possible.
			/// </summary>
			public Kategorie.FieldsClass Parent
			{
				get
				{
					return new Kategorie.FieldsClass(this.GetNestedName("Parent"));
				}
			}
			public OperandProperty Childs
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.ChildsFieldName));
				}
			}
			public OperandProperty Nr
			{
				get
				{
					return new OperandProperty(this.GetNestedName("Nr"));
				}
			}
			public OperandProperty Name
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.NameFieldName));
				}
			}
			public OperandProperty AufwandKonto
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.AufwandKontoFieldName));
				}
			}
			public OperandProperty ErtragsKonto
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.ErtragsKontoFieldName));
				}
			}
			public OperandProperty ErtragminderungsKonto
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.ErtragminderungsKontoFieldName));
				}
			}
			public OperandProperty InventurKonto
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.InventurKontoFieldName));
				}
			}
			public OperandProperty Kostenstelle
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.KostenstelleFieldName));
				}
			}
			public OperandProperty AnsaetzeInklusiv
			{
				get
				{
					return new OperandProperty(this.GetNestedName("AnsaetzeInklusiv"));
				}
			}
			public OperandProperty DokumentenRabattAktiv
			{
				get
				{
					return new OperandProperty(this.GetNestedName("DokumentenRabattAktiv"));
				}
			}
			public MwstGruppe.FieldsClass MwstGruppe
			{
				get
				{
					return new MwstGruppe.FieldsClass(this.GetNestedName("MwstGruppe"));
				}
			}
			public OperandProperty Produkte
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.ProdukteFieldName));
				}
			}
			public OperandProperty Fullname
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.FullnameFieldName));
				}
			}
			public OperandProperty TransportKostenAktiv
			{
				get
				{
					return new OperandProperty(this.GetNestedName("TransportKostenAktiv"));
				}
			}
			public OperandProperty TransportKostenTyp
			{
				get
				{
					return new OperandProperty(this.GetNestedName("TransportKostenTyp"));
				}
			}
			public OperandProperty TransportKosten
			{
				get
				{
					return new OperandProperty(this.GetNestedName("TransportKosten"));
				}
			}
			public OperandProperty AufwandKonto2
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.AufwandKonto2FieldName));
				}
			}
			public OperandProperty ErtragsKonto2
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.ErtragsKonto2FieldName));
				}
			}
			public OperandProperty ErtragminderungsKonto2
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.ErtragminderungsKonto2FieldName));
				}
			}
			public OperandProperty InventurKonto2
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.InventurKonto2FieldName));
				}
			}
			public OperandProperty Kostenstelle2
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.Kostenstelle2FieldName));
				}
			}
			public OperandProperty DokumentenRabattAktiv2
			{
				get
				{
					return new OperandProperty(this.GetNestedName("DokumentenRabattAktiv2"));
				}
			}
		}

		#region Static Meta-Data
		private static FieldsClass fields;

		public static FieldsClass Fields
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

	/// <summary>
	/// Price entry for a Produkt, with an AnsatzArt and a Waehrung, valid from GueltigAb, which is
	/// also the default sort order.
	/// </summary>
	[Persistent("ProduktMgmt.Produktansaetze")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(InactiveFlag = "Inactive", InactiveDate = "InactiveDate",
		ChangedBy = "ChangedBy", ChangeDate = "ChangeDate",
		CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	[DefaultOrderProperty("GueltigAb")]
	public class Produktansatz : BusinessEntity
	{
		public Produktansatz(Session session)
			: base(session)
		{
		}

		private Guid id;
		[Persistent("Id"), Key(true)]
		public Guid Id
		{
			get
			{
				return id;
			}
			set
			{
				SetPropertyValue<Guid>("Id", ref id, value);
			}
		}
		private DateTime gueltigAb;
		/// <summary>
		/// Stored through DateTimeToDateConverter rather than as the raw DateTime.
		/// </summary>
		[Persistent("GueltigAb"), ValueConverter(typeof(DateTimeToDateConverter))]
		public DateTime GueltigAb
		{
			get
			{
				return gueltigAb;
			}
			set
			{
				SetPropertyValue<DateTime>("GueltigAb", ref gueltigAb, value);
			}
		}
		/// <summary>
		/// The backing field is stored in column PreisExklusiv, while the property is named
		/// AnsatzExklusiv. The property name is the one that the setter, FieldsClass and the
		/// aliases use.
		/// </summary>
		private decimal? preisExklusiv;
		[Persistent("PreisExklusiv")]
		public decimal? AnsatzExklusiv
		{
			get
			{
				decimal? result = null;
				if (IsSaving)
				{
					// muss für saving abgebildet bleiben - Nicht im Entity verarbeiten damit die DB ist, was der User angegeben hat.
					result = this.preisExklusiv;
				}
				else
				{

					// Without a Produkt there is no MwstGruppe to convert with, so null is
					// returned even when an exclusive price was entered.
					if (this.Produkt == null)
						return result;

				// A stored exclusive price wins. Otherwise it is derived from the inclusive one at
				// the rate in force at DateTime.Now, not at GueltigAb. If both fields are null,
				// GetValueOrDefault feeds 0 and the result is 0 rather than null.
				result = preisExklusiv != null ? 
					this.preisExklusiv : 
					GetAnsatzExklusiv(preisInklusiv.GetValueOrDefault(), Produkt.MwstGruppe, DateTime.Now);
				}

				return result;
			}
			set
			{
				// After storing, a change is also raised for the inclusive side, because that
				// getter may derive its value from the field just set.
				SetPropertyValue<decimal?>("AnsatzExklusiv", ref preisExklusiv, value);
				OnChanged(Fields.AnsatzInklusiv.PropertyName, -1, null);
			}
		}
		private decimal? preisInklusiv;
		[Persistent("PreisInklusiv")]
		public decimal? AnsatzInklusiv
		{
			get
			{
				decimal? result = null;
				if (IsSaving)
				{
					// muss für saving abgebildet bleiben - Nicht im Entity verarbeiten damit die DB ist, was der User angegeben hat.
					result = this.preisInklusiv;
				}
				else
				{
					if (this.Produkt == null)
						return result;

					// Mirror of AnsatzExklusiv: a stored inclusive price wins, otherwise it is
					// computed from the exclusive field with GetAnsatzInklusive at the current
					// date.
					result = preisInklusiv != null ? 
						this.preisInklusiv : 
						GetAnsatzInklusive(preisExklusiv.GetValueOrDefault(), Produkt.MwstGruppe, DateTime.Now);
				}
				return result;
			}
			set
			{
				// Raises a change for the exclusive side too, since that side is now derived from
				// this value.
				SetPropertyValue<decimal?>("AnsatzInklusiv", ref preisInklusiv, value);
				OnChanged(Fields.AnsatzExklusiv.PropertyName, -1, null);
			}
		}
		private Waehrung waehrung;
		[Persistent("Waehrung_Fk"), NotNullValidator2]
		public Waehrung Waehrung
		{
			get
			{
				return waehrung;
			}
			set
			{
				SetPropertyValue<Waehrung>("Waehrung", ref waehrung, value);
			}
		}
		private Produkt produkt;
		/// <summary>
		/// Validated as required, but both price getters and OnSaving also handle a null Produkt
		/// without failing.
		/// </summary>
		[Persistent("Produkt_Fk"), Association("Produkte2ProduktAnsaetze"), NotNullValidator2]
		public Produkt Produkt
		{
			get
			{
				return produkt;
			}
			set
			{
				SetPropertyValue<Produkt>("Produkt", ref produkt, value);
			}
		}
		private Produktansatzart ansatzArt;
		[Persistent("ProduktAnsatzArt_Fk"), NotNullValidator2]
		public Produktansatzart AnsatzArt
		{
			get
			{
				return ansatzArt;
			}
			set
			{
				SetPropertyValue<Produktansatzart>("AnsatzArt", ref ansatzArt, value);
			}
		}

		/// <summary>
		/// Yields the exclusive price when it is present, else the inclusive one. decimal.Zero is
		/// passed as the fallback when the alias evaluates to nothing.
		/// </summary>
		[PersistentAlias("IIF(Not IsNull([AnsatzExklusiv]), [AnsatzExklusiv], [AnsatzInklusiv])")]
		public decimal Preis
		{
			get
			{
				return EvaluateAlias<decimal>("Preis", decimal.Zero);
			}
		}

		/// <summary>
		/// Reports which side Preis came from: 'E' when AnsatzExklusiv is present, otherwise 'I'.
		/// </summary>
		[PersistentAlias("IIF(Not IsNull([AnsatzExklusiv]), 'E', 'I')")]
		public string PreisTyp
		{
			get { return (string)(EvaluateAlias("PreisTyp")); }
		}



		/// <summary>
		/// Keeps one stored side per product setting. With Produkt.AnsaetzeInklusiv true the
		/// exclusive price is cleared, otherwise the inclusive one is. The row then holds a single
		/// entered price, and the other side is derived on read. The clearing runs before
		/// base.OnSaving, so the base step sees the final values.
		/// </summary>
		protected override void OnSaving()
		{
			// With no product there is no flag to decide by, so both entered prices are saved
			// unchanged.
			if (this.Produkt == null)
			{
				base.OnSaving();
				return;
			}

			// Assigns through the property setters, so change notifications are raised for both
			// price properties.
			if (this.Produkt.AnsaetzeInklusiv)
				AnsatzExklusiv = null;
			else
				AnsatzInklusiv = null;

			base.OnSaving();
		}

		/// <summary>
		/// Operands for criteria on Produktansatz; Waehrung, Produkt and AnsatzArt return the
		/// related entity's FieldsClass for nested paths.
		/// </summary>
		public class FieldsClass : BusinessEntity.FieldsClass
		{
			public const string IdFieldName = "Id";
			public const string GueltigAbFieldName = "GueltigAb";
			public const string AnsatzExklusivFieldName = "AnsatzExklusiv";
			public const string AnsatzInklusivFieldName = "AnsatzInklusiv";
			public const string PreisFieldName = "Preis";
			public const string PreisTypFieldName = "PreisTyp";

			public FieldsClass()
			{
			}

			public FieldsClass(string propertyName)
				: base(propertyName)
			{
			}

			public OperandProperty Id
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.IdFieldName));
				}
			}
			public OperandProperty GueltigAb
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.GueltigAbFieldName));
				}
			}
			public OperandProperty AnsatzExklusiv
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.AnsatzExklusivFieldName));
				}
			}
			public OperandProperty AnsatzInklusiv
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.AnsatzInklusivFieldName));
				}
			}
			public Waehrung.FieldsClass Waehrung
			{
				get
				{
					return new Waehrung.FieldsClass(this.GetNestedName("Waehrung"));
				}
			}
			public Produkt.FieldsClass Produkt
			{
				get
				{
					return new Produkt.FieldsClass(this.GetNestedName("Produkt"));
				}
			}
			public Produktansatzart.FieldsClass AnsatzArt
			{
				get
				{
					return new Produktansatzart.FieldsClass(this.GetNestedName("AnsatzArt"));
				}
			}
			public OperandProperty Preis
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.PreisFieldName));
				}
			}
			public OperandProperty PreisTyp
			{
				get
				{
					return new OperandProperty(this.GetNestedName(FieldsClass.PreisTypFieldName));
				}
			}
		}

		#region Static Meta-Data

		/// <summary>
		/// Multiplies the exclusive price by (1 + Satz / 100), so Satz is read as a percentage,
		/// then rounds with the framework Math.Round using the rate's Rundung. Example: 100 at Satz
		/// 8 gives 108 before rounding. A null mwstGruppe returns the initial 0. Any exception from
		/// the rate lookup or the rounding is logged and also yields 0, so a caller sees the same 0
		/// for a failure as for a zero price.
		/// </summary>
		public static decimal GetAnsatzInklusive(decimal ansatzExklusiv, MwstGruppe mwstGruppe, DateTime gueltigAb)
		{
			decimal? ansatzInkl = 0;
			try
			{
				if (mwstGruppe != null)
				{
					// The rate is picked by the date passed in; both price getters pass
					// DateTime.Now.
					MwstSatz mwstSatz = mwstGruppe.GetMwstSatz(gueltigAb);
					decimal rundung = mwstSatz.Rundung;
					ansatzInkl = Lorsanix.Framework.Utilities.Math.Round(ansatzExklusiv * (1 + mwstSatz.Satz / 100), rundung);
				}
			}
			catch(Exception ex)
			{
				typeof(Produktansatz).Log().Error("Can't get price inclusive tax.", ex);
			}
			return ansatzInkl.GetValueOrDefault();
		}

		/// <summary>
		/// Inverse of GetAnsatzInklusive, multiplying by the reciprocal of (1 + Satz / 100).
		/// Example: 108 at Satz 8 gives 108 * (1 / 1.08), which in decimal arithmetic comes out
		/// just below 100 before rounding. Rundung therefore decides whether the round trip returns
		/// exactly 100. A null group or any exception gives 0, as in GetAnsatzInklusive.
		/// </summary>
		public static decimal GetAnsatzExklusiv(decimal ansatzInkl, MwstGruppe mwstGruppe, DateTime gueltigAb)
		{
			decimal? ansatzExkl = 0;
			try
			{
				if (mwstGruppe != null)
				{
					MwstSatz mwstSatz = mwstGruppe.GetMwstSatz(gueltigAb);
					decimal rundung = mwstSatz.Rundung;
					ansatzExkl = Lorsanix.Framework.Utilities.Math.Round(ansatzInkl * (1 / (1 + mwstSatz.Satz / 100)), rundung);
				}
			}
			catch(Exception ex)
			{
				typeof(Produktansatz).Log().Error("Can't get price exclusive tax.", ex);
			}
			return ansatzExkl.GetValueOrDefault();
		}

		private static FieldsClass fields;

		/// <summary>
		/// Created on the first read and shared afterwards; the price setters use it to look up the
		/// property names they raise changes for.
		/// </summary>
		public static FieldsClass Fields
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
	#endregion
}
