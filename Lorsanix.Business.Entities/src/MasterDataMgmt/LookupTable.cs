/*
 * Maps a persistent XPO entity onto the Stammdaten.Codetabellen table. The entity holds a Guid
 * key, an ordering number, a label, visibility and three Allow* flags, display settings, a long
 * number range, and a one-to-many collection of LookupTableValue rows. Every setter goes through
 * SetPropertyValue, so XPO records the change and marks the object modified. Validation attributes
 * restrict Nr, Bezeichnung and DisplayPattern. The static Fields object supplies OperandProperty
 * instances for building criteria against these properties.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data.Validation;
using System.Xml.Serialization;
using Newtonsoft.Json;using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
	/// <summary>
	/// Sets the table name, the optimistic-lock field 'Locking' and the default sort on Nr.
	/// TrackingInfo maps audit roles to the named properties, and HasSelfValidation enables
	/// Enterprise Library self-validation for the class.
	/// </summary>
	[
	Persistent("Stammdaten.Codetabellen")
	, OptimisticLocking("Locking", Enabled = true)
	, Lorsanix.Framework.Xpo.TrackingInfo(
	InactiveFlag = "Inactive",
	InactiveDate = "InactiveDate",
	ChangedBy = "ChangedBy",
	ChangeDate = "ChangeDate",
	CreatedBy = "CreatedBy",
	CreateDate = "CreateDate")
	, DefaultOrderProperty("Nr")
	, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation()
	]
	public class LookupTable : Lorsanix.Framework.Xpo.BusinessEntity
	{
		/// <summary>
		/// Shared by all instances and filled lazily by the Fields getter.
		/// </summary>
		private static FieldsClass fields;
		private Guid id;
		private int nr;
		private string bezeichnung;
		private bool visible;
		private bool allowInsertNewCode;
		private bool allowUpdateCode;
		private bool allowDeleteCode;
		private string displayName;
		private string displayPattern;
		private long numberSystemRange;
		
		#region Constructor

		/// <summary>
		/// XPO creates and loads instances through this constructor; the session ties the object to
		/// its unit of work.
		/// </summary>
		public LookupTable(Session session) : base(session) { }

		#endregion

		#region ID

		/// <summary>
		/// Key(true) lets XPO generate the Guid when a new object is saved, so callers need not
		/// assign Id.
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

		#region Nr

		/// <summary>
		/// The inclusive range is 1 to Int32.MaxValue, so the default 0 or any negative value fails
		/// validation until Nr is set.
		/// </summary>
		[
		Persistent("Nr")
		, RangeValidator2(1, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive)
		]
		public int Nr
		{
			get { return nr; }
			set { SetPropertyValue("Nr", ref nr, value); }
		}

		#endregion

		#region Bezeichnung

		/// <summary>
		/// Must be 1 to 50 characters; an empty string fails.
		/// </summary>
		[
		Persistent("Bezeichnung"),
		StringLengthValidator2(1, 50)
		]
		public string Bezeichnung
		{
			get { return bezeichnung; }
			set { SetPropertyValue("Bezeichnung", ref bezeichnung, value); }
		}

		#endregion

		#region Visible

		[Persistent("Visible")]
		public bool Visible
		{
			get { return visible; }
			set { SetPropertyValue("Visible", ref visible, value); }
		}

		#endregion

		#region AllowInsertNewCode

		/// <summary>
		/// The three Allow* values are only stored; nothing in this class reads them.
		/// </summary>
		[Persistent("AllowInsertNewCode")]
		public bool AllowInsertNewCode
		{
			get { return allowInsertNewCode; }
			set { SetPropertyValue("AllowInsertNewCode", ref allowInsertNewCode, value); }
		}

		#endregion

		#region AllowUpdateCode

		[Persistent("AllowUpdateCode")]
		public bool AllowUpdateCode
		{
			get { return allowUpdateCode; }
			set { SetPropertyValue("AllowUpdateCode", ref allowUpdateCode, value); }
		}

		#endregion

		#region AllowDeleteCode

		[Persistent("AllowDeleteCode")]
		public bool AllowDeleteCode
		{
			get { return allowDeleteCode; }
			set { SetPropertyValue("AllowDeleteCode", ref allowDeleteCode, value); }
		}

		#endregion

		#region DisplayName

		/// <summary>
		/// No length validator applies here, unlike Bezeichnung and DisplayPattern.
		/// </summary>
		[Persistent("DisplayName")]
		public string DisplayName
		{
			get { return displayName; }
			set { SetPropertyValue("DisplayName", ref displayName, value); }
		}

		#endregion

		#region DisplayPattern

		/// <summary>
		/// Length 1 to 100 is enforced, twice Bezeichnung's limit.
		/// </summary>
		[Persistent("DisplayPattern")
		, StringLengthValidator2(1, 100)
		]
		public string DisplayPattern
		{
			get { return displayPattern; }
			set { SetPropertyValue("DisplayPattern", ref displayPattern, value); }
		}

		#endregion

		#region NumberSystemRange

		[Persistent("NumberSystemRange")]
		public long NumberSystemRange
		{
			get { return numberSystemRange; }
			set { SetPropertyValue("NumberSystemRange", ref numberSystemRange, value); }
		}

		#endregion

		#region TableEntries

		/// <summary>
		/// One-to-many side of the 'TableEntries' association. XPO pairs it with a LookupTableValue
		/// reference carrying the same association name and creates the collection on first access
		/// through GetCollection.
		/// </summary>
		[Association("TableEntries", typeof(LookupTableValue))]
		public XPCollection<LookupTableValue> TableEntries
		{
			get { return GetCollection<LookupTableValue>("TableEntries"); }
		}

		#endregion

		#region Fields

		/// <summary>
		/// 'new' hides the base-class Fields, so LookupTable.Fields returns this entity's
		/// FieldsClass. The instance is created on first access and then reused.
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
		/// Each property returns a new OperandProperty built from GetNestedName, so queries refer
		/// to these properties through typed members instead of loose strings.
		/// </summary>
		public class FieldsClass : Lorsanix.Framework.Xpo.BusinessEntity.FieldsClass
		{
			/// <summary>
			/// Only four properties have name constants; the other getters pass literal strings, so
			/// a property rename must update both kinds.
			/// </summary>
			public const string BezeichnungFieldName = "Bezeichnung";
			public const string DisplayNameFieldName = "DisplayName";
			public const string DisplayPatternFieldName = "DisplayPattern";
			public const string TableEntriesFieldName = "TableEntries";

			public FieldsClass() : base()
			{ }

			/// <summary>
			/// Forwards a property name to the base class for nested access, as the MwstGruppe
			/// member of MwstSatz.FieldsClass does with its own type.
			/// </summary>
			public FieldsClass(string propertyName) : base(propertyName)
			{ }

			public OperandProperty Id
			{
				get { return new OperandProperty(GetNestedName("Id")); }
			}

			public OperandProperty Nr
			{
				get { return new OperandProperty(GetNestedName("Nr")); }
			}

			public OperandProperty Bezeichnung
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.BezeichnungFieldName)); }
			}

			public OperandProperty Visible
			{
				get { return new OperandProperty(GetNestedName("Visible")); }
				}

			public OperandProperty AllowInsertNewCode
			{
				get { return new OperandProperty(GetNestedName("AllowInsertNewCode")); }
			}

			public OperandProperty AllowUpdateCode
			{
				get { return new OperandProperty(GetNestedName("AllowUpdateCode")); }
			}

			public OperandProperty AllowDeleteCode
			{
				get { return new OperandProperty(GetNestedName("AllowDeleteCode")); }
				}

			public OperandProperty DisplayName
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.DisplayNameFieldName)); }
			}

			public OperandProperty DisplayPattern
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.DisplayPatternFieldName)); }
			}

			public OperandProperty NumberSystemRange
			{
				get { return new OperandProperty(GetNestedName("NumberSystemRange")); }
				}
				
				public OperandProperty TableEntries
			{
				get { return new OperandProperty(GetNestedName(FieldsClass.TableEntriesFieldName)); }
			}
		}
		#endregion

		#endregion
	}
}
