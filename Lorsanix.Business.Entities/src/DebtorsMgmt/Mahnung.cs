/*
 * Stores one persistent record in DebitorenMgmt.Mahnungen that links a Kunde, an optional
 * RechnungKunde, a Mahnlauf and a Firma with a date, fees and a total, plus an associated
 * collection of Mahnposition rows. The read-only properties derive addresses, the highest
 * Mahnstufe and the form id from those positions and fall back to the Kunde when there are none.
 * The constructor binds two helper objects to the entity, and Invalidate releases them before the
 * base cleanup. The static Fields object supplies typed operand builders for writing criteria
 * against these members.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt {
	using System;
	using System.Linq;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	using Lorsanix.Framework.Data;
	using Lorsanix.Framework.Data.Validation;
	using Lorsanix.Framework.Xpo;
	using Lorsanix.Business.Entities.CustomerMgmt;
	using Lorsanix.Business.Entities.MasterDataMgmt;


	/// <summary>
	/// Optimistic locking is keyed on the Locking member, and TrackingInfo names the members used
	/// for inactivation, change and creation tracking.
	/// </summary>
	[HasSelfValidation]
	[OptimisticLocking("Locking", Enabled = true)]
	[Persistent("DebitorenMgmt.Mahnungen")]
	[TrackingInfo(InactiveFlag="Inactive", InactiveDate="InactiveDate",
		ChangedBy="ChangedBy", ChangeDate="ChangeDate",
		CreatedBy="CreatedBy", CreateDate="CreateDate")]
	public class Mahnung : BusinessEntity {
		private Guid id;
		private Kunde kunde;
		private Kunde rechnungKunde;
		private Mahnlauf mahnlauf;
		private Firma firma;
		private DateTime mahndatum;
		private decimal mahnspesen;
		private decimal totalMahnbetrag;

		/// <summary>
		/// Both helpers are created once per instance and receive this entity; their properties are
		/// get-only, so these are the only instances Invalidate later handles.
		/// </summary>
		public Mahnung (Session session) : base(session) {
			this.Einzahlungsschein = new MahnungEinzahlungsschein(this);
			QRData = new QRReminderPaymentData(this);
		}


		/// <summary>
		/// Key(true) makes XPO generate the Guid key for new objects, so callers need not assign
		/// Id.
		/// </summary>
		[Key(true)]
		[Persistent("Id")]
		public Guid Id {
			get { return id; }
			set { Set(ref id, value, "Id"); }
		}

		/// <summary>
		/// Validation requires a Kunde; the address fallbacks below also dereference it when no
		/// positions exist.
		/// </summary>
		[NotNullValidator2]
		[Association("Kunde-Mahnungen"), Persistent("Kunde_Fk")]
			public Kunde Kunde {
				get { return kunde; }
				set { Set(ref kunde, value, "Kunde"); }
			}

		/// <summary>
		/// Unlike Kunde, this reference has no association or validator, so it may stay null;
		/// Debitor then uses Kunde.
		/// </summary>
		[Persistent("RechnungKunde_Fk")]
			public Kunde RechnungKunde {
				get { return rechnungKunde; }
				set { Set(ref rechnungKunde, value, "RechnungKunde"); }
			}

		[Association("Mahnlauf-Mahnungen"), Persistent("Mahnlauf_Fk")]
			public Mahnlauf Mahnlauf {
				get { return mahnlauf; }
				set { Set(ref mahnlauf, value, "Mahnlauf"); }
			}

		[Persistent("Firma_Fk")]
			public Firma Firma {
				get { return firma; }
				set { Set(ref firma, value, "Firma"); }
			}

		[Persistent("Mahndatum")]
		public DateTime Mahndatum {
			get { return mahndatum; }
			set { Set(ref mahndatum, value, "Mahndatum"); }
		}

		[Persistent("Mahnspesen")]
		public decimal Mahnspesen {
			get { return mahnspesen; }
			set { Set(ref mahnspesen, value, "Mahnspesen"); }
		}

		[Persistent("TotalMahnbetrag")]
		public decimal TotalMahnbetrag {
			get { return totalMahnbetrag; }
			set { Set(ref totalMahnbetrag, value, "TotalMahnbetrag"); }
		}

		/// <summary>
		/// The collection is filled through the association, and its element order is not set here,
		/// so "first position" in the address getters depends on load order.
		/// </summary>
		[Association("Mahnung-Mahnpositionen")]
			public XPCollection<Mahnposition> Mahnpositionen { get { return GetCollection<Mahnposition>("Mahnpositionen"); } }

		/// <summary>
		/// Recomputed on every read, e.g. TotalMahnbetrag 250.00 plus Mahnspesen 20.00 gives
		/// 270.00.
		/// </summary>
		[NonPersistent]
		public decimal TotalMahnbetragInklusivSpesen { get { return this.TotalMahnbetrag + Mahnspesen; } }

		[NonPersistent]
		public string VersandadresseFormatiert {
			get {
				var versandadresse = string.Empty;

				// The first position's Rechnung supplies the address; with no positions it chains
				// to KundenadresseFormatiert, which in turn ends at Kunde.AdresseFormatiert.
				var firstMahnposition = Mahnpositionen.FirstOrDefault();
				if (firstMahnposition != null) {
					versandadresse = firstMahnposition.Rechnung.VersandadresseFormatiert;
				} else {
					versandadresse = KundenadresseFormatiert;
				}

				return versandadresse;
			} // get
		} // VersandadresseFormatiert

		[NonPersistent]
		public string KundenadresseFormatiert {
			get {
				var versandadresse = string.Empty;

				// Each position is expected to carry a Rechnung, since it is dereferenced without
				// a null check.
				var firstMahnposition = Mahnpositionen.FirstOrDefault();
				if (firstMahnposition != null) {
					versandadresse = firstMahnposition.Rechnung.KundenadresseFormatiert;
				} else {
					versandadresse = Kunde.AdresseFormatiert;
				}

				return versandadresse;
			}
		}

		[NonPersistent]
		public string RechnungsadresseFormatiert {
			get {
				var versandadresse = string.Empty;

				var firstMahnposition = Mahnpositionen.FirstOrDefault();
				if (firstMahnposition != null) {
					versandadresse = firstMahnposition.Rechnung.RechnungsadresseFormatiert;
				} else {
					// Without positions the billing address is the customer address, not a
					// separate RechnungKunde address.
					versandadresse = KundenadresseFormatiert;
				}

				return versandadresse;
			}
		}

		[NonPersistent]
		public Mahnstufe HoechsteMahnstufe {
			get {
				Mahnstufe mahnstufe = null;

				// Sorts by Stufe descending and takes the top, e.g. stages 1, 3 and 2 give 3;
				// every position needs a Mahnstufe, and on ties the earliest in collection order
				// wins because the sort is stable.
				var mahnposition = Mahnpositionen.OrderByDescending(x => x.Mahnstufe.Stufe).FirstOrDefault();
				if (mahnposition != null) {
					mahnstufe = mahnposition.Mahnstufe;
				}

				return mahnstufe;
			} // get
		} // HoechsteMahnstufe


		[NonPersistent]
		public Kunde Debitor => this.RechnungKunde ?? this.Kunde;


		[NonPersistent]
		public Guid MahnformularId {
			get {
				// Stays Guid.Empty when there are no positions; otherwise it comes from the
				// Mahnart of the highest stage.
				var mahnformularId = Guid.Empty;

				var mahnstufe = this.HoechsteMahnstufe;
				if (mahnstufe != null) {
					mahnformularId = mahnstufe.Mahnart.MahnformularId;
				}

				return mahnformularId;
			}
		}


		public MahnungEinzahlungsschein Einzahlungsschein { get; }

		public QRReminderPaymentData QRData { get; }

		/// <summary>
		/// The as-cast with ?. skips a helper that does not implement IXPInvalidateableObject; the
		/// helpers go before base.Invalidate.
		/// </summary>
		protected override void Invalidate(bool disposing)
		{
			(this.QRData as IXPInvalidateableObject)?.Invalidate();
			(this.Einzahlungsschein as IXPInvalidateableObject)?.Invalidate();

			base.Invalidate(disposing);
		}

		private static FieldsClass fields;
		public new static FieldsClass Fields {
			get {
				// Created on the first access and reused for every later one.
				if (ReferenceEquals(fields, null))
					fields = new FieldsClass();
				return fields;
			}
		}
		/// <summary>
		/// Each constant must equal its property name exactly, because criteria refer to members
		/// only by these strings.
		/// </summary>
		public new class FieldsClass : BusinessEntity.FieldsClass {
			public const string IdFieldName = "Id";
			public const string KundeFieldName = "Kunde";
			public const string RechnungKundeFieldName = "RechnungKunde";
			public const string MahnlaufFieldName = "Mahnlauf";
			public const string FirmaFieldName = "Firma";
			public const string MahndatumFieldName = "Mahndatum";
			public const string MahnspesenFieldName = "Mahnspesen";
			public const string TotalMahnbetragFieldName = "TotalMahnbetrag";
			public const string MahnpositionenFieldName = "Mahnpositionen";
			public const string TotalMahnbetragInklusivSpesenFieldName = "TotalMahnbetragInklusivSpesen";
			public const string VersandadresseFormatiertFieldName = "VersandadresseFormatiert";
			public const string KundenadresseFormatiertFieldName = "KundenadresseFormatiert";
			public const string RechnungsadresseFormatiertFieldName = "RechnungsadresseFormatiert";
			public const string HoechsteMahnstufeFieldName = "HoechsteMahnstufe";
			public const string DebitorFieldName = "Debitor";
			public const string MahnformularIdFieldName = "MahnformularId";
			public const string EinzahlungsscheinFieldName = "Einzahlungsschein";
			public const string QRDataFieldName = "QRData";

			public FieldsClass() : base() { }
			public FieldsClass(string propertyName) : base(propertyName) { }
			public OperandProperty Id {
				get { return new OperandProperty(GetNestedName(IdFieldName)); }
			}
			/// <summary>
			/// Reference members return nested FieldsClass objects built from GetNestedName, so
			/// member paths such as Kunde and its own fields can be chained.
			/// </summary>
			public Kunde.FieldsClass Kunde {
				get { return new Kunde.FieldsClass(GetNestedName(KundeFieldName)); }
			}
			public Kunde.FieldsClass RechnungKunde {
				get { return new Kunde.FieldsClass(GetNestedName(RechnungKundeFieldName)); }
			}
			public Mahnlauf.FieldsClass Mahnlauf {
				get { return new Mahnlauf.FieldsClass(GetNestedName(MahnlaufFieldName)); }
			}
			public Firma.FieldsClass Firma {
				get { return new Firma.FieldsClass(GetNestedName(FirmaFieldName)); }
			}
			public OperandProperty Mahndatum {
				get { return new OperandProperty(GetNestedName(MahndatumFieldName)); }
			}
			public OperandProperty Mahnspesen {
				get { return new OperandProperty(GetNestedName(MahnspesenFieldName)); }
			}
			public OperandProperty TotalMahnbetrag {
				get { return new OperandProperty(GetNestedName(TotalMahnbetragFieldName)); }
			}
			public OperandProperty Mahnpositionen {
				get { return new OperandProperty(GetNestedName(MahnpositionenFieldName)); }
			}
			/// <summary>
			/// These entries name non-persistent members, which have no column of their own.
			/// </summary>
			public OperandProperty TotalMahnbetragInklusivSpesen {
				get { return new OperandProperty(GetNestedName(TotalMahnbetragInklusivSpesenFieldName)); }
			}
			public OperandProperty VersandadresseFormatiert {
				get { return new OperandProperty(GetNestedName(VersandadresseFormatiertFieldName)); }
			}
			public OperandProperty KundenadresseFormatiert {
				get { return new OperandProperty(GetNestedName(KundenadresseFormatiertFieldName)); }
			}
			public OperandProperty RechnungsadresseFormatiert {
				get { return new OperandProperty(GetNestedName(RechnungsadresseFormatiertFieldName)); }
			}
			public Mahnstufe.FieldsClass HoechsteMahnstufe {
				get { return new Mahnstufe.FieldsClass(GetNestedName(HoechsteMahnstufeFieldName)); }
			}
			public Kunde.FieldsClass Debitor {
				get { return new Kunde.FieldsClass(GetNestedName(DebitorFieldName)); }
			}
			public OperandProperty MahnformularId {
				get { return new OperandProperty(GetNestedName(MahnformularIdFieldName)); }
			}
			public Einzahlungsschein.FieldsClass Einzahlungsschein {
				get { return new Einzahlungsschein.FieldsClass(GetNestedName(EinzahlungsscheinFieldName)); }
			}
			public QRReminderPaymentData.FieldsClass QRData {
				get { return new QRReminderPaymentData.FieldsClass(GetNestedName(QRDataFieldName)); }
			}
		}
	}
}
