/*
 * Defines a persisted offer header that stores the offer's dates, references, prospect and address
 * data, company, payment, VAT and currency settings, along with its position tree, VAT summaries
 * and discount lines. Stored totals are read back from the VAT summaries by UpdateTotals, which
 * sets the gross total before the foreign-currency conversion reads it. For printing, the private
 * factory walks the position tree into a flat, numbered list of transient print rows.
 * TotalSummaries builds one summary per variant structure, recomputing VAT and discounts for every
 * variant but the first. OnChanged discards both cached lists on any property change, so the next
 * read rebuilds them.
 */
namespace Lorsanix.Business.Entities.OrderMgmt
{
    using System;
    using System.Linq;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using Lorsanix.Business.Entities.MasterDataMgmt;
	using Lorsanix.Business.Entities.CustomerMgmt;
	using Lorsanix.Framework.Xpo;
	using Lorsanix.Framework.Data.Validation;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Lorsanix.Framework.Utilities;

    /// <summary>
    /// Maps the entity to the AuftragMgmt.Offerten table with optimistic locking on the Locking
    /// field, and makes lists default to sorting by Nr; the tracking attribute names the inactive
    /// flag and audit fields.
    /// </summary>
    [Persistent("AuftragMgmt.Offerten")]
    [OptimisticLockingAttribute("Locking")]
	[DefaultOrderProperty(nameof(Nr))]
	[HasSelfValidation]
	[TrackingInfo(InactiveFlag = nameof(Inactive), InactiveDate = "InactiveDate", ChangedBy = "ChangedBy", ChangeDate = "ChangeDate", CreatedBy = "CreatedBy", CreateDate = "CreateDate")]
	public class Offerte : BusinessEntity, IOrderMgmtHeader
    {
		/// <summary>
		/// Each formatted-address property configures its own formatter instance, so the Address
		/// and Contact set for one property never carry over into another property's result.
		/// </summary>
		private AddressFormatter interestedCustomerAddressFormatter;
		private AddressFormatter customerAddressFormatter;
		private AddressFormatter shippingAddressFormatter;
		private AddressFormatter mailAddressFormatter;

		private Guid id;
		private long nr;
		private string bezeichnung;
		private DateTime offertDatum;
		private DateTime gueltigBis;
		private DateTime? lieferdatum;
		private string ihrZeichen;
		private string unserZeichen;
		private string referenz;
		private string interessentenName;
		private string interessentenVorname;
		private string interessentenZusatz;
		private string interessentenAnschrift1;
		private string interessentenAnschrift2;
		private string interessentenPlz;
		private string interessentenOrt;
		private string interessentenStaat;
		private string anfangsText;
		private string schlussText;
		private string lieferBemerkung;
		private bool inactive;
		private Kunde kunde;
		private Kontaktperson kundenKontakt;
		private Kunde lieferadresseRef;
		private Kontaktperson lieferadresseRefKontakt;
		private string lieferadresse;
		private Kunde versandadresseRef;
		private Kontaktperson versandadresseRefKontakt;
		private string versandadresse;
		private Land interessentenLand;
		private Sprache interessentenSprache;
		private Firma firma;
		private Zahlungskondition zahlungskondition;
		private MwstCode mwstCode;
		private Waehrung waehrung;
		private decimal? kurs;
		private LookupTableValue lieferart;
		private decimal totalNetto;
		private decimal totalBrutto;
		private decimal totalBruttoFremdwaehrung;
		private decimal totalMwst;

        public Offerte(Session session)
			: base(session)
		{
			// All four formatters are created eagerly here, so the formatted-address getters never
			// have to check for a null formatter.
			interestedCustomerAddressFormatter = new AddressFormatter();
			customerAddressFormatter = new AddressFormatter();
			shippingAddressFormatter = new AddressFormatter();
			mailAddressFormatter = new AddressFormatter();
        }
        [PersistentAttribute("Id")]
        [Key(true)]
		public Guid Id
		{
			get
			{
				return id;
			}
			set
			{
				Set(ref id, value, nameof(Id));
			}
		}
        /// <summary>
        /// The range validator rejects zero and negative numbers; valid offer numbers run from 1 to
        /// long.MaxValue inclusive.
        /// </summary>
        [PersistentAttribute("Nr")]
        [RangeValidator2(1, RangeBoundaryType.Inclusive, long.MaxValue, RangeBoundaryType.Inclusive)]
		public long Nr
		{
			get
			{
				return nr;
			}
			set
			{
				Set(ref nr, value, nameof(Nr));
			}
		}
        /// <summary>
        /// Validated to at most 256 characters; an empty string passes because the minimum is 0.
        /// </summary>
        [PersistentAttribute("Bezeichnung")]
        [StringLengthValidator2(0, 256)]
		public string Bezeichnung
		{
			get
			{
				return bezeichnung;
			}
			set
			{
				Set(ref bezeichnung, value, nameof(Bezeichnung));
			}
		}
        [PersistentAttribute("OffertDatum"), ValueConverter(typeof(DateTimeToDateConverter))]
		public DateTime OffertDatum
		{
			get
			{
				return offertDatum;
			}
			set
			{
				Set(ref offertDatum, value, nameof(OffertDatum));
			}
		}
        [PersistentAttribute("GueltigBis"), DevExpress.Xpo.DisplayName("Gültig bis"), ValueConverter(typeof(DateTimeToDateConverter))]
		public DateTime GueltigBis
		{
			get
			{
				return gueltigBis;
			}
			set
			{
				Set(ref gueltigBis, value, nameof(GueltigBis));
			}
		}
		/// <summary>
		/// Nullable, unlike OffertDatum and GueltigBis, so an offer may have no delivery date at
		/// all.
		/// </summary>
		[PersistentAttribute("Lieferdatum"), ValueConverter(typeof(DateTimeToDateConverter))]
		public DateTime? Lieferdatum
		{
			get
			{
				return lieferdatum;
			}
			set
			{
				Set(ref lieferdatum, value, nameof(Lieferdatum));
			}
		}
        /// <summary>
        /// This and the following reference and prospect text fields are limited to 50 characters
        /// each; the postcode is limited to 15 and the surname to 100.
        /// </summary>
        [PersistentAttribute("IhrZeichen")]
        [StringLengthValidator2(0, 50)]
		public string IhrZeichen
		{
			get
			{
				return ihrZeichen;
			}
			set
			{
				Set(ref ihrZeichen, value, nameof(IhrZeichen));
			}
		}
        [PersistentAttribute("UnserZeichen")]
        [StringLengthValidator2(0, 50)]
		public string UnserZeichen
		{
			get
			{
				return unserZeichen;
			}
			set
			{
				Set(ref unserZeichen, value, nameof(UnserZeichen));
			}
		}
        [PersistentAttribute("Referenz")]
        [StringLengthValidator2(0, 50)]
		public string Referenz
		{
			get
			{
				return referenz;
			}
			set
			{
				Set(ref referenz, value, nameof(Referenz));
			}
		}
        /// <summary>
        /// The Interessenten* fields hold a free-form prospect address; KundenadresseFormatiert
        /// uses them only when no Kunde is assigned.
        /// </summary>
        [PersistentAttribute("InteressentenName")]
        [StringLengthValidator2(0, 100)]
		public string InteressentenName
		{
			get
			{
				return interessentenName;
			}
			set
			{
				Set(ref interessentenName, value, nameof(InteressentenName));
			}
		}
        [PersistentAttribute("InteressentenVorname")]
        [StringLengthValidator2(0, 50)]
		public string InteressentenVorname
		{
			get
			{
				return interessentenVorname;
			}
			set
			{
				Set(ref interessentenVorname, value, nameof(InteressentenVorname));
			}
		}
        [PersistentAttribute("InteressentenZusatz")]
        [StringLengthValidator2(0, 50)]
		public string InteressentenZusatz
		{
			get
			{
				return interessentenZusatz;
			}
			set
			{
				Set(ref interessentenZusatz, value, nameof(InteressentenZusatz));
			}
		}
        [PersistentAttribute("InteressentenAnschrift1")]
        [StringLengthValidator2(0, 50)]
		public string InteressentenAnschrift1
		{
			get
			{
				return interessentenAnschrift1;
			}
			set
			{
				Set(ref interessentenAnschrift1, value, nameof(InteressentenAnschrift1));
			}
		}
        [PersistentAttribute("InteressentenAnschrift2")]
        [StringLengthValidator2(0, 50)]
		public string InteressentenAnschrift2
		{
			get
			{
				return interessentenAnschrift2;
			}
			set
			{
				Set(ref interessentenAnschrift2, value, nameof(InteressentenAnschrift2));
			}
		}
        [PersistentAttribute("InteressentenPlz")]
        [StringLengthValidator2(0, 15)]
		public string InteressentenPlz
		{
			get
			{
				return interessentenPlz;
			}
			set
			{
				Set(ref interessentenPlz, value, nameof(InteressentenPlz));
			}
		}
        [PersistentAttribute("InteressentenOrt")]
        [StringLengthValidator2(0, 50)]
		public string InteressentenOrt
		{
			get
			{
				return interessentenOrt;
			}
			set
			{
				Set(ref interessentenOrt, value, nameof(InteressentenOrt));
			}
		}
        [PersistentAttribute("InteressentenStaat")]
        [StringLengthValidator2(0, 50)]
		public string InteressentenStaat
		{
			get
			{
				return interessentenStaat;
			}
			set
			{
				Set(ref interessentenStaat, value, nameof(InteressentenStaat));
			}
		}
		/// <summary>
		/// The opening and closing texts carry no length validator, unlike the other text fields.
		/// </summary>
		[PersistentAttribute("AnfangsText")]
		public string AnfangsText
		{
			get
			{
				return anfangsText;
			}
			set
			{
				Set(ref anfangsText, value, nameof(AnfangsText));
			}
		}
		[PersistentAttribute("SchlussText")]
		public string SchlussText
		{
			get
			{
				return schlussText;
			}
			set
			{
				Set(ref schlussText, value, nameof(SchlussText));
			}
		}
        [PersistentAttribute("LieferBemerkung")]
        public string LieferBemerkung
		{
			get
			{
				return lieferBemerkung;
			}
			set
			{
				Set(ref lieferBemerkung, value, nameof(LieferBemerkung));
			}
		}
        [PersistentAttribute("Inactive")]
        public bool Inactive
		{
			get
			{
				return inactive;
			}
			set
			{
				Set(ref inactive, value, nameof(Inactive));
			}
		}
        /// <summary>
        /// Holds the offer's container positions (positions, structures and texts). Only the print
        /// factory filters for Parent == null, so the other queries in this class see entries at
        /// every nesting level.
        /// </summary>
        [Association("Offertcontainerpositionen_Offerte")]
		public XPCollection<OffertContainerposition> Containerpositionen
		{
			get
			{
				return GetCollection<OffertContainerposition>(nameof(Containerpositionen));
			}
		}
        /// <summary>
        /// The association name pairs this reference with an Offerten collection on Kunde, so
        /// assigning a customer also affects that customer's collection.
        /// </summary>
        [PersistentAttribute("Kunde_Fk"), Association("Kunde_Offerten")]
		public Kunde Kunde
		{
			get
			{
				return kunde;
			}
			set
			{
                Set(ref kunde, value, nameof(Kunde));
			}
		}
        [PersistentAttribute("KundeKontakt_Fk")]
		public Kontaktperson KundenKontakt
		{
			get
			{
				return kundenKontakt;
			}
			set
			{
				Set(ref kundenKontakt, value, nameof(KundenKontakt));
			}
		}
        /// <summary>
        /// When set, this reference takes precedence over the free-text Lieferadresse in
        /// LieferadresseFormatiert.
        /// </summary>
        [PersistentAttribute("Lieferadresse_Fk")]
		public Kunde LieferadresseRef
		{
			get
			{
				return lieferadresseRef;
			}
			set
			{
                Set(ref lieferadresseRef, value, nameof(LieferadresseRef));
			}
		}
        [PersistentAttribute("LieferadresseKontakt_Fk")]
		public Kontaktperson LieferadresseRefKontakt
		{
			get
			{
				return lieferadresseRefKontakt;
			}
			set
			{
                Set(ref lieferadresseRefKontakt, value, nameof(LieferadresseRefKontakt));
			}
		}
        /// <summary>
        /// Free-text delivery address; limited to 512 characters and used for display only when
        /// LieferadresseRef is null.
        /// </summary>
        [PersistentAttribute("Lieferadresse")]
        [StringLengthValidator2(0, 512)]
		public string Lieferadresse
		{
			get
			{
				return lieferadresse;
			}
			set
			{
				Set(ref lieferadresse, value, nameof(Lieferadresse));
			}
		}
        /// <summary>
        /// Used by VersandadresseFormatiert only when the free-text Versandadresse is blank.
        /// </summary>
        [PersistentAttribute("Versandadresse_Fk")]
		public Kunde VersandadresseRef
		{
			get
			{
				return versandadresseRef;
			}
			set
			{
                Set(ref versandadresseRef, value, nameof(VersandadresseRef));
			}
		}
        [PersistentAttribute("VersandadresseKontakt_Fk")]
		public Kontaktperson VersandadresseRefKontakt
		{
			get
			{
				return versandadresseRefKontakt;
			}
			set
			{
                Set(ref versandadresseRefKontakt, value, nameof(VersandadresseRefKontakt));
			}
		}
        /// <summary>
        /// Free-text mailing address, which takes precedence over VersandadresseRef, the opposite
        /// order to the delivery-address pair.
        /// </summary>
        [PersistentAttribute("Versandadresse")]
        [StringLengthValidator2(0, 512)]
		public string Versandadresse
		{
			get
			{
				return versandadresse;
			}
			set
			{
				Set(ref versandadresse, value, nameof(Versandadresse));
				// The formatted mailing address depends on this value, so a change notification is
				// raised for it as well, letting bound views refresh.
				RaisePropertyChangedEvent(nameof(VersandadresseFormatiert));
			}
		}
        [PersistentAttribute("InteressentenLand_Fk")]
		public Land InteressentenLand
		{
			get
			{
				return interessentenLand;
			}
			set
			{
				Set(ref interessentenLand, value, nameof(InteressentenLand));
			}
		}
        [PersistentAttribute("InteressentenSprache_Fk")]
		public Sprache InteressentenSprache
		{
			get
			{
				return interessentenSprache;
			}
			set
			{
				Set(ref interessentenSprache, value, nameof(InteressentenSprache));
			}
		}
        /// <summary>
        /// Firma, Zahlungskondition, MwstCode and Waehrung all carry NotNullValidator2, so an offer
        /// without any of them fails validation.
        /// </summary>
        [PersistentAttribute("Firma_Fk"), NotNullValidator2]
		public Firma Firma
		{
			get
			{
				return firma;
			}
			set
			{
				Set(ref firma, value, nameof(Firma));
			}
		}
        [PersistentAttribute("Zahlungskondition_Fk"), NotNullValidator2]
		public Zahlungskondition Zahlungskondition
		{
			get
			{
				return zahlungskondition;
			}
			set
			{
				Set(ref zahlungskondition, value, nameof(Zahlungskondition));
			}
		}
        [PersistentAttribute("MwstCode_Fk"), NotNullValidator2]
		public MwstCode MwstCode
		{
			get
			{
				return mwstCode;
			}
			set
			{
				Set(ref mwstCode, value, nameof(MwstCode));
			}
		}
        [PersistentAttribute("Waehrung_Fk"), NotNullValidator2]
		public Waehrung Waehrung
		{
			get
			{
				return waehrung;
			}
			set
			{
				Set(ref waehrung, value, nameof(Waehrung));
			}
		}
        /// <summary>
        /// Exchange rate for a non-default currency. GetTotalBruttoFremdwaehrung resets it to null
        /// when Waehrung is the default currency, and no conversion happens while it is null.
        /// </summary>
        [PersistentAttribute("Kurs")]
		public decimal? Kurs
		{
			get
			{
				return kurs;
			}
			set
			{
				Set(ref kurs, value, nameof(Kurs));
			}
		}
        [PersistentAttribute("Lieferart_CD")]
		public LookupTableValue Lieferart
		{
			get
			{
				return lieferart;
			}
			set
			{
				Set(ref lieferart, value, nameof(Lieferart));
			}
		}
        /// <summary>
        /// The per-rate VAT summary rows; TotalNetto, TotalMwst and TotalBrutto are sums over this
        /// collection and are refreshed only by UpdateTotals.
        /// </summary>
        [Association("OffertMwstSummaries_Offerte", typeof(OffertMwstZusammenfassung))]
		public XPCollection<OffertMwstZusammenfassung> MwstSummaries
		{
			get
			{
				return GetCollection<OffertMwstZusammenfassung>(nameof(MwstSummaries));
			}
		}
        /// <summary>
        /// The four total properties are stored values, not computed ones; they stay unchanged
        /// until UpdateTotals runs.
        /// </summary>
        [PersistentAttribute("TotalNetto")]
		public decimal TotalNetto
		{
			get
			{
				return totalNetto;
			}
			set
			{
				Set(ref totalNetto, value, nameof(TotalNetto));
			}
		}
        [PersistentAttribute("TotalBrutto")]
		public decimal TotalBrutto
		{
			get
			{
				return totalBrutto;
			}
			set
			{
				Set(ref totalBrutto, value, nameof(TotalBrutto));
			}
		}
        [PersistentAttribute("TotalBruttoFremdwaehrung")]
		public decimal TotalBruttoFremdwaehrung
		{
			get
			{
				return totalBruttoFremdwaehrung;
			}
			set
			{
				Set(ref totalBruttoFremdwaehrung, value, nameof(TotalBruttoFremdwaehrung));
			}
		}
        [PersistentAttribute("TotalMwst")]
		public decimal TotalMwst
		{
			get
			{
				return totalMwst;
			}
			set
			{
				Set(ref totalMwst, value, nameof(TotalMwst));
			}
		}
        [Association("OffertRabattpositionen_Offerte", typeof(OffertRabattposition))]
		public XPCollection<OffertRabattposition> RabattPositionen
		{
			get
			{
				return GetCollection<OffertRabattposition>(nameof(RabattPositionen));
			}
		}
		/// <summary>
		/// Not persisted, so its value exists only on this in-memory instance.
		/// </summary>
		[NonPersistent]
		public long NeuNr { get; set; }

        [NonPersistent]
        public IEnumerable<Offertposition> Positionen
        {
            get
            {
                // Builds a fresh sorted list on every read, so callers get a snapshot; positions
                // added later do not appear in a list already returned.
                return Containerpositionen.OfType<Offertposition>().OrderBy(p => p.Reihenfolge).ToList(); ;
            }
        }

        public string KundenadresseFormatiert
        {
            get
            {
                // The customer reference wins: prospect fields are ignored whenever Kunde is set.
                var formattedAddress = string.Empty;

                if (Kunde != null)
                {
                    customerAddressFormatter.Address = Kunde;
                    customerAddressFormatter.Contact = KundenKontakt;
                    // PersonalContact is turned off for each referenced address the formatters
                    // produce in this class.
                    customerAddressFormatter.PersonalContact = false;

                    formattedAddress = customerAddressFormatter.FormattedAddress;
                }
                else
                {
                    // Without a customer, a temporary address is assembled from the prospect
                    // fields and formatted instead.
                    interestedCustomerAddressFormatter.Address = GetInteressentenAdresse();
                    formattedAddress = interestedCustomerAddressFormatter.FormattedAddress;
                }

                return formattedAddress;
            }
        }

        [NonPersistent]
        public string LieferadresseFormatiert
        {
            get
            {
                // Starts from the free-text address, so with no reference the result is
                // Lieferadresse as stored, which may be null.
                var formattedAddress = Lieferadresse;

                if (LieferadresseRef != null)
                {
                    shippingAddressFormatter.Address = LieferadresseRef;
                    shippingAddressFormatter.Contact = LieferadresseRefKontakt;
                    shippingAddressFormatter.PersonalContact = false;

                    formattedAddress = shippingAddressFormatter.FormattedAddress;
                }

                return formattedAddress;
            }
        }

        /// <summary>
        /// Not persisted; recomputed on each read from the stored fields.
        /// </summary>
        [NonPersistent]
        public string VersandadresseFormatiert
        {
            get
            {
                var formattedAddress = Versandadresse;

                // Falls back through three sources in order: non-blank free text, then the
                // referenced mailing address, then the customer or prospect address.
                // Whitespace-only text counts as blank.
                if (string.IsNullOrWhiteSpace(formattedAddress))
                {
                    if (VersandadresseRef != null)
                    {
                        mailAddressFormatter.Address = VersandadresseRef;
                        mailAddressFormatter.Contact = VersandadresseRefKontakt;
                        mailAddressFormatter.PersonalContact = false;

                        formattedAddress = mailAddressFormatter.FormattedAddress;
                    }
                    else
                    {
                        // With no mailing data at all, the mailing address is the same as the
                        // customer address, including the prospect fallback.
                        formattedAddress = this.KundenadresseFormatiert;
                    }
                }

                return formattedAddress;
			}
		}

		/// <summary>
		/// Created on first use and kept for the life of the entity; its IsCreating flag is what
		/// stops re-entrant builds.
		/// </summary>
		private OfferPrintObjectFactory printObjectFactory = null;
		/// <summary>
		/// Cached print rows; cleared by OnChanged and rebuilt on the next read.
		/// </summary>
		private XPCollection<OfferPrintPositionObject> printOffertenpositionen;
		/// <summary>
		/// Hidden from code-completion but visible at design time, so report designers can bind to
		/// it.
		/// </summary>
		[NonPersistent, MemberDesignTimeVisibility(true), EditorBrowsable(EditorBrowsableState.Never)]
		public XPCollection<OfferPrintPositionObject> PrintOffertenpositionen
		{
			get
			{
				// While the entity is loading or saving, no print rows are built and the getter
				// returns null, so reads during persistence do not walk the position tree.
				if (IsLoading) { return null; }
				if (IsSaving) { return null; }

				if (printObjectFactory == null)
				{
					printObjectFactory = new OfferPrintObjectFactory();
				}

				// An empty cache is rebuilt just like a null one. If the factory returns null
				// because a build is already running, the cache stays null and the next read tries
				// again.
				if(printOffertenpositionen == null || printOffertenpositionen.Count <= 0)
				{
					printOffertenpositionen = printObjectFactory.CreatePrintObjects(this);
				}

				return printOffertenpositionen;
			}
			set
			{
				// The setter only replaces the cache and does not raise a change notification,
				// which lets OnChanged clear it without re-entering itself.
				printOffertenpositionen = value;
			}
		}

		/// <summary>
		/// Cached summaries; OnChanged empties this collection rather than replacing it, and an
		/// empty collection triggers a rebuild.
		/// </summary>
		private XPCollection<OfferTotalSummary> totalSummaries;
		[NonPersistent, MemberDesignTimeVisibility(true)]
		public XPCollection<OfferTotalSummary> TotalSummaries
		{
			get
			{
				if (totalSummaries == null || totalSummaries.Count <= 0)
				{
					totalSummaries = new XPCollection<OfferTotalSummary>(Session, false);

					// Only structure positions flagged as Variante count, ordered by Reihenfolge
					// so the first variant is well defined for OfferTotalSummary.UpdateTotals.
					var varianten = Containerpositionen.OfType<Offertstrukturposition>().Where(x => x.Variante).OrderBy(x => x.Reihenfolge);

					// Zero or one variant yields a single summary that reuses the offer's stored
					// totals and collections unchanged.
					if (varianten.Count() <= 1)
					{
						// Only the totals and collections are copied here; Bezeichnung,
						// TotalVariante and TotalAllgemeinePositionen stay unset, and
						// Zwischentotal comes from the constructor.
						var summary = new OfferTotalSummary(this) { MwstSummaries = MwstSummaries, RabattPositionen = RabattPositionen, TotalNetto = TotalNetto, TotalBrutto = TotalBrutto, TotalBruttoFremdwaehrung = TotalBruttoFremdwaehrung, TotalMwst = TotalMwst };
						totalSummaries.Add(summary);
					}
					else
					{
						// With several variants, each one gets its own summary in Reihenfolge
						// order. Example: variants A and B give two summaries, where A reuses the
						// stored totals and B has its totals recomputed.
						foreach (var variante in varianten)
						{
							var summary = new OfferTotalSummary(this);
							summary.UpdateTotals(varianten, variante);
							totalSummaries.Add(summary);
						}
					}
				}

				return totalSummaries;
			}
		}

		/// <summary>
		/// True only for two or more variant structures, the same threshold at which TotalSummaries
		/// switches to one summary per variant.
		/// </summary>
		[NonPersistent]
		public bool HasVariants
		{
			get
			{
				return Containerpositionen.OfType<Offertstrukturposition>().Where(x => x.Variante).Count() > 1;
			}
		}

		/// <summary>
		/// Creates a new Adresse in this offer's session on every call, filled from the prospect
		/// fields; InteressentenStaat is not among the values copied.
		/// </summary>
		private Adresse GetInteressentenAdresse()
		{
			return new Adresse(Session)
			{
				Name = InteressentenName,
				Vorname = InteressentenVorname,
				Anschrift1 = InteressentenAnschrift1,
				Anschrift2 = InteressentenAnschrift2,
				Zusatz = InteressentenZusatz,
				Plz = InteressentenPlz,
				Ort = InteressentenOrt,
				Land = InteressentenLand,
				Sprache = InteressentenSprache
			};
		}

		/// <summary>
		/// Order matters: TotalBrutto is set first because GetTotalBruttoFremdwaehrung converts the
		/// stored TotalBrutto property, not its local total.
		/// </summary>
		public void UpdateTotals()
		{
			TotalBrutto = GetTotalBrutto();
			TotalMwst = GetTotalMwst();
			TotalNetto = GetTotalNetto();
			// As a side effect this call can clear Kurs when the currency is the default.
			TotalBruttoFremdwaehrung = GetTotalBruttoFremdwaehrung();
		}

		internal decimal GetTotalBruttoFremdwaehrung()
		{
			// The unconverted gross sum is returned as-is when there is no currency, the currency
			// is the default, or no rate is set.
			var total = GetTotalBrutto();
			var currency = Waehrung;

			if (currency == null)
			{
				return total;
			}

			if (currency.IsDefault)
			{
				// A rate has no meaning for the default currency, so it is cleared here, which
				// changes Kurs while the totals are being computed.
				Kurs = null;
				return total;
			}

			if (Kurs.HasValue)
			{
				// Converts the stored TotalBrutto using the rate; UpdateTotals assigns that
				// property just before calling this method, so both values agree.
				total = currency.Convert(TotalBrutto, Kurs.Value);
			}

			return total;
		}

		internal decimal GetTotalNetto()
		{
			// Each getter reloads the VAT summaries first, so the sums reflect what is currently
			// stored rather than a stale collection; an empty collection gives 0.
			MwstSummaries.Reload();
			return MwstSummaries.Sum(x => x.NettoBetrag);
		}

		internal decimal GetTotalMwst()
		{
			MwstSummaries.Reload();
			return MwstSummaries.Sum(x => x.MwstBetrag);
		}

		internal decimal GetTotalBrutto()
		{
			MwstSummaries.Reload();
			return MwstSummaries.Sum(x => x.BruttoBetrag);
		}

		/// <summary>
		/// Any property change invalidates both derived caches, since print rows and summaries copy
		/// totals, positions and addresses at build time.
		/// </summary>
		protected override void OnChanged(string propertyName, object oldValue, object newValue)
		{
			base.OnChanged(propertyName, oldValue, newValue);

			// Assigned through the plain setter, so clearing the cache does not raise a further
			// change notification.
			PrintOffertenpositionen = null;

			if (totalSummaries != null)
			{
				// Copies the items into a list first, because removing items while enumerating the
				// same collection would fail. BaseRemove empties the collection, and the count of
				// 0 then makes TotalSummaries rebuild it.
				totalSummaries.ToList().ForEach(x => totalSummaries.BaseRemove(x));
			}
		}

		/// <summary>
		/// Runs only for newly created entities, not for loaded ones.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();

			OffertDatum = DateTime.Now;
			// Makes a new offer valid for ten days from creation, which also satisfies both date
			// checks in ValidateCore.
			GueltigBis = DateTime.Now.AddDays(10);
		}

		protected override void ValidateCore(ValidationResults results)
		{
			// The past-date check applies only to new offers, so a stored offer whose validity has
			// since lapsed can still be saved.
			if (State == BusinessEntityState.New)
			{
				if (GueltigBis.Date < DateTime.Now.Date)
				{
					results.AddResult(new ValidationResult("Das 'Gültig bis'-Datum darf nicht in der Vergangenheit liegen.", this, string.Empty, string.Empty, null));
				}
			}

			// This check applies in every state; dates are compared without time, so GueltigBis on
			// the same day as OffertDatum passes.
			if (GueltigBis.Date < OffertDatum.Date)
			{
				results.AddResult(new ValidationResult("Das 'Gültig bis'-Datum darf nicht kleiner als das 'Offert'-Datum sein.", this, string.Empty, string.Empty, null));
			}
		}

		/// <summary>
		/// Flattens the offer's position tree into the ordered row list that
		/// PrintOffertenpositionen exposes; one instance is reused for every build.
		/// </summary>
		private class OfferPrintObjectFactory
		{
			XPCollection<OfferPrintPositionObject> printObjects;
			Offerte offerte;

			/// <summary>
			/// Set for the duration of a build and reset in finally, so an exception does not leave
			/// the factory locked.
			/// </summary>
			public bool IsCreating { get; private set; }

			public XPCollection<OfferPrintPositionObject> CreatePrintObjects(Offerte offerte)
			{
				// A nested call made while a build is running gets null instead of starting a
				// second build over the shared printObjects field.
				if (IsCreating) { return null; }

				try
				{
					IsCreating = true;

					// Each build starts a new non-persistent collection, so rows from an earlier
					// build are never reused.
					printObjects = new XPCollection<OfferPrintPositionObject>(offerte.Session, false);

					this.offerte = offerte;

					// Only root containers start the walk; their children are reached through the
					// recursion in the Append methods, so each nested container is visited once
					// through its parent.
					foreach (var offertposition in this.offerte.Containerpositionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge))
					{
						ProcessOfferStructure(offertposition);
					}

					// Rows are renumbered 1..n in output order. Example: a totalized structure
					// with two positions and a closing text yields header, position, position,
					// footer and total, numbered 1 to 5.
					var sequence = 1;
					foreach (var position in printObjects)
					{
						position.Reihenfolge = sequence;
						sequence++;
					}

					return printObjects;
				}
				finally 
				{
					IsCreating = false;
				}
			}

			/// <summary>
			/// Dispatches on runtime type; a container that matches none of the three types adds no
			/// row.
			/// </summary>
			private void ProcessOfferStructure(OffertContainerposition offerStruct)
			{
				if (offerStruct is Offertposition)
				{
					AppendOfferPosition(offerStruct as Offertposition);
				}
				else if (offerStruct is Offertstrukturposition)
				{
					// A structure flagged as Variante fills the Varianten* roles on its rows; any
					// other structure fills the Group* roles. Both walk their children the same
					// way.
					if ((offerStruct as Offertstrukturposition).Variante)
					{
						AppendOfferVariante(offerStruct as Offertstrukturposition);
					}
					else
					{
						AppendOfferStructure(offerStruct as Offertstrukturposition);
					}
				}
				else if (offerStruct is Offerttextposition)
				{
					AppendOffertTextposition(offerStruct as Offerttextposition);
				}
			}

			private void AppendOfferPosition(Offertposition offerPosition)
			{
				// Each row has exactly one role property set. The page-break delegate reads the
				// position's flag when it is called, so later edits show up without a rebuild.
				printObjects.Add(new OfferPrintPositionObject(offerte.Session) { Offerte = this.offerte, Offertenposition = offerPosition, GetSeitenumbruch = () => offerPosition.Seitenumbruch });
			}

			private void AppendOfferStructure(Offertstrukturposition offerStructureText)
			{
				// The header row is added before the children, so it precedes them in the printed
				// order.
				printObjects.Add(new OfferPrintPositionObject(offerte.Session) { Offerte = offerte, GroupHeader = offerStructureText, GetSeitenumbruch = () => offerStructureText.Seitenumbruch });

				foreach (var childOfferPosition in offerStructureText.Childs.OrderBy(x => x.Reihenfolge))
				{
					ProcessOfferStructure(childOfferPosition);
				}

				// A footer row is added only when the structure has a closing text; it has no
				// page-break delegate, so its Seitenumbruch is false.
				if (!string.IsNullOrEmpty(offerStructureText.SchlussText))
				{
					printObjects.Add(new OfferPrintPositionObject(offerte.Session) { Offerte = offerte, GroupFooter = offerStructureText});
				}

				// A total row follows the footer only for structures flagged Totalisiert.
				if (offerStructureText.Totalisiert)
				{
					printObjects.Add(new OfferPrintPositionObject(offerte.Session) { Offerte = offerte, GroupTotal = offerStructureText });
				}
			}

			/// <summary>
			/// Same layout as AppendOfferStructure, but it fills the Varianten* role properties so
			/// reports can format variants apart from ordinary groups.
			/// </summary>
			private void AppendOfferVariante(Offertstrukturposition offerStructureText)
			{
				printObjects.Add(new OfferPrintPositionObject(offerte.Session) { Offerte = offerte, VariantenHeader = offerStructureText, GetSeitenumbruch = () => offerStructureText.Seitenumbruch });

				foreach (var childOfferPosition in offerStructureText.Childs.OrderBy(x => x.Reihenfolge))
				{
					ProcessOfferStructure(childOfferPosition);
				}

				if (!string.IsNullOrEmpty(offerStructureText.SchlussText))
				{
					printObjects.Add(new OfferPrintPositionObject(offerte.Session) { Offerte = offerte, VariantenFooter = offerStructureText});
				}

				if (offerStructureText.Totalisiert)
				{
					printObjects.Add(new OfferPrintPositionObject(offerte.Session) { Offerte = offerte, VariantenTotal = offerStructureText });
				}
			}

			private void AppendOffertTextposition(Offerttextposition offerTextposition)
			{
				// Text rows have no page-break delegate, so their Seitenumbruch is always false.
				printObjects.Add(new OfferPrintPositionObject(offerte.Session) { Offerte = offerte, TextPosition = offerTextposition });
			}

		}

		/// <summary>
		/// A transient report row: it derives from PersistentBase for session binding, but it and
		/// all its properties are marked NonPersistent.
		/// </summary>
		[NonPersistent, MemberDesignTimeVisibility(true)]
		public class OfferPrintPositionObject : PersistentBase
		{
			public OfferPrintPositionObject(Session session) : base(session) 
			{
				// All rows share Guid.Empty as Id, so Id does not tell rows apart; Reihenfolge
				// gives their order.
				Id = Guid.Empty;
            }

			[NonPersistent]
			public Guid Id { get; set; }
			[NonPersistent]
			public int Reihenfolge { get; set; }
			[NonPersistent]
			public Offerte Offerte { get; set; }
			[NonPersistent]
			public Offertstrukturposition GroupHeader { get; set; }
			[NonPersistent]
			public Offertstrukturposition GroupFooter { get; set; }
			[NonPersistent]
			public Offertstrukturposition GroupTotal { get; set; }
			[NonPersistent]
			public Offertstrukturposition VariantenHeader { get; set; }
			[NonPersistent]
			public Offertstrukturposition VariantenFooter { get; set; }
			[NonPersistent]
			public Offertstrukturposition VariantenTotal { get; set; }
			[NonPersistent]
			public Offertposition Offertenposition { get; set; }
			[NonPersistent]
			public Offerttextposition TextPosition { get; set; }
			/// <summary>
			/// Set by the factory to a closure over the source structure or position; null for
			/// footer, total and text rows.
			/// </summary>
			[NonPersistent]
			public Func<bool> GetSeitenumbruch { get; set; }
			/// <summary>
			/// Evaluates the delegate on every read, and gives false when none is set.
			/// </summary>
			[NonPersistent]
			public bool Seitenumbruch
			{
				get
				{
					var returnValue = false;

					if (GetSeitenumbruch != null)
					{
						returnValue = GetSeitenumbruch();
					}

					return returnValue;
				}
			}

			#region Fields

			/// <summary>
			/// Lazily created static instance shared by all rows.
			/// </summary>
			private static FieldsClass fields;
			public static new FieldsClass Fields
			{
				get
				{
                    if (fields == null)
                    {
                        fields = new FieldsClass();
                    }

					return fields;
				}
			}

			/// <summary>
			/// Criteria operands for building filter expressions against print rows; each one
			/// prefixes its name through GetNestedName for nested paths.
			/// </summary>
			public class FieldsClass : BusinessEntity.FieldsClass
			{
				public FieldsClass() { }
				public FieldsClass(string propertyName) : base(propertyName) { }

				public OperandProperty Id => new OperandProperty(GetNestedName("Id"));
				public OperandProperty Reihenfolge => new OperandProperty(GetNestedName("Reihenfolge"));
				public Offerte.FieldsClass Offerte => new Offerte.FieldsClass(GetNestedName("Offerte"));
				public OperandProperty PrintType => new OperandProperty(GetNestedName("PrintType"));
				public Offertposition.FieldsClass Position => new Offertposition.FieldsClass(GetNestedName("Position"));
				public Offertstrukturposition.FieldsClass Group => new Offertstrukturposition.FieldsClass(GetNestedName("Group"));
				public Offerttextposition.FieldsClass TextPosition => new Offerttextposition.FieldsClass(GetNestedName("TextPosition"));
				public OperandProperty Seitenumbruch => new OperandProperty(GetNestedName("Seitenumbruch"));
			}

			#endregion
		};

		/// <summary>
		/// One total block for the printed offer: either the offer's own totals or the totals
		/// recomputed for a single variant.
		/// </summary>
		[NonPersistent, MemberDesignTimeVisibility(true)]
		public class OfferTotalSummary : PersistentBase
		{
			public OfferTotalSummary(Offerte offer) : base(offer.Session) 
			{
				Offerte = offer;
				// The constructor sets Zwischentotal to the sum over every Offertposition;
				// UpdateTotals overwrites it per variant.
				Zwischentotal = offer.Positionen.Sum(x => x.Total);
			}

			public Offerte Offerte { get; internal set; }

			public decimal TotalNetto { get; internal set; }
			public decimal TotalBrutto { get; internal set; }
			public decimal TotalMwst { get; internal set; }
			public decimal TotalBruttoFremdwaehrung { get; internal set; }

			public decimal Zwischentotal { get; internal set; }

			/// <summary>
			/// Left null in the single-summary case and set only by UpdateTotals, so reports can
			/// tell the two cases apart.
			/// </summary>
			public decimal? TotalVariante { get; internal set; }

			public decimal? TotalAllgemeinePositionen { get; internal set; }

			public string Bezeichnung { get; internal set; }

			[MemberDesignTimeVisibility(true)]
			public XPCollection<OffertRabattposition> RabattPositionen { get; set; }

			[MemberDesignTimeVisibility(true)]
			public XPCollection<OffertMwstZusammenfassung> MwstSummaries { get; set; }

			internal void UpdateTotals(IEnumerable<Offertstrukturposition> varianten, Offertstrukturposition variante)
			{
				Bezeichnung = variante.Titel;

				// Sums positions whose Root is this variant structure.
				TotalVariante = this.Offerte.Positionen.Where(x => variante == x.Root).Sum(x => x.Total);

				// General positions are those whose Root is not any variant. Example: variant A
				// 100, variant B 150, general 50 gives Zwischentotal 150 for A and 200 for B.
				TotalAllgemeinePositionen = this.Offerte.Positionen.Where(x => !varianten.Contains(x.Root)).Sum(x => x.Total);

				Zwischentotal = TotalVariante.Value + TotalAllgemeinePositionen.Value;

				// The first variant in Reihenfolge order takes the offer's stored totals and
				// collections as they are; every other variant has its discounts and VAT
				// recomputed.
				if (variante == varianten.FirstOrDefault())
				{
					MwstSummaries = this.Offerte.MwstSummaries;
					RabattPositionen = this.Offerte.RabattPositionen;

					TotalNetto = this.Offerte.TotalNetto;
					TotalBrutto = this.Offerte.TotalBrutto;
					TotalMwst = this.Offerte.TotalMwst;
					TotalBruttoFremdwaehrung = this.Offerte.TotalBruttoFremdwaehrung;
				}
				else
				{
					UpdateMwstSummaryAndDiscountPositions(this.Offerte, variante);
				}
			}

			/// <summary>
			/// Rebuilds discount lines and VAT rows as if the offer held only this variant plus the
			/// general positions, leaving the offer's own collections untouched.
			/// </summary>
			private void UpdateMwstSummaryAndDiscountPositions(Offerte offer, Offertstrukturposition variante)
			{
				// Rabatt und MWST für ganzes Dokument berechnen
				// 1) Rabatt berechnen auf Basis Dokumentrabattpositionen sowie alle für Rabatt aktiven Positionen dieser Variante
				// 2) MWST berechnen auf Basis des berechneten Rabattes

				var mwstPositions = new List<OffertMwstZusammenfassung>();
				var discountPositions = new List<OffertRabattposition>();

				// Copies the document discount definitions into new objects, so
				// UpdateDocumentDiscounts can compute amounts for this variant without altering
				// the offer's discount lines.
				foreach (var docPos in offer.RabattPositionen)
				{
					discountPositions.Add(new OffertRabattposition(Session) { Name = docPos.Name, Stufe = docPos.Stufe, RabattType = docPos.RabattType, Rabatt = docPos.Rabatt });
				}

				var varianten = offer.Containerpositionen.OfType<Offertstrukturposition>().Where(x => x.Variante).OrderBy(x => x.Reihenfolge);

				// Every variant except the current one; positions rooted in these are excluded
				// from all sums below.
				var andereVarianten = varianten.Except(new OffertContainerposition[] { variante });

				// The discount base covers only positions with DokumentenRabattAktiv, from this
				// variant and the general part.
				var subtotalAllgemeinePositionen = offer.Positionen.Where(x => x.DokumentenRabattAktiv && !andereVarianten.Contains(x.Root)).Sum(x => x.Total);

				// The returned factor scales every discount-eligible total below; positions
				// without the flag are added unscaled.
				var totalPctFactor = RabattPosition.UpdateDocumentDiscounts(discountPositions, subtotalAllgemeinePositionen);

				// Creates one VAT row per distinct rate among the included positions, so each rate
				// group in the next loop finds its row.
				foreach (var mwstSatz in offer.Positionen.Where(x => !andereVarianten.Contains(x.Root)).Select(x => x.MwstSatz).Distinct())
				{
					var mwstPosition = new OffertMwstZusammenfassung(offer.Session) { MwstSatz = mwstSatz };
					mwstPositions.Add(mwstPosition);
				}

				foreach (var group in offer.Positionen.Where(p => !andereVarianten.Contains(p.Root)).GroupBy(p => p.MwstSatz).Select(g => g))
				{
					var mwstPosition = mwstPositions.Where(x => x.MwstSatz == group.Key).FirstOrDefault();

					if (mwstPosition != null)
					{
						var rundung = group.Key.Rundung;

						// Example: eligible 200 with a factor of 0.9 gives 180; adding neutral 20
						// gives 200 before rounding.
						var totalMitRabatt = group.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total) * totalPctFactor;
						var totalNeutral = group.Where(x => !x.DokumentenRabattAktiv).Sum(x => x.Total);

						// For inclusive VAT the group total is the gross amount, and VAT is taken
						// out of it.
						if (offer.MwstCode.IsInklusiv)
						{
							mwstPosition.BruttoBetrag = Lorsanix.Framework.Utilities.Math.Round(totalMitRabatt + totalNeutral, rundung);

							var mwstFactor = mwstPosition.MwstSatz.Satz;

							// Example: gross 107.70 at rate 7.7 gives 107.70 × 7.7 / 107.7 = 7.70
							// VAT and 100.00 net.
							var rawMwstBetrag = (mwstPosition.BruttoBetrag * mwstFactor) / (100 + mwstFactor);

							mwstPosition.MwstBetrag = Lorsanix.Framework.Utilities.Math.Round(rawMwstBetrag, rundung);

							mwstPosition.NettoBetrag = mwstPosition.BruttoBetrag - mwstPosition.MwstBetrag;

							// Keeps the raw VAT minus its rounded value, the amount lost by
							// rounding with the rate's Rundung setting.
							mwstPosition.RundungsDifferenz = rawMwstBetrag - mwstPosition.MwstBetrag;
						}
						else if (offer.MwstCode.IsExklusiv)
						{
							// For exclusive VAT the group total is the net amount, and VAT is
							// added on top. Example: net 100.00 at rate 7.7 gives VAT 7.70 and
							// gross 107.70.
							mwstPosition.NettoBetrag = Lorsanix.Framework.Utilities.Math.Round(totalMitRabatt + totalNeutral, rundung);

							var mwstFactor = mwstPosition.MwstSatz.Satz;

							var rawMwstBetrag = mwstPosition.NettoBetrag * (mwstFactor / 100);

							mwstPosition.MwstBetrag = Lorsanix.Framework.Utilities.Math.Round(rawMwstBetrag, rundung);

							mwstPosition.BruttoBetrag = mwstPosition.NettoBetrag + mwstPosition.MwstBetrag;

							mwstPosition.RundungsDifferenz = rawMwstBetrag - mwstPosition.MwstBetrag;
						}
						else
						{
							// With a code that is neither inclusive nor exclusive, net and gross
							// are equal and MwstBetrag is left unset.
							mwstPosition.NettoBetrag = Lorsanix.Framework.Utilities.Math.Round(totalMitRabatt + totalNeutral, rundung);
							mwstPosition.BruttoBetrag = mwstPosition.NettoBetrag;
						}
					}
				}

				// Fresh non-persistent collections replace the references copied earlier, so this
				// summary never shares collections with the offer.
				RabattPositionen = new XPCollection<OffertRabattposition>(base.Session, false);
				RabattPositionen.AddRange(discountPositions);

				MwstSummaries = new XPCollection<OffertMwstZusammenfassung>(base.Session, false);
				MwstSummaries.AddRange(mwstPositions);

				// Summary totals are the sums over the recomputed VAT rows.
				TotalNetto = mwstPositions.Sum(x => x.NettoBetrag);
				TotalBrutto = mwstPositions.Sum(x => x.BruttoBetrag);
				TotalMwst = mwstPositions.Sum(x => x.MwstBetrag);

				// Converts with the offer's rate only for a non-default currency with a rate set;
				// otherwise the foreign-currency total equals TotalBrutto.
				TotalBruttoFremdwaehrung = !this.Offerte.Waehrung.IsDefault && this.Offerte.Kurs.HasValue ? this.Offerte.Waehrung.Convert(TotalBrutto, this.Offerte.Kurs.Value) : TotalBrutto;
			}
		}

        /// <summary>
        /// Field-name constants and criteria operands for querying offers. Nested operands such as
        /// Kunde return the related type's FieldsClass, so paths like Kunde.Name can be built.
        /// </summary>
        public class FieldsClass : BusinessEntity.FieldsClass
        {
			public const string BezeichnungFieldName = "Bezeichnung";
			public const string IhrZeichenFieldName = "IhrZeichen";
			public const string UnserZeichenFieldName = "UnserZeichen";
			public const string ReferenzFieldName = "Referenz";
			public const string InteressentenNameFieldName = "InteressentenName";
			public const string InteressentenVornameFieldName = "InteressentenVorname";
			public const string InteressentenZusatzFieldName = "InteressentenZusatz";
			public const string InteressentenAnschrift1FieldName = "InteressentenAnschrift1";
			public const string InteressentenAnschrift2FieldName = "InteressentenAnschrift2";
			public const string InteressentenPlzFieldName = "InteressentenPlz";
			public const string InteressentenOrtFieldName = "InteressentenOrt";
			public const string InteressentenStaatFieldName = "InteressentenStaat";
			public const string AnfangsTextFieldName = "AnfangsText";
			public const string SchlussTextFieldName = "SchlussText";
			public const string LieferBemerkungFieldName = "LieferBemerkung";
			public const string ContainerpositionenFieldName = "Containerpositionen";
			public const string LieferadresseFieldName = "Lieferadresse";
			public const string VersandadresseFieldName = "Versandadresse";
			public const string MwstSummariesFieldName = "MwstSummaries";
			public const string RabattPositionenFieldName = "RabattPositionen";
			public const string PositionenFieldName = "Positionen";
			public const string KundenadresseFormatiertFieldName = "KundenadresseFormatiert";
			public const string LieferadresseFormatiertFieldName = "LieferadresseFormatiert";
			public const string VersandadresseFormatiertFieldName = "VersandadresseFormatiert";
			public const string PrintOffertenpositionenFieldName = "PrintOffertenpositionen";
			public const string TotalSummariesFieldName = "TotalSummaries";
            public FieldsClass() {}
            public FieldsClass(string propertyName) : base(propertyName) {}
            
            public OperandProperty Id => new OperandProperty(GetNestedName("Id"));
            public OperandProperty Nr => new OperandProperty(GetNestedName("Nr"));
            public OperandProperty Bezeichnung => new OperandProperty(GetNestedName(BezeichnungFieldName));
            public OperandProperty OffertDatum => new OperandProperty(GetNestedName("OffertDatum"));
            public OperandProperty GueltigBis => new OperandProperty(GetNestedName("GueltigBis"));
            public OperandProperty Lieferdatum => new OperandProperty(GetNestedName("Lieferdatum"));
            public OperandProperty IhrZeichen => new OperandProperty(GetNestedName(IhrZeichenFieldName));
            public OperandProperty UnserZeichen => new OperandProperty(GetNestedName(UnserZeichenFieldName));
            public OperandProperty Referenz => new OperandProperty(GetNestedName(ReferenzFieldName));
            public OperandProperty InteressentenName => new OperandProperty(GetNestedName(InteressentenNameFieldName));
            public OperandProperty InteressentenVorname => new OperandProperty(GetNestedName(InteressentenVornameFieldName));
            public OperandProperty InteressentenZusatz => new OperandProperty(GetNestedName(InteressentenZusatzFieldName));
            public OperandProperty InteressentenAnschrift1 => new OperandProperty(GetNestedName(InteressentenAnschrift1FieldName));
            public OperandProperty InteressentenAnschrift2 => new OperandProperty(GetNestedName(InteressentenAnschrift2FieldName));
            public OperandProperty InteressentenPlz => new OperandProperty(GetNestedName(InteressentenPlzFieldName));
            public OperandProperty InteressentenOrt => new OperandProperty(GetNestedName(InteressentenOrtFieldName));
            public OperandProperty InteressentenStaat => new OperandProperty(GetNestedName(InteressentenStaatFieldName));
            public OperandProperty AnfangsText => new OperandProperty(GetNestedName(AnfangsTextFieldName));
            public OperandProperty SchlussText => new OperandProperty(GetNestedName(SchlussTextFieldName));
            public OperandProperty LieferBemerkung => new OperandProperty(GetNestedName(LieferBemerkungFieldName));
            public OperandProperty Inactive => new OperandProperty(GetNestedName("Inactive"));
            public OperandProperty Containerpositionen => new OperandProperty(GetNestedName(ContainerpositionenFieldName));
            public Kunde.FieldsClass Kunde => new Kunde.FieldsClass(GetNestedName("Kunde"));

			public Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.FieldsClass KundenKontakt => new Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.FieldsClass(GetNestedName("KundenKontakt"));

			public Kunde.FieldsClass LieferadresseRef => new Kunde.FieldsClass(GetNestedName("LieferadresseRef"));

			public Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.FieldsClass LieferadresseRefKontakt => new Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.FieldsClass(GetNestedName("LieferadresseRefKontakt"));

			public OperandProperty Lieferadresse => new OperandProperty(GetNestedName(LieferadresseFieldName));
            public Kunde.FieldsClass VersandadresseRef => new Kunde.FieldsClass(GetNestedName("VersandadresseRef"));

			public Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.FieldsClass VersandadresseRefKontakt => new Lorsanix.Business.Entities.CustomerMgmt.Kontaktperson.FieldsClass(GetNestedName("VersandadresseRefKontakt"));

			public OperandProperty Versandadresse => new OperandProperty(GetNestedName(VersandadresseFieldName));
            public Lorsanix.Business.Entities.MasterDataMgmt.Land.FieldsClass InteressentenLand => new Lorsanix.Business.Entities.MasterDataMgmt.Land.FieldsClass(GetNestedName("InteressentenLand"));
            public Lorsanix.Business.Entities.MasterDataMgmt.Sprache.FieldsClass InteressentenSprache => new Lorsanix.Business.Entities.MasterDataMgmt.Sprache.FieldsClass(GetNestedName("InteressentenSprache"));
            public Lorsanix.Business.Entities.MasterDataMgmt.Firma.FieldsClass Firma => new Lorsanix.Business.Entities.MasterDataMgmt.Firma.FieldsClass(GetNestedName("Firma"));
            public Lorsanix.Business.Entities.MasterDataMgmt.Zahlungskondition.FieldsClass Zahlungskondition => new Lorsanix.Business.Entities.MasterDataMgmt.Zahlungskondition.FieldsClass(GetNestedName("Zahlungskondition"));
            public Lorsanix.Business.Entities.MasterDataMgmt.MwstCode.FieldsClass MwstCode => new Lorsanix.Business.Entities.MasterDataMgmt.MwstCode.FieldsClass(GetNestedName("MwstCode"));
            public Lorsanix.Business.Entities.MasterDataMgmt.Waehrung.FieldsClass Waehrung => new Lorsanix.Business.Entities.MasterDataMgmt.Waehrung.FieldsClass(GetNestedName("Waehrung"));
            public OperandProperty Kurs => new OperandProperty(GetNestedName("Kurs"));
            public Lorsanix.Business.Entities.MasterDataMgmt.LookupTableValue.FieldsClass Lieferart => new Lorsanix.Business.Entities.MasterDataMgmt.LookupTableValue.FieldsClass(GetNestedName("Lieferart"));
            public OperandProperty MwstSummaries => new OperandProperty(GetNestedName(MwstSummariesFieldName));
            public OperandProperty TotalNetto => new OperandProperty(GetNestedName("TotalNetto"));
            public OperandProperty TotalBrutto => new OperandProperty(GetNestedName("TotalBrutto"));
            public OperandProperty TotalBruttoFremdwaehrung => new OperandProperty(GetNestedName("TotalBruttoFremdwaehrung"));
            public OperandProperty TotalMwst => new OperandProperty(GetNestedName("TotalMwst"));
            public OperandProperty RabattPositionen => new OperandProperty(GetNestedName(RabattPositionenFieldName));
            public OperandProperty NeuNr => new OperandProperty(GetNestedName("NeuNr"));
            public OperandProperty Positionen => new OperandProperty(GetNestedName(PositionenFieldName));
            public OperandProperty KundenadresseFormatiert => new OperandProperty(GetNestedName(KundenadresseFormatiertFieldName));
            public OperandProperty LieferadresseFormatiert => new OperandProperty(GetNestedName(LieferadresseFormatiertFieldName));
            public OperandProperty VersandadresseFormatiert => new OperandProperty(GetNestedName(VersandadresseFormatiertFieldName));
			public OperandProperty PrintOffertenpositionen => new OperandProperty(GetNestedName(PrintOffertenpositionenFieldName));
			public OperandProperty TotalSummaries => new OperandProperty(GetNestedName(TotalSummariesFieldName));
			public OperandProperty HasVariants => new OperandProperty(GetNestedName("HasVariants"));
        }

		/// <summary>
		/// Lazily created shared instance; it hides the base class Fields with the offer-specific
		/// field set.
		/// </summary>
		private static FieldsClass fields;
		public static new FieldsClass Fields
		{
			get
			{
				if (fields == null)
				{
					fields = new FieldsClass();
				}
				return fields;
			}
		}

		#region IOrderMgmtHeader Members

		/// <summary>
		/// The interface date maps directly to OffertDatum in both directions.
		/// </summary>
		DateTime IOrderMgmtHeader.Datum
		{
			get { return OffertDatum; }
			set { OffertDatum = value; }
		}

		IEnumerable<RabattPosition> IOrderMgmtHeader.RabattPositionen { get { return RabattPositionen; } }

		/// <summary>
		/// Exposes every container that implements the hierarchical position interface, whatever
		/// its nesting level.
		/// </summary>
		IEnumerable<IHierachicalOrderMgmtPosition> IOrderMgmtHeader.Positions { get { return this.Containerpositionen.OfType<IHierachicalOrderMgmtPosition>(); } }

		/// <summary>
		/// Ignores details that are not offer containers and details already in the collection, so
		/// adding the same detail twice has no effect.
		/// </summary>
		void IOrderMgmtHeader.AddDetail(IHierachicalOrderMgmtPosition detail)
		{
			var offerteDetail = detail as OffertContainerposition;

			if (offerteDetail != null && !this.Containerpositionen.Contains(offerteDetail))
			{
				this.Containerpositionen.Add(offerteDetail);
			}
		}

		IOrderMgmtPosition IOrderMgmtHeader.CreatePosition(ProductMgmt.Produkt produkt)
		{
			// The new position is not added to Containerpositionen; callers attach it separately,
			// for example through AddDetail.
			return new Offertposition(Session) { Produkt = produkt };
		}

		/// <summary>
		/// Offers report themselves as editable in every state.
		/// </summary>
		bool IOrderMgmtHeader.IsEditable { get { return true; } }

		/// <summary>
		/// The invoice customer and contact are in-memory values only; they are not stored with the
		/// offer.
		/// </summary>
		Kunde IOrderMgmtHeader.Rechnungskunde { get; set; }

		Kontaktperson IOrderMgmtHeader.RechnungskundeKontakt { get; set; }

		/// <summary>
		/// Offers have no invoice address, so this is always an empty string.
		/// </summary>
		string IOrderMgmtHeader.RechnungsadresseFormatiert { get { return string.Empty; } }

		#endregion
	}
}
