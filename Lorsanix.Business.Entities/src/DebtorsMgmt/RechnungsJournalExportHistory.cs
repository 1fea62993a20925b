/*
 * Records one export run of a RechnungsJournal in DebitorenMgmt.RechnungsJournalExportHistory. It
 * keeps the export date, the interface id and name, the option, VAT-method and condensing settings
 * as strings, rounding and two optional flags, the file name with an MD5 string, and the user and
 * machine that ran the export. Apart from a Guid key it holds no logic; the fields are only stored
 * and read through the base Set helper. The static Fields object provides operand builders for
 * criteria.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt {
	using System;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	using Lorsanix.Framework.Xpo;

	/// <summary>
	/// Locking is off, so concurrent saves do not conflict on a version member; TrackingInfo names
	/// only change and creation members, with no inactive flag.
	/// </summary>
	[HasSelfValidation]
	[OptimisticLocking(false)]
	[Persistent("DebitorenMgmt.RechnungsJournalExportHistory")]
	[TrackingInfo(ChangedBy="ChangedBy", ChangeDate="ChangeDate",
		CreatedBy="CreatedBy", CreateDate="CreateDate")]
	public class RechnungsJournalExportHistory : BusinessEntity {
		private Guid id;
		private RechnungsJournal rechnungsJournal;
		private DateTime exportDatum;
		/// <summary>
		/// Kept as a plain Guid beside the name string; no association to an interface entity is
		/// declared.
		/// </summary>
		private Guid exportSchnittstellenId;
		private string exportSchnittstelle;
		private string exportOptionen;
		private string exportMwstMethode;
		/// <summary>
		/// Nullable so that "not recorded" stays distinct from a rounding of 0.
		/// </summary>
		private decimal? exportRundung;
		private string exportDatei;
		/// <summary>
		/// Stored as given; this class neither computes nor checks the hash.
		/// </summary>
		private string exportDateiMD5;
		private string rechnungsbuchungenVerdichtung;
		private string zahlungsbuchungenVerdichtung;
		/// <summary>
		/// Both flags are nullable, so null is a third state distinct from false.
		/// </summary>
		private bool? exportBuchungen0Betrag;
		private bool? exportAbacusFibuLight;
		/// <summary>
		/// A bare Guid with no association, stored next to the text fields for app user, machine
		/// and domain user.
		/// </summary>
		private Guid exportedBy;
		private string exportedByAppUser;
		private string exportedFromMachine;
		private string exportedByDomainUser;

		public RechnungsJournalExportHistory (Session session) : base(session) { }


		/// <summary>
		/// Key(true) lets XPO generate the Guid key for new rows.
		/// </summary>
		[Key(true)]
		[Persistent("Id")]
		public Guid Id {
			get { return id; }
			set { Set(ref id, value, "Id"); }
		}

		/// <summary>
		/// The association name must match the one on the RechnungsJournal side for XPO to pair the
		/// two ends.
		/// </summary>
		[Association("RechnungsJournal_RechnungsJournalExportHistory"), Persistent("RechnungsJournal_Fk")]
			public RechnungsJournal RechnungsJournal {
				get { return rechnungsJournal; }
				set { Set(ref rechnungsJournal, value, "RechnungsJournal"); }
			}

		[Persistent("ExportDatum")]
		public DateTime ExportDatum {
			get { return exportDatum; }
			set { Set(ref exportDatum, value, "ExportDatum"); }
		}

		[Persistent("ExportSchnittstellenId")]
		public Guid ExportSchnittstellenId {
			get { return exportSchnittstellenId; }
			set { Set(ref exportSchnittstellenId, value, "ExportSchnittstellenId"); }
		}

		[Persistent("ExportSchnittstelle")]
		public string ExportSchnittstelle {
			get { return exportSchnittstelle; }
			set { Set(ref exportSchnittstelle, value, "ExportSchnittstelle"); }
		}

		[Persistent("ExportOptionen")]
		public string ExportOptionen {
			get { return exportOptionen; }
			set { Set(ref exportOptionen, value, "ExportOptionen"); }
		}

		[Persistent("ExportMwstMethode")]
		public string ExportMwstMethode {
			get { return exportMwstMethode; }
			set { Set(ref exportMwstMethode, value, "ExportMwstMethode"); }
		}

		/// <summary>
		/// Only the value is kept; no rounding is applied in this class.
		/// </summary>
		[Persistent("ExportRundung")]
		public decimal? ExportRundung {
			get { return exportRundung; }
			set { Set(ref exportRundung, value, "ExportRundung"); }
		}

		[Persistent("ExportDatei")]
		public string ExportDatei {
			get { return exportDatei; }
			set { Set(ref exportDatei, value, "ExportDatei"); }
		}

		/// <summary>
		/// Kept as text, so its format is set by whatever code writes it.
		/// </summary>
		[Persistent("ExportDateiMD5")]
		public string ExportDateiMD5 {
			get { return exportDateiMD5; }
			set { Set(ref exportDateiMD5, value, "ExportDateiMD5"); }
		}

		[Persistent("RechnungsbuchungenVerdichtung")]
		public string RechnungsbuchungenVerdichtung {
			get { return rechnungsbuchungenVerdichtung; }
			set { Set(ref rechnungsbuchungenVerdichtung, value, "RechnungsbuchungenVerdichtung"); }
		}

		[Persistent("ZahlungsbuchungenVerdichtung")]
		public string ZahlungsbuchungenVerdichtung {
			get { return zahlungsbuchungenVerdichtung; }
			set { Set(ref zahlungsbuchungenVerdichtung, value, "ZahlungsbuchungenVerdichtung"); }
		}

		/// <summary>
		/// Null means no choice was stored for this export.
		/// </summary>
		[Persistent("ExportBuchungen0Betrag")]
		public bool? ExportBuchungen0Betrag {
			get { return exportBuchungen0Betrag; }
			set { Set(ref exportBuchungen0Betrag, value, "ExportBuchungen0Betrag"); }
		}

		[Persistent("ExportAbacusFibuLight")]
		public bool? ExportAbacusFibuLight {
			get { return exportAbacusFibuLight; }
			set { Set(ref exportAbacusFibuLight, value, "ExportAbacusFibuLight"); }
		}

		/// <summary>
		/// Holds the exporting user's id; names are kept separately in the string fields below.
		/// </summary>
		[Persistent("ExportedBy")]
		public Guid ExportedBy {
			get { return exportedBy; }
			set { Set(ref exportedBy, value, "ExportedBy"); }
		}

		[Persistent("ExportedByAppUser")]
		public string ExportedByAppUser {
			get { return exportedByAppUser; }
			set { Set(ref exportedByAppUser, value, "ExportedByAppUser"); }
		}

		[Persistent("ExportedFromMachine")]
		public string ExportedFromMachine {
			get { return exportedFromMachine; }
			set { Set(ref exportedFromMachine, value, "ExportedFromMachine"); }
		}

		[Persistent("ExportedByDomainUser")]
		public string ExportedByDomainUser {
			get { return exportedByDomainUser; }
			set { Set(ref exportedByDomainUser, value, "ExportedByDomainUser"); }
		}

		private static FieldsClass fields;
		public static new FieldsClass Fields {
			get {
				// Created lazily on first access and then reused.
				if(ReferenceEquals(fields, null))
					fields = new FieldsClass();
				return fields;
			}
		}
		/// <summary>
		/// Unlike classes that declare name constants, these getters use inline string literals, so
		/// renaming a property requires editing the matching literal or criteria will name a member
		/// that no longer exists.
		/// </summary>
		public new class FieldsClass : BusinessEntity.FieldsClass {
			public FieldsClass() : base() { }
			public FieldsClass(string propertyName) : base(propertyName) { }
			public OperandProperty Id {
				get { return new OperandProperty(GetNestedName("Id")); }
			}
			/// <summary>
			/// Returns a nested FieldsClass so paths into the journal's members can be chained.
			/// </summary>
			public RechnungsJournal.FieldsClass RechnungsJournal {
				get { return new RechnungsJournal.FieldsClass(GetNestedName("RechnungsJournal")); }
			}
			public OperandProperty ExportDatum {
				get { return new OperandProperty(GetNestedName("ExportDatum")); }
			}
			public OperandProperty ExportSchnittstellenId {
				get { return new OperandProperty(GetNestedName("ExportSchnittstellenId")); }
			}
			public OperandProperty ExportSchnittstelle {
				get { return new OperandProperty(GetNestedName("ExportSchnittstelle")); }
			}
			public OperandProperty ExportOptionen {
				get { return new OperandProperty(GetNestedName("ExportOptionen")); }
			}
			public OperandProperty ExportMwstMethode {
				get { return new OperandProperty(GetNestedName("ExportMwstMethode")); }
			}
			public OperandProperty ExportRundung {
				get { return new OperandProperty(GetNestedName("ExportRundung")); }
			}
			public OperandProperty ExportDatei {
				get { return new OperandProperty(GetNestedName("ExportDatei")); }
			}
			public OperandProperty ExportDateiMD5 {
				get { return new OperandProperty(GetNestedName("ExportDateiMD5")); }
			}
			public OperandProperty RechnungsbuchungenVerdichtung {
				get { return new OperandProperty(GetNestedName("RechnungsbuchungenVerdichtung")); }
			}
			public OperandProperty ZahlungsbuchungenVerdichtung {
				get { return new OperandProperty(GetNestedName("ZahlungsbuchungenVerdichtung")); }
			}
			public OperandProperty ExportBuchungen0Betrag {
				get { return new OperandProperty(GetNestedName("ExportBuchungen0Betrag")); }
			}
			public OperandProperty ExportAbacusFibuLight {
				get { return new OperandProperty(GetNestedName("ExportAbacusFibuLight")); }
			}
			public OperandProperty ExportedBy {
				get { return new OperandProperty(GetNestedName("ExportedBy")); }
			}
			public OperandProperty ExportedByAppUser {
				get { return new OperandProperty(GetNestedName("ExportedByAppUser")); }
			}
			public OperandProperty ExportedFromMachine {
				get { return new OperandProperty(GetNestedName("ExportedFromMachine")); }
			}
			public OperandProperty ExportedByDomainUser {
				get { return new OperandProperty(GetNestedName("ExportedByDomainUser")); }
			}
		}
	}
}
