/*
 * Base for persisted delivery slips: number, status, delivery date, opening and closing text, and
 * a collection of positions, with a Guid key, optimistic locking and tracking fields. A derived
 * slip type supplies a LieferscheinpositionPrintobjectsFactory through CreatePrintObjectFactory.
 * PrintLieferscheinpositionen uses that factory to build the rows a report prints. The built
 * collection is cached and discarded in OnChanged on any property change, so the next read
 * rebuilds it from current data. The formatted address properties return empty strings here and
 * are virtual so derived types can supply them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	/// <summary>
	/// Delivery slip base class.
	/// Represents the immutable content of a delivery slip.
	/// </summary>
	[Persistent("AuftragMgmt.BasisLieferscheine")]
	[OptimisticLocking("Locking", Enabled = true)]
	[HasSelfValidation]
	[TrackingInfo(ChangeDate = "ChangeDate", InactiveDate = "InactiveDate", InactiveFlag = "Inactive", ChangedBy = "ChangedBy", CreateDate = "CreateDate", CreatedBy = "CreatedBy")]
	public abstract class BasisLieferschein : BusinessEntity
	{
		#region Constructors...

		protected BasisLieferschein(Session session) : base(session)
		{ }

		#endregion // Constructors

		#region Auto-properties

		Guid id;
		/// <summary>
		/// Key(true) lets XPO generate the Guid key.
		/// </summary>
		[Persistent("Id"), Key(true)]
		public Guid Id
		{
			get { return id; }
			set { SetPropertyValue("Id", ref id, value); }
		}

		LieferscheinStatus status;
		[Persistent("Status")]
		public LieferscheinStatus Status
		{
			get { return status; }
			set { SetPropertyValue("Status", ref status, value); }
		}

		int nr;
		/// <summary>
		/// Nr must lie between 1 and Int32.MaxValue inclusive, so zero and negative numbers fail
		/// validation.
		/// </summary>
		[Persistent("Nr"), RangeValidator2(1, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive)]
		public int Nr
		{
			get { return nr; }
			set { SetPropertyValue("Nr", ref nr, value); }
		}

		DateTime lieferdatum;
		[Persistent("Lieferdatum")]
		public DateTime Lieferdatum
		{
			get { return lieferdatum; }
			set { SetPropertyValue("Lieferdatum", ref lieferdatum, value); }
		}

		string anfangstext;
		[Persistent("Anfangstext")]
		public string Anfangstext
		{
			get { return anfangstext; }
			set { SetPropertyValue("Anfangstext", ref anfangstext, value); }
		}

		string schlusstext;
		[Persistent("Schlusstext")]
		public string Schlusstext
		{
			get { return schlusstext; }
			set { SetPropertyValue("Schlusstext", ref schlusstext, value); }
		}

		#endregion // Auto-properties

		#region Dependencies...

		/// <summary>
		/// The association name must match the one on BasisLieferscheinposition. GetCollection
		/// returns the XPO-managed collection of positions that refer to this slip.
		/// </summary>
		[Association("BasisLieferscheinpositionen_BasisLieferschein", typeof(BasisLieferscheinposition))]
		public XPCollection<BasisLieferscheinposition> LieferscheinPositionen
		{
			get { return GetCollection<BasisLieferscheinposition>("LieferscheinPositionen"); }
		}
		#endregion // Dependencies

		#region Non-persistent properties...

		/// <summary>
		/// Virtual so a derived slip can supply a formatted shipping address; the base returns an
		/// empty string, as does KundenadresseFormatiert below.
		/// </summary>
		[NonPersistent]
		public virtual string VersandadresseFormatiert
		{
			get { return String.Empty; }
		}

		[NonPersistent]
		public virtual string KundenadresseFormatiert
		{
			get { return String.Empty; }
		}

		#endregion // Non-persistent properties

		/// <summary>
		/// Created by the first read of PrintLieferscheinpositionen that gets past the loading and
		/// saving checks, then kept for the object's lifetime.
		/// </summary>
		LieferscheinpositionPrintobjectsFactory printObjectFactory;

		/// <summary>
		/// Hidden from code completion but visible at design time, so report designers can bind to
		/// it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[MemberDesignTimeVisibility(true)]
		[NonPersistent]
		public XPCollection<BasisLieferschein.LieferscheinPositionPrintObject> PrintLieferscheinpositionen
		{
			get
			{
				// Returns null while XPO loads or saves the object, so no print rows are built
				// during those phases.
				if (IsLoading)
					return null;
				if (IsSaving)
					return null;

				// The factory comes from the virtual CreatePrintObjectFactory, so which rows are
				// built depends on the concrete slip type.
				if (printObjectFactory == null)
					printObjectFactory = CreatePrintObjectFactory();

				// An empty collection counts as missing and is rebuilt on every read, so a slip
				// with no printable rows calls the factory each time.
				if (printLieferscheinpositionen == null || printLieferscheinpositionen.Count <= 0)
					printLieferscheinpositionen = printObjectFactory.CreatePrintObjects(this);

				return printLieferscheinpositionen;
			}
			set
			{
				// Assigns the cache directly, not through SetPropertyValue, so clearing it from
				// OnChanged raises no further change and does not recurse.
				printLieferscheinpositionen = value;
			}
		}
		XPCollection<LieferscheinPositionPrintObject> printLieferscheinpositionen;

		/// <summary>
		/// Derived slip types return their factory here. The getter calls the result without a null
		/// check, so it needs a non-null factory.
		/// </summary>
		internal virtual LieferscheinpositionPrintobjectsFactory CreatePrintObjectFactory()
		{
			return null;
		}

		protected override void OnChanged(string propertyName, object oldValue, object newValue)
		{
			base.OnChanged(propertyName, oldValue, newValue);
			// Any property change discards the print rows, so the next read of
			// PrintLieferscheinpositionen rebuilds them from current values.
			PrintLieferscheinpositionen = null;
		}

		public override string ToString()
		{
			// Reads the backing fields directly: Nr 42 gives "42, " followed by the date in the
			// current culture's short format.
			return String.Format(@"{0}, {1}", nr, lieferdatum.ToShortDateString());
		}

		#region Fields...

		static FieldsClass fields;

		public static FieldsClass Fields
		{
			get
			{
				if (fields == null)
					fields = new FieldsClass();
				return fields;
			}
		}

		/// <summary>
		/// One printed row of a slip, held only in memory. It has slots for a group header, a group
		/// footer or a delivery slip position, plus the owning slip and Reihenfolge for ordering.
		/// </summary>
		[NonPersistent]
		public class LieferscheinPositionPrintObject : PersistentBase
		{
			public LieferscheinPositionPrintObject(Session session) : base(session)
			{
				// Each row gets a fresh Guid when constructed, which gives it a distinct identity
				// even though it is never stored.
				Id = Guid.NewGuid();
			}

			[NonPersistent]
			public Guid Id { get; set; }
			[NonPersistent]
			public int Reihenfolge { get; set; }
			[NonPersistent]
			public BasisLieferschein Lieferschein { get; set; }
			[NonPersistent]
			public Auftragstrukturposition GroupHeader { get; set; }
			[NonPersistent]
			public Auftragstrukturposition GroupFooter { get; set; }
			[NonPersistent]
			public AuftragLieferscheinposition Lieferscheinposition { get; set; }
		}

		/// <summary>
		/// Typed criteria operands for the slip's properties. Derived slips' FieldsClass types
		/// extend it with their own.
		/// </summary>
		public class FieldsClass : BusinessEntity.FieldsClass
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

			public OperandProperty Id
			{
				get { return new OperandProperty(GetNestedName("Id")); }
			}

			public OperandProperty Status
			{
				get { return new OperandProperty(GetNestedName("Status")); }
			}

			public OperandProperty Nr
			{
				get { return new OperandProperty(GetNestedName("Nr")); }
			}

			public OperandProperty Lieferdatum
			{
				get { return new OperandProperty(GetNestedName("Lieferdatum")); }
			}

			public const string AnfangstextFieldName = "Anfangstext";
			public OperandProperty Anfangstext
			{
				get { return new OperandProperty(GetNestedName(AnfangstextFieldName)); }
			}

			public const string SchlusstextFieldName = "Schlusstext";
			public OperandProperty Schlusstext
			{
				get { return new OperandProperty(GetNestedName(SchlusstextFieldName)); }
			}
			public const string LieferscheinPositionenFieldName = "LieferscheinPositionen";
			public OperandProperty LieferscheinPositionen
			{
				get { return new OperandProperty(GetNestedName(LieferscheinPositionenFieldName)); }
			}

			public const string LieferscheinPositionPrintObjectsFieldName = "LieferscheinPositionPrintObjects";
			public OperandProperty LieferscheinPositionPrintObjects
			{
				get { return new OperandProperty(GetNestedName(LieferscheinPositionPrintObjectsFieldName)); }
			}
			public const string VersandadresseFormatiertFieldName = "VersandadresseFormatiert";
			public OperandProperty VersandadresseFormatiert
			{
				get { return new OperandProperty(GetNestedName(VersandadresseFormatiertFieldName)); }
			}
			public const string KundenadresseFormatiertFieldName = "KundenadresseFormatiert";
			public OperandProperty KundenadresseFormatiert
			{
				get { return new OperandProperty(GetNestedName(KundenadresseFormatiertFieldName)); }
			}
		}

		#endregion // Fields
	}
}
