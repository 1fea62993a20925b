/*
 * Persists rate records in Stammdaten.MwstSaetze. Each record holds six short and six long text
 * variants, a validity date, a decimal Satz and Rundung, accounting strings, an Inactive flag and
 * a required reference to MwstGruppe. Setters route through SetPropertyValue so XPO tracks
 * changes, and validation attributes define which values pass validation. The text fields start
 * empty, so the first short and first long text fail until filled. The static Fields object and
 * nested FieldsClass give criteria operands for every property and let queries walk into the
 * related MwstGruppe.
 */
using Lorsanix.Framework.Data.Validation;
using System;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
	/// <summary>
	/// Records sort by Bezeichnung1 by default. TrackingInfo's InactiveFlag names the Inactive
	/// property defined below, and the 'Locking' field carries the optimistic-lock value.
	/// </summary>
	[
	Persistent("Stammdaten.MwstSaetze")
	, OptimisticLocking("Locking", Enabled = true)
	, Lorsanix.Framework.Xpo.TrackingInfo(
		InactiveFlag = "Inactive",
		InactiveDate = "InactiveDate",
		ChangedBy = "ChangedBy",                            
		ChangeDate = "ChangeDate",
		CreatedBy = "CreatedBy",
		CreateDate = "CreateDate")
	, DefaultOrderProperty("Bezeichnung1")
	, HasSelfValidation()
	]
	public class MwstSatz : BusinessEntity
	{
		private static FieldsClass fields;
		private Guid id;
		/// <summary>
		/// All twelve text fields start as string.Empty rather than null. Only the first short and
		/// first long text require at least one character, so a new record fails validation until
		/// both are filled.
		/// </summary>
		private string kurzbezeichnung1 = string.Empty;
		private string kurzbezeichnung2 = string.Empty;
		private string kurzbezeichnung3 = string.Empty;
		private string kurzbezeichnung4 = string.Empty;
		private string kurzbezeichnung5 = string.Empty;
		private string kurzbezeichnung6 = string.Empty;
		private string bezeichnung1 = string.Empty;
		private string bezeichnung2 = string.Empty;
		private string bezeichnung3 = string.Empty;
		private string bezeichnung4 = string.Empty;
		private string bezeichnung5 = string.Empty;
		private string bezeichnung6 = string.Empty;
		/// <summary>
		/// Satz and Rundung default to 0, which both range validators accept.
		/// </summary>
		private DateTime gueltigAb;
		private decimal satz;
		private decimal rundung;
		/// <summary>
		/// These three strings have no initializer and start as null.
		/// </summary>
		private string konto;
		private string kostenstelle;
		private string buchhaltungsCode;
		private bool inactive;

		private MwstGruppe mwstGruppe;

		#region Constructor

		/// <summary>
		/// XPO creates and loads instances through this constructor.
		/// </summary>
		public MwstSatz(Session session) : base(session) { }

		#endregion

		#region ID

		/// <summary>
		/// Key(true) makes XPO generate the Guid key on first save.
		/// </summary>
		[
		Key(true)
		, Persistent("Id")
		]
		public Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		#endregion

		#region Kurzbezeichnung

		/// <summary>
		/// The column name carries a '$1' suffix, while the property and its Fields constant use
		/// Kurzbezeichnung1; criteria use the property name.
		/// </summary>
		[
		StringLengthValidator2(1, 50)
		, Persistent("Kurzbezeichnung$1")
		]
		public string Kurzbezeichnung1
		{
			get { return kurzbezeichnung1; }
			set { SetPropertyValue("Kurzbezeichnung1", ref kurzbezeichnung1, value); }
		}

		/// <summary>
		/// Variants 2 to 6 accept 0 to 50 characters, so the empty default passes.
		/// </summary>
		[
		StringLengthValidator2(0, 50)
		, Persistent("Kurzbezeichnung$2")
		]
		public string Kurzbezeichnung2
		{
			get { return kurzbezeichnung2; }
			set { SetPropertyValue("Kurzbezeichnung2", ref kurzbezeichnung2, value); }
		}
		
		[
		StringLengthValidator2(0, 50)
		, Persistent("Kurzbezeichnung$3")
		]
		public string Kurzbezeichnung3
		{
			get { return kurzbezeichnung3; }
			set { SetPropertyValue("Kurzbezeichnung3", ref kurzbezeichnung3, value); }
		}

		[
		StringLengthValidator2(0, 50)
		, Persistent("Kurzbezeichnung$4")
		]
		public string Kurzbezeichnung4
		{
			get { return kurzbezeichnung4; }
			set { SetPropertyValue("Kurzbezeichnung4", ref kurzbezeichnung4, value); }
		}

		[
		StringLengthValidator2(0, 50)
		, Persistent("Kurzbezeichnung$5")
		]
		public string Kurzbezeichnung5
		{
			get { return kurzbezeichnung5; }
			set { SetPropertyValue("Kurzbezeichnung5", ref kurzbezeichnung5, value); }
		}

		[
		StringLengthValidator2(0, 50)
		, Persistent("Kurzbezeichnung$6")
		]
		public string Kurzbezeichnung6
		{
			get { return kurzbezeichnung6; }
			set { SetPropertyValue("Kurzbezeichnung6", ref kurzbezeichnung6, value); }
		}

		#endregion

		#region Bezeichnung

		/// <summary>
		/// Same rule as Kurzbezeichnung1, 1 to 50 characters; this property is also the default
		/// sort order.
		/// </summary>
		[
		StringLengthValidator2(1, 50)
		, Persistent("Bezeichnung$1")
		]
		public string Bezeichnung1
		{
			get { return bezeichnung1; }
			set { SetPropertyValue("Bezeichnung1", ref bezeichnung1, value); }
		}

		/// <summary>
		/// Like Kurzbezeichnung2 to 6, variants 2 to 6 take 0 to 50 characters and may stay empty.
		/// </summary>
		[
		StringLengthValidator2(0, 50)
		, Persistent("Bezeichnung$2"),
		]
		public string Bezeichnung2
		{
			get { return bezeichnung2; }
			set { SetPropertyValue("Bezeichnung2", ref bezeichnung2, value); }
		}
		
		[
		StringLengthValidator2(0, 50)
		, Persistent("Bezeichnung$3")
		]
		public string Bezeichnung3
		{
			get { return bezeichnung3; }
			set { SetPropertyValue("Bezeichnung3", ref bezeichnung3, value); }
		}
		[
		StringLengthValidator2(0, 50)
		, Persistent("Bezeichnung$4")
		]
		public string Bezeichnung4
		{
			get { return bezeichnung4; }
			set { SetPropertyValue("Bezeichnung4", ref bezeichnung4, value); }
		}

		[
		StringLengthValidator2(0, 50)
		, Persistent("Bezeichnung$5")
		]
		public string Bezeichnung5
		{
			get { return bezeichnung5; }
			set { SetPropertyValue("Bezeichnung5", ref bezeichnung5, value); }
		}

		[
		StringLengthValidator2(0, 50)
		, Persistent("Bezeichnung$6")
		]
		public string Bezeichnung6
		{
			get { return bezeichnung6; }
			set { SetPropertyValue("Bezeichnung6", ref bezeichnung6, value); }
		}

		#endregion

		#region GueltigAb

		/// <summary>
		/// Values are read and written through DateTimeToDateConverter, while the property itself
		/// is typed DateTime.
		/// </summary>
		[
		Persistent("GueltigAb")
		, ValueConverter(typeof(DateTimeToDateConverter)),
		]
		public DateTime GueltigAb
		{
			get { return gueltigAb; }
			set { SetPropertyValue("GueltigAb", ref gueltigAb, value); }
		}

		#endregion

		#region Satz

		/// <summary>
		/// The lower bound 0 is inclusive and the upper bound is ignored: -1 fails, while 100 and
		/// 150 both pass because the '100' is not checked.
		/// </summary>
		[
		Persistent("Satz")
		, RangeValidator2(typeof(decimal), "0", RangeBoundaryType.Inclusive, "100", RangeBoundaryType.Ignore)
		]
		public decimal Satz
		{
			get { return satz; }
			set { SetPropertyValue("Satz", ref satz, value); }
		}

		#endregion

		#region Rundung

		/// <summary>
		/// Only non-negativity is checked because the upper '0' is ignored, so 0.05 passes and
		/// -0.01 fails.
		/// </summary>
		[
		Persistent("Rundung")
		, RangeValidator2(typeof(decimal), "0", RangeBoundaryType.Inclusive, "0", RangeBoundaryType.Ignore)]
		public decimal Rundung
		{
			get { return rundung; }
			set { SetPropertyValue("Rundung", ref rundung, value); }
		}

		#endregion

		#region Konto

		/// <summary>
		/// Konto, Kostenstelle and BuchhaltungsCode share one rule: optional, 0 to 50 characters.
		/// </summary>
		[
		StringLengthValidator2(0, 50)
		, Persistent("Konto")
		]
		public string Konto
		{
			get { return konto; }
			set { SetPropertyValue("Konto", ref konto, value); }
		}

		#endregion

		#region Kostenstelle

		[
		StringLengthValidator2(0, 50)
		, Persistent("Kostenstelle")
		]
		public string Kostenstelle
		{
			get { return kostenstelle; }
			set { SetPropertyValue("Kostenstelle", ref kostenstelle, value); }
		}

		#endregion

		#region BuchhaltungsCode

		/// <summary>
		/// The column is Buchhaltungscode with a lowercase c, while the property and its constant
		/// use BuchhaltungsCode.
		/// </summary>
		[
		StringLengthValidator2(0, 50)
		, Persistent("Buchhaltungscode")
		]
		public string BuchhaltungsCode
		{
			get { return buchhaltungsCode; }
			set { SetPropertyValue("BuchhaltungsCode", ref buchhaltungsCode, value); }
		}

		#endregion

		#region Inactive

		/// <summary>
		/// Named by TrackingInfo's InactiveFlag in the class attributes; the class itself only
		/// stores the value.
		/// </summary>
		[Persistent("Inactive")]
		public bool Inactive
		{
			get { return inactive; }
			set { SetPropertyValue("Inactive", ref inactive, value); }
		}

		#endregion

		#region MwstGruppe

		/// <summary>
		/// Reference side of the 'MwstSaetze' association, stored in column MwstGruppe_Fk.
		/// NotNullValidator2 makes a rate without a group fail validation, and XPO expects a
		/// collection with the same association name on MwstGruppe.
		/// </summary>
		[
		Association("MwstSaetze")
		, NotNullValidator2
		, Persistent("MwstGruppe_Fk")
		]
		public MwstGruppe MwstGruppe
		{
			get { return mwstGruppe; }
			set { SetPropertyValue("MwstGruppe", ref mwstGruppe, value); }
		}

		#endregion

		#region Fields

		/// <summary>
		/// 'new' hides the base Fields; the FieldsClass is created on first access and reused for
		/// later calls.
		/// </summary>
		public new static FieldsClass Fields
		{
			get
			{
				if (fields == null)
					fields = new FieldsClass();

				return fields;
			}
		}

		#region FieldsClass

		/// <summary>
		/// Every scalar property has a name constant here, and each getter returns a fresh
		/// OperandProperty from GetNestedName.
		/// </summary>
		public class FieldsClass : Lorsanix.Framework.Xpo.BusinessEntity.FieldsClass
		{
			public const string IdFieldName = "Id";
			public const string Kurzbezeichnung1FieldName = "Kurzbezeichnung1";
			public const string Kurzbezeichnung2FieldName = "Kurzbezeichnung2";
			public const string Kurzbezeichnung3FieldName = "Kurzbezeichnung3";
			public const string Kurzbezeichnung4FieldName = "Kurzbezeichnung4";
			public const string Kurzbezeichnung5FieldName = "Kurzbezeichnung5";
			public const string Kurzbezeichnung6FieldName = "Kurzbezeichnung6";
			public const string Bezeichnung1FieldName = "Bezeichnung1";
			public const string Bezeichnung2FieldName = "Bezeichnung2";
			public const string Bezeichnung3FieldName = "Bezeichnung3";
			public const string Bezeichnung4FieldName = "Bezeichnung4";
			public const string Bezeichnung5FieldName = "Bezeichnung5";
			public const string Bezeichnung6FieldName = "Bezeichnung6";
			public const string GueltigAbFieldName = "GueltigAb";
			public const string SatzFieldName = "Satz";
			public const string RundungFieldName = "Rundung";
			public const string KontoFieldName = "Konto";
			public const string KostenstelleFieldName = "Kostenstelle";
			public const string BuchhaltungsCodeFieldName = "BuchhaltungsCode";
			public const string InactiveFieldName = "Inactive";

			/// <summary>
			/// Root-level instance, as returned by MwstSatz.Fields.
			/// </summary>
			public FieldsClass() : base()
			{ }

			/// <summary>
			/// Takes a property name for use when another entity's fields navigate to MwstSatz.
			/// </summary>
			public FieldsClass(string propertyName) : base(propertyName)
			{ }

			public OperandProperty Id
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.IdFieldName)); }
			}

			public OperandProperty Kurzbezeichnung1
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Kurzbezeichnung1FieldName)); }
			}

			public OperandProperty Kurzbezeichnung2
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Kurzbezeichnung2FieldName)); }
			}

			public OperandProperty Kurzbezeichnung3
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Kurzbezeichnung3FieldName)); }
			}

			public OperandProperty Kurzbezeichnung4
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Kurzbezeichnung4FieldName)); }
			}

			public OperandProperty Kurzbezeichnung5
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Kurzbezeichnung5FieldName)); }
			}

			public OperandProperty Kurzbezeichnung6
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Kurzbezeichnung6FieldName)); }
			}

			public OperandProperty Bezeichnung1
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Bezeichnung1FieldName)); }
			}

			public OperandProperty Bezeichnung2
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Bezeichnung2FieldName)); }
			}

			public OperandProperty Bezeichnung3
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Bezeichnung3FieldName)); }
			}

			public OperandProperty Bezeichnung4
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Bezeichnung4FieldName)); }
			}

			public OperandProperty Bezeichnung5
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Bezeichnung5FieldName)); }
			}

			public OperandProperty Bezeichnung6
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.Bezeichnung6FieldName)); }
			}

			public OperandProperty GueltigAb
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.GueltigAbFieldName)); }
			}

			public OperandProperty Satz
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.SatzFieldName)); }
			}

			public OperandProperty Rundung
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.RundungFieldName)); }
			}

			public OperandProperty Konto
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.KontoFieldName)); }
			}

			public OperandProperty Kostenstelle
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.KostenstelleFieldName)); }
			}

			public OperandProperty BuchhaltungsCode
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.BuchhaltungsCodeFieldName)); }
			}

			public OperandProperty Inactive
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.InactiveFieldName)); }
			}

			/// <summary>
			/// Returns MwstGruppe's own FieldsClass built with the nested name 'MwstGruppe', so
			/// criteria written as Fields.MwstGruppe plus a group property reach the group through
			/// the reference. This member passes a literal rather than a constant.
			/// </summary>
			public MwstGruppe.FieldsClass MwstGruppe
			{
				get { return new MwstGruppe.FieldsClass(GetNestedName("MwstGruppe")); }
			}
		}
		#endregion

		#endregion
	}
}
